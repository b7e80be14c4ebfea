#!/bin/sh
# Starts the example page on http://127.0.0.1:$PORT/ (default 8080): Debian's
# fastcgi-mono-server4 on 127.0.0.1:$FCGI_PORT behind nginx-light. Build first (README).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1))}
mkdir -p "$HERE/bin"
cp "$HERE"/../bin/Debug/net48/Org.Evribex.DNJ*.dll "$HERE/bin/"
RUN=$(mktemp -d)
chmod 755 "$RUN"
cat > "$RUN/nginx.conf" <<EOF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    server {
        listen 127.0.0.1:$PORT;
        root $HERE;
        location / {
            fastcgi_index Default.aspx;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
EOF
fastcgi-mono-server4 /applications=/:"$HERE" /socket=tcp:127.0.0.1:$FCGI_PORT &
FCGI=$!
nginx -c "$RUN/nginx.conf" -g "daemon off;" &
NGINX=$!
trap 'kill $NGINX $FCGI 2>/dev/null; rm -rf "$RUN"' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$PORT/"
wait
