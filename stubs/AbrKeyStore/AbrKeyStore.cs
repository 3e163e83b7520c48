// Stand-in for the ABR keystore library (Abr.AuskeyManager.KeyStore), which is not served by NuGet.
// AbrKeyStore reads a keystore file in a plain text format of its own, one block per credential:
//
//   # comment
//   [credential]
//   alias=ABRD:12345678901_TestDevice01
//   notAfter=2028-12-31
//   pkcs12=<base64 of a PKCS#12 file>
//
// The password is checked for real (it must open the PKCS#12), and Save writes the same format back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;

namespace Abr.AuskeyManager.KeyStore
{
    public class AbrKeyStore
    {
        internal const string DateFormat = "yyyy-MM-dd";

        private readonly List<AbrCredential> credentials = new List<AbrCredential>();
        private bool modified;

        /// <summary>Reads the whole keystore from the stream; the stream is left open.</summary>
        public AbrKeyStore(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
            {
                AbrCredential current = null;
                string line;
                int number = 0;
                while ((line = reader.ReadLine()) != null)
                {
                    number++;
                    line = line.Trim();
                    if (line.Length == 0 || line.StartsWith("#") || line.StartsWith(";"))
                        continue;
                    if (line == "[credential]")
                    {
                        current = new AbrCredential(this);
                        credentials.Add(current);
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    if (current == null || eq <= 0)
                        throw new InvalidDataException("Keystore line " + number + " is not understood: " + line);
                    string key = line.Substring(0, eq).Trim();
                    string value = line.Substring(eq + 1).Trim();
                    switch (key)
                    {
                        case "alias":
                            current.Alias = value;
                            break;
                        case "notAfter":
                            current.NotAfter = DateTime.ParseExact(value, DateFormat, CultureInfo.InvariantCulture);
                            current.HasDate = true;
                            break;
                        case "pkcs12":
                            current.Pkcs12 = Convert.FromBase64String(value);
                            break;
                        default:
                            throw new InvalidDataException("Keystore line " + number + " has an unknown key: " + key);
                    }
                }
            }
        }

        /// <summary>True when the password opens the PKCS#12 of every credential (false for an empty store).</summary>
        public bool IsCorrectPassword(SecureString password)
        {
            if (credentials.Count == 0)
                return false;
            foreach (var credential in credentials)
                if (!credential.Opens(password))
                    return false;
            return true;
        }

        public AbrCredential GetCredential(string alias)
        {
            foreach (var credential in credentials)
                if (credential.Alias == alias)
                    return credential;
            throw new KeyNotFoundException("The keystore has no credential with alias '" + alias + "'.");
        }

        /// <summary>True when every credential has an alias, a date and a PKCS#12.</summary>
        public bool IsValid()
        {
            foreach (var credential in credentials)
                if (string.IsNullOrEmpty(credential.Alias) || !credential.HasDate
                    || credential.Pkcs12 == null || credential.Pkcs12.Length == 0)
                    return false;
            return true;
        }

        /// <summary>True once a credential has been renewed since the store was read.</summary>
        public bool IsModified()
        {
            return modified;
        }

        internal void MarkModified()
        {
            modified = true;
        }

        /// <summary>Writes the keystore in the format the constructor reads; the stream is left open.</summary>
        public void Save(Stream stream)
        {
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false), 4096, true))
            {
                writer.NewLine = "\n";
                writer.WriteLine("# ABR keystore (stand-in format)");
                foreach (var credential in credentials)
                {
                    writer.WriteLine("[credential]");
                    writer.WriteLine("alias=" + credential.Alias);
                    if (credential.HasDate)
                        writer.WriteLine("notAfter=" + credential.NotAfter.ToString(DateFormat, CultureInfo.InvariantCulture));
                    if (credential.Pkcs12 != null)
                        writer.WriteLine("pkcs12=" + Convert.ToBase64String(credential.Pkcs12));
                }
            }
        }
    }
}
