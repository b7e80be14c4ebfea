/*
 * Signs and checks serial numbers with DSA. Creating packs an ID, a flag byte, an optional day
 * count and an info string into bytes, signs them with the private key, appends the 40-byte
 * signature, Base32-encodes the whole and hands each serial to SerialCreated. Every reading member
 * goes through Read, which decodes the text, verifies the signature against the public key and
 * returns a reader over the signed bytes; the reader then walks the fields in the order Encode
 * wrote them. PrivateKey must hold a key before creating and PublicKey before reading, and
 * StopCreatingSerials may come from another thread to end a run early.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace BrateNix.Licensing
{
    public delegate void SerialCreatedEventHandler(object sender, SerialCreatedEventArgs e);

    /// <summary>
    /// Carries one finished serial to SerialCreated handlers.
    /// </summary>
    public class SerialCreatedEventArgs : EventArgs
    {
        private readonly string serial;

        public SerialCreatedEventArgs(string serial)
        {
            this.serial = serial;
        }

        public string Serial
        {
            get { return serial; }
        }
    }

    /// <summary>
    /// Creates and validates serial numbers. A serial holds its ID, its info and an optional
    /// expiration date, signed with the DSA private key; the public key alone validates it.
    /// The serial is written in Base32 (letters and digits); hyphens are ignored when it is read.
    /// </summary>
    public class SerialsManager
    {
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
        /// <summary>
        /// Size of the signature DSACryptoServiceProvider.SignData returns (two 20-byte values);
        /// Read treats the last 40 bytes of a decoded serial as the signature.
        /// </summary>
        private const int SignatureLength = 40;
        /// <summary>
        /// Bit tested in the byte after the ID; when set, a two-byte day count follows that byte.
        /// </summary>
        private const byte ExpiresFlag = 1;
        /// <summary>
        /// Day zero of the stored expiration count; because the count is a ushort, the last day
        /// that fits is FirstDay plus 65535 days.
        /// </summary>
        private static readonly DateTime FirstDay = new DateTime(2000, 1, 1);

        private readonly string developerName;
        private readonly string developerKey;
        private string privateKey;
        private string publicKey;
        /// <summary>
        /// Volatile so that a StopCreatingSerials call made on another thread is seen by the loop
        /// of a running CreateSerials.
        /// </summary>
        private volatile bool stopRequested;

        public event SerialCreatedEventHandler SerialCreated;

        public SerialsManager(string developerName, string developerKey)
        {
            this.developerName = developerName;
            this.developerKey = developerKey;
        }

        public static string LibraryVersion
        {
            get { return typeof(SerialsManager).Assembly.GetName().Version.ToString(); }
        }

        public string DeveloperName
        {
            get { return developerName; }
        }

        public string DeveloperKey
        {
            get { return developerKey; }
        }

        public DateTime MinExpirationDate
        {
            get { return FirstDay; }
        }

        public DateTime MaxExpirationDate
        {
            get { return FirstDay.AddDays(UInt16.MaxValue); }
        }

        public string PrivateKey
        {
            get { return privateKey; }
            set { privateKey = value; }
        }

        public string PublicKey
        {
            get { return publicKey; }
            set { publicKey = value; }
        }

        public void CreatePrivatePublicKeys()
        {
            // ToXmlString(true) includes the private parameters and ToXmlString(false) only the
            // public ones, so PublicKey alone can verify but not sign.
            using (DSACryptoServiceProvider dsa = new DSACryptoServiceProvider(1024))
            {
                this.privateKey = dsa.ToXmlString(true);
                this.publicKey = dsa.ToXmlString(false);
            }
        }

        public void CreateSerials(long firstId, long lastId, string info)
        {
            // A null date can only match the private overload taking DateTime?, so these serials
            // carry no expiration date and skip the range check.
            this.CreateSerials(firstId, lastId, null, info);
        }

        public void CreateSerials(long firstId, long lastId, DateTime expirationDate, string info)
        {
            // Only the date part is compared. This bound keeps the later ushort cast in Encode
            // from wrapping; FirstDay plus 10 days, for example, is stored as 10.
            if (expirationDate.Date < MinExpirationDate || expirationDate.Date > MaxExpirationDate)
            {
                throw new ArgumentOutOfRangeException("expirationDate");
            }
            this.CreateSerials(firstId, lastId, (DateTime?)expirationDate.Date, info);
        }

        public void StopCreatingSerials()
        {
            this.stopRequested = true;
        }

        private void CreateSerials(long firstId, long lastId, DateTime? expirationDate, string info)
        {
            // Reset at the start of every run, so a stop requested before this call does not
            // affect it.
            this.stopRequested = false;
            using (DSACryptoServiceProvider dsa = CreateKey(this.privateKey))
            {
                // The stop flag is checked before each ID, and a range with firstId greater than
                // lastId creates nothing. Handlers run on this thread, once per serial, in ID
                // order.
                for (long id = firstId; id <= lastId && !this.stopRequested; id++)
                {
                    // A null info is written as an empty string, so GetInfo later reads an empty
                    // string for it.
                    byte[] data = Encode(id, expirationDate, info ?? string.Empty);
                    byte[] signature = dsa.SignData(data);
                    // Example: no expiration and empty info gives 8+1+1 = 10 data bytes; with the
                    // 40 signature bytes that is 50 bytes, or 400 bits, which makes exactly 80
                    // Base32 characters.
                    string serial = ToBase32(Concat(data, signature));
                    if (this.SerialCreated != null)
                    {
                        this.SerialCreated(this, new SerialCreatedEventArgs(serial));
                    }
                }
            }
        }

        public bool IsValid(string serial)
        {
            // Any exception counts as invalid: a character outside the alphabet, trailing bits, a
            // too-short serial, a failed signature or an unusable public key. The expiration date
            // is not compared with the current date.
            try
            {
                this.Read(serial);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public long GetID(string serial)
        {
            // Every call decodes and verifies the whole serial again, and an invalid serial throws
            // instead of returning a value.
            return this.Read(serial).ReadInt64();
        }

        public bool HasExpirationDate(string serial)
        {
            bool expires;
            this.ReadPastID(serial, out expires);
            return expires;
        }

        public DateTime GetExpirationDate(string serial)
        {
            bool expires;
            BinaryReader reader = this.ReadPastID(serial, out expires);
            if (!expires)
            {
                throw new InvalidOperationException("The serial has no expiration date.");
            }
            // The stored value counts whole days from FirstDay; a stored 10 gives FirstDay plus 10
            // days.
            return FirstDay.AddDays(reader.ReadUInt16());
        }

        public string GetInfo(string serial)
        {
            bool expires;
            BinaryReader reader = this.ReadPastID(serial, out expires);
            if (expires)
            {
                // Skips the day count so that the reader stands on the info string's length
                // prefix.
                reader.ReadUInt16();
            }
            return reader.ReadString();
        }

        /// <summary>
        /// Reads the validated serial up to its expiration date, which follows only when it expires.
        /// </summary>
        private BinaryReader ReadPastID(string serial, out bool expires)
        {
            BinaryReader reader = this.Read(serial);
            reader.ReadInt64();
            // The ID takes the first 8 bytes and the flag byte comes next; only the flag bit is
            // tested, not the whole byte.
            expires = (reader.ReadByte() & ExpiresFlag) != 0;
            return reader;
        }

        /// <summary>
        /// Checks the signature with the public key and returns a reader over the signed data.
        /// </summary>
        private BinaryReader Read(string serial)
        {
            // Hyphens are dropped, so grouped and ungrouped forms read the same. Any other
            // character outside the alphabet fails in FromBase32, lowercase letters included.
            byte[] bytes = FromBase32(serial.Replace("-", string.Empty));
            // At least one data byte must come before the 40-byte signature.
            if (bytes.Length <= SignatureLength)
            {
                throw new FormatException("The serial is too short.");
            }
            byte[] data = new byte[bytes.Length - SignatureLength];
            byte[] signature = new byte[SignatureLength];
            Array.Copy(bytes, data, data.Length);
            Array.Copy(bytes, data.Length, signature, 0, SignatureLength);
            using (DSACryptoServiceProvider dsa = CreateKey(this.publicKey))
            {
                if (!dsa.VerifyData(data, signature))
                {
                    throw new FormatException("The serial is not valid.");
                }
            }
            // UTF-8 matches Encode's writer, so the info string's length prefix and bytes decode
            // as they were written.
            return new BinaryReader(new MemoryStream(data), Encoding.UTF8);
        }

        private static DSACryptoServiceProvider CreateKey(string xmlKey)
        {
            DSACryptoServiceProvider dsa = new DSACryptoServiceProvider();
            // The XML decides whether the resulting key can sign or can only verify.
            dsa.FromXmlString(xmlKey);
            return dsa;
        }

        private static byte[] Encode(long id, DateTime? expirationDate, string info)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8);
            // Field order, which every reader follows: Int64 ID, flag byte, optional ushort day
            // count from FirstDay, then the info string with BinaryWriter's length prefix.
            writer.Write(id);
            writer.Write(expirationDate.HasValue ? ExpiresFlag : (byte)0);
            if (expirationDate.HasValue)
            {
                // The count is whole days because callers pass only the date part.
                writer.Write((ushort)(expirationDate.Value - FirstDay).TotalDays);
            }
            writer.Write(info);
            writer.Flush();
            return stream.ToArray();
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] result = new byte[first.Length + second.Length];
            first.CopyTo(result, 0);
            second.CopyTo(result, first.Length);
            return result;
        }

        private static string ToBase32(byte[] bytes)
        {
            StringBuilder text = new StringBuilder();
            int buffer = 0;
            int bits = 0;
            foreach (byte b in bytes)
            {
                // Only the pending low bits are used; bits shifted higher are never read because
                // of the mask below.
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    bits -= 5;
                    // Emits the top five pending bits, so at most four bits stay pending after
                    // each byte.
                    text.Append(Alphabet[(buffer >> bits) & 31]);
                }
            }
            if (bits > 0)
            {
                // Pads the leftover bits with zeros on the right. A single byte 0xFF gives '7'
                // (31), then (0xFF << 2) & 31 = 28, which is '4', so the result is "74".
                text.Append(Alphabet[(buffer << (5 - bits)) & 31]);
            }
            return text.ToString();
        }

        private static byte[] FromBase32(string text)
        {
            MemoryStream bytes = new MemoryStream();
            int buffer = 0;
            int bits = 0;
            foreach (char c in text)
            {
                // IndexOf is case-sensitive, so lowercase letters are rejected here.
                int value = Alphabet.IndexOf(c);
                if (value < 0)
                {
                    throw new FormatException("The serial holds a character that is not allowed.");
                }
                buffer = (buffer << 5) | value;
                bits += 5;
                if (bits >= 8)
                {
                    bits -= 8;
                    // A byte is written once eight bits are pending; at most four bits stay
                    // pending afterwards.
                    bytes.WriteByte((byte)(buffer >> bits));
                }
            }
            // Accepts only text that ToBase32 could produce: fewer than five spare bits, and all
            // of them zero. "74" decodes to 0xFF with two zero bits left over, while "75" leaves a
            // one bit and fails, as would a stray extra character.
            if (bits >= 5 || (buffer & ((1 << bits) - 1)) != 0)
            {
                throw new FormatException("The serial has trailing bits.");
            }
            return bytes.ToArray();
        }
    }
}
