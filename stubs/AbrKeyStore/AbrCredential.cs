// Stand-in for the ABR keystore library (Abr.AuskeyManager.KeyStore): one credential of a keystore.
// It holds an alias, an expiry date (notAfter) and a PKCS#12 file that only the right password
// opens. Expiry and renewal readiness come from the date; Renew moves the date on by two years.
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Abr.AuskeyManager.KeyStore.Exceptions;

namespace Abr.AuskeyManager.KeyStore
{
    public class AbrCredential
    {
        private const int RenewalWindowDays = 60;
        private readonly AbrKeyStore store;

        internal AbrCredential(AbrKeyStore store)
        {
            this.store = store;
        }

        internal string Alias { get; set; }
        internal bool HasDate { get; set; }
        internal byte[] Pkcs12 { get; set; }

        /// <summary>The last day the credential is valid.</summary>
        public DateTime NotAfter { get; internal set; }

        /// <summary>True when NotAfter is before today.</summary>
        public bool IsExpired()
        {
            return NotAfter.Date < DateTime.Today;
        }

        /// <summary>True when not expired and fewer than 60 days remain.</summary>
        public bool IsReadyForRenewal()
        {
            return !IsExpired() && (NotAfter.Date - DateTime.Today).TotalDays < RenewalWindowDays;
        }

        /// <summary>
        /// With the right password and a credential ready for renewal: moves NotAfter on by two
        /// years from the old date, marks the store modified and returns true; otherwise false.
        /// </summary>
        public bool Renew(SecureString password)
        {
            if (!IsReadyForRenewal() || !Opens(password))
                return false;
            NotAfter = NotAfter.AddYears(2);
            store.MarkModified();
            return true;
        }

        /// <summary>Opens the PKCS#12 with the password; a wrong password throws IncorrectPasswordException.</summary>
        public X509Certificate2 PrivateKey(SecureString password, X509KeyStorageFlags flags)
        {
            try
            {
                return new X509Certificate2(Pkcs12, ToPlain(password), flags);
            }
            catch (CryptographicException)
            {
                throw new IncorrectPasswordException();
            }
        }

        internal bool Opens(SecureString password)
        {
            if (Pkcs12 == null || password == null)
                return false;
            try
            {
                new X509Certificate2(Pkcs12, ToPlain(password), X509KeyStorageFlags.DefaultKeySet).Reset();
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        private static string ToPlain(SecureString password)
        {
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(password);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
