using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.IO;
using Abr.AuskeyManager.KeyStore;
using Abr.AuskeyManager.KeyStore.Exceptions;
using Abr.SecurityTokenManager;
using USIV2.USIservice;

namespace USIV2
{
    /// <summary>
    /// Holds one cached channel factory plus the key status read when the certificate is loaded;
    /// all state is static and process-wide.
    /// </summary>
    static class ServiceChannel
    {
        private const string EndpointConfigurationName = "WS2007FederationHttpBinding_IUSIService";
        private static ChannelFactory<IUSIService> _channelFactory;
        private static SecureString mKeySecurePassword;
        private static string mKeystoreLocation;
        private static string mKeyAlias;
        private static string mKeyPassword;
        /// <summary>
        /// The status flags and expiry date are only set by GetAUSkeyClientCertificate; they stay
        /// at their defaults until a factory has been built.
        /// </summary>
        private static bool mReadyForRenewal = false;
        private static bool mIsCurrent = false;
        private static bool mIsExpired = false;
        private static DateTime mExpiryDate;
        private static string mLastError = "";

        public static bool getIsCurrent()
        {
            return mIsCurrent;
        }

        public static bool getIsExpired()
        {
            return mIsExpired;
        }
        public static  DateTime getExpiryDate()
        {
            return mExpiryDate;
        }
        
        public static bool getIsReadyForRenewal()
        {
            return mReadyForRenewal;
        }

        public static void setKeystoreLocation(string aLocation)
        {
            mKeystoreLocation = aLocation;
        }
        public static void setKeyAlias(string anAlias)
        {
            mKeyAlias = anAlias;
        }

        public static void setKeyPassword(string aPassword)
        {
            mKeyPassword = aPassword;
            // The password is checked again on its next use.
            mKeySecurePassword = null;
        }

        /// <summary>
        /// mLastError starts as "", so this reports no error before any key load has run.
        /// </summary>
        public static bool isError()
        {
            return mLastError != "";
        }

        public static string getLastError()
        {
            return mLastError;
        }


        /// <summary>
        /// Builds the factory once its key has loaded. The key status is read only at that point, so
        /// later changes to the key settings need Close first.
        /// </summary>
        static void EnsureChannelFactoryOpenWithAUSkey()
        {
            // A factory whose key did not load is dropped, so the key is loaded again.
            if (isError())
                Close();
            if (_channelFactory == null)
            {
                _channelFactory = new ChannelFactory<IUSIService>(EndpointConfigurationName);

                // Set the client certificate on the channel factory to use the AUSKey client
                ClientCredentials credentials =
                   (ClientCredentials)
                       _channelFactory.Endpoint.Behaviors[
                           typeof(ClientCredentials)];

                credentials.ClientCertificate.Certificate = GetAUSkeyClientCertificate();

                // Check that the AUSkey is valid
                if (credentials.ClientCertificate.Certificate != null)
                {
                    // With no certificate the factory is left unopened; the next call loads the key
                    // again.
                    _channelFactory.Open();
                }
            }
        }



        public static IUSIService OpenWithAUSkey()
        {
            EnsureChannelFactoryOpenWithAUSkey();

            return _channelFactory.CreateChannel();
        }
        public static string renewAUSKey(string ks_path, string key_name)
        {
            string msg = "";

            // The timestamp is passed as the last argument to SetSoftwareInfo, so every call
            // supplies a new value.
            string timeString = DateTime.Now.ToString("yyyyMMddHHmmssffff");
            AbrProperties.SetSoftwareInfo("Examplesoft", "PowerPro RTO", "3.0", timeString);

            AbrKeyStore keyStore;
            using (var fileStream = File.OpenRead(ks_path))
            {
                msg = "Opening Keystore: " + ks_path;
                // The stream is closed once the keystore has been built, leaving the keystore in
                // memory only.
                keyStore = new AbrKeyStore(fileStream);
                
            }

            try
            {

                var password = GetAUSkeyPassword(keyStore);
                var credential = keyStore.GetCredential(key_name);
                if (!credential.IsReadyForRenewal())
                {
                    msg += "\r\nAUSKey is not ready for renewal. Aborting renewal process.";
                    
                }
                else
                {
                    msg = "Sending renewal request...";
                    if (credential.Renew(password))
                        msg += "\r\nRenew request returned true.";
                    else
                        msg += "\r\nRenew request returned FALSE.";
                    msg += "\r\nChecking for valid and modified Keystore...";
                    // The save happens only when the renewal changed the keystore and it is still
                    // valid.
                    if (keyStore.IsValid()  && keyStore.IsModified())
                    {
                        // The renewed keystore goes to a side file so the original stays in place;
                        // the message tells the user to swap the files by hand.
                        var newpath = ks_path + "_new";
                        msg += "\r\nValid and modified Keystore. Saving ...";
                        using (var fileStream = File.Create(newpath))
                        {
                            msg = msg + "\r\nSaving as " + newpath;
                            keyStore.Save(fileStream);
                            msg = msg + "\r\nAUSKey Saved to " + newpath;

                            // purge the cached AUSKEY so the renewed key is picked up
                            msg += "\r\nPurging Security Token Manager cache... ";
                            var securityTokenManager = new SecurityTokenManager();
                            // The cache is purged so the renewed key is used on the next sign-in.
                            securityTokenManager.PurgeCache(PurgeType.SoftwarePath);
                            msg+="\r\nDone. Please rename "+newpath+" to "+ks_path;
                        }
                    }
                    else
                        msg += "\r\nCould not renew AUSKey (not Valid and Modified).";
                }

                return msg;
            }
            catch (Exception e)
            {
                // Errors come back in the returned message and are also recorded for isError.
                mLastError = e.Message;
                msg = msg + "\r\n" + e.Message;
                return msg;
            }
        }

        private static X509Certificate2 GetAUSkeyClientCertificate()
        {
            using (var fileStream = File.OpenRead(mKeystoreLocation))
            {
                
                string timeString = DateTime.Now.ToString("yyyyMMddHHmmssffff");
                AbrProperties.SetSoftwareInfo("Examplesoft", "PowerPro RTO", "3.0", timeString);
                
                var keyStore = new AbrKeyStore(fileStream);
                try
                {
                    var password = GetAUSkeyPassword(keyStore);
                    // Status is recorded before the private key is extracted, so expiry and
                    // renewal state are known even when extraction fails.
                    mIsExpired = keyStore.GetCredential(mKeyAlias).IsExpired();
                    mReadyForRenewal = keyStore.GetCredential(mKeyAlias).IsReadyForRenewal();
                    mExpiryDate = keyStore.GetCredential(mKeyAlias).NotAfter;
                    var certificate = keyStore.GetCredential(mKeyAlias).PrivateKey(password, X509KeyStorageFlags.DefaultKeySet);

                    mLastError = "";
                    return certificate;
                }
                catch (IncorrectPasswordException)
                {
                    // Every failure returns null with mLastError set; success clears mLastError to
                    // "".
                    mLastError = "Incorrect key/password combination.";
                    return null;
                }
                catch (Exception e)
                {
                    mLastError = e.Message;
                    return null;
                }
            }
        }


        /// <summary>
        /// The password is converted and checked on its first use after setKeyPassword and then
        /// cached until the next setKeyPassword, which every caller makes first.
        /// </summary>
        private static SecureString GetAUSkeyPassword(AbrKeyStore keyStore)
        {
            if (mKeySecurePassword == null)
            {
                mKeySecurePassword = new SecureString();
                foreach (var letter in mKeyPassword.ToCharArray())
                    mKeySecurePassword.AppendChar(letter);
                if (!keyStore.IsCorrectPassword(mKeySecurePassword))
                    throw new IncorrectPasswordException();
            }
            return mKeySecurePassword;
        }

        public static void Close()
        {
            try
            {
                if (_channelFactory != null)
                    _channelFactory.Close();
            }
            finally
            {
                // The factory is cleared, even when closing it fails, so the next OpenWithAUSkey
                // reloads the key and rebuilds the factory.
                _channelFactory = null;
            }
        }
    }
}
