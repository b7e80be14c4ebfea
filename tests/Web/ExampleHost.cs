/*
 * Runs the example web site for the page tests. It finds the folder holding the example, starts
 * the site's script on a free loopback port, and waits until the site answers. Dispose signals the
 * script to end. Get fetches a path under the site's root URL.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Web
{
    /// <summary>
    /// Starts the example page in the real host with the example's own start script, and stops it.
    /// </summary>
    public class ExampleHost : IDisposable
    {
        private readonly Process script;
        public readonly string Url;

        public ExampleHost()
        {
            string root = Path.GetDirectoryName(new Uri(typeof(ExampleHost).Assembly.CodeBase).LocalPath);
            // Climbs up from the test assembly's folder until it reaches the folder holding
            // 001_OrgEvribexDNJExt.
            while (!Directory.Exists(Path.Combine(root, "001_OrgEvribexDNJExt")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Port 0 lets the system pick a free port; the listener is stopped so that the script
            // can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            ProcessStartInfo start = new ProcessStartInfo("sh", Path.Combine(root, "001_OrgEvribexDNJExt", "example", "start.sh"));
            start.UseShellExecute = false;
            start.EnvironmentVariables["PORT"] = port.ToString();
            script = Process.Start(start);
            Url = "http://127.0.0.1:" + port + "/";
            // Polls once a second; the 121st failed request, after about two minutes, rethrows.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    Get("");
                    return;
                }
                catch (WebException)
                {
                    if (tries == 120)
                    {
                        throw;
                    }
                    Thread.Sleep(1000);
                }
            }
        }

        public string Get(string path)
        {
            using (WebClient client = new WebClient())
            {
                // Paths cut out of HTML carry &amp; for &, and Url already ends with a slash.
                return client.DownloadString(Url + path.TrimStart('/').Replace("&amp;", "&"));
            }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + script.Id).WaitForExit();
            script.WaitForExit(10000);
        }
    }
}
