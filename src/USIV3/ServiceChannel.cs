using System;
using System.Security;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Security.Cryptography;
using System.Windows.Forms;
using Abr.AuskeyManager.KeyStore.Exceptions;
using Abr.SecurityTokenManager;
using Abr.AuskeyManager.KeyStore;	//abr-keystore-1.0.0

using System.ServiceModel.Channels;
using USIV2.USIserviceV3;


namespace USIV3
{
    // Factory to create USI webservice channel.
    static class ServiceChannel
    {
        public static void ShowMessage(string s)
        {
            MessageBox.Show(s);
        }

        public static bool getIsCurrent()
        {
            return mIsCurrent;
        }

        public static bool getIsExpired()
        {
            return mIsExpired;
        }

        public static DateTime getExpiryDate()
        {
            // Expiry Date of AUSkey;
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
            // The password is checked again on its next use.
            mKeyPassword = aPassword;
            mKeySecurePassword = null;
        }

        /// <summary>
        /// Only an empty string counts as no error. mLastError starts as "", so this returns false
        /// until a key load or renewal fails.
        /// </summary>
        public static bool isError()
        {
            return mLastError != "";
        }

        public static string getLastError()
        {
            return mLastError;
        }

        // This is the name of the endpoint configuation defined in client.assembly.exe.config
        // The information include binding, location and contract.
        const string EndpointConfigurationName = "WS2007FederationHttpBinding_IUSIService";

        static ChannelFactory<IUSIService> _channelFactory;

        static SecureString mKeySecurePassword = null;
        static string mKeystoreLocation = null;
        static string mKeyAlias;
        static string mKeyPassword;
        static bool mReadyForRenewal;
        static bool mIsCurrent;
        static bool mIsExpired;
        static DateTime mExpiryDate;
        static string mLastError = "";

        static void EnsureChannelFactoryOpenWithAUSkey()
        {
            // A factory whose key did not load is dropped, so the key is loaded again.
            if (isError())
                Close();
            if (_channelFactory == null)
            {
                // Create the WCF service channel factory. The one with hardcoded USI certificate
                // is replaced by an AUSkey currently assigned. 
                _channelFactory = new ChannelFactory<IUSIService>(EndpointConfigurationName);

                // Retrieve client certificate on AUSkey usb. Replace the default certificate in the wcf channel factory with
                // one from AUSkey, otherwise USI webservice will reject the connection.
                ClientCredentials behavior = (ClientCredentials)_channelFactory.Endpoint.Behaviors[typeof(ClientCredentials)];
                // The factory is opened only when a certificate was loaded, but it stays non-null
                // either way; isError then tells, and the next call loads the key again.
                if ((behavior.ClientCertificate.Certificate = GetAUSkeyClientCertificate()) != null)
                    _channelFactory.Open();
            }
        }

        public static IUSIService OpenWithAUSkey()
        {
            EnsureChannelFactoryOpenWithAUSkey();
            return _channelFactory.CreateChannel();
        }

        public static string renewAUSKey(string ks_path, string key_name)
        {
            string debug_text = "";

            // Provide software info (for tracking purpose when calling USI webservice)
            string datestamp = DateTime.Now.ToString("yyyyMMddHHmmssffff");
            // The datestamp has 18 digits: four for the year, two each for month, day, hour,
            // minute and second, then four for ten-thousandths of a second.
            AbrProperties.SetSoftwareInfo("Ixsanor", "PowerPro RTO", "3.0.2019", datestamp);

            AbrKeyStore ks;

            using (FileStream fs = System.IO.File.OpenRead(ks_path))
            {
                debug_text = "Opening Keystore: " + ks_path;
                ks = new AbrKeyStore(fs);  // <-- opening keystore to read the keys
            }

                try
                {
		            SecureString password = GetAUSkeyPassword(ks);
                    AbrCredential credential = ks.GetCredential(key_name);

                    // When the credential is not ready, nothing is renewed or written, and the
                    // returned text is the only result.
                    if ( ! credential.IsReadyForRenewal() ) {
                        debug_text += "\r\n" + "M2M device is not ready for renewal. Aborting renewal process.";
                    } else {
                        debug_text = "Sending renewal request...";

                        // perform renewal and report the result.
                        if (credential.Renew(password))
                        {
                            debug_text += "\r\nRenew request returned true.";
                        }
                        else
                        {
                            debug_text += "\r\nRenew request returned FALSE.";
                        }

                        // The result of Renew is only reported. Whether a file is written depends
                        // only on the keystore being valid and modified.
                        debug_text += "\r\nChecking for valid and modified Keystore...";
                        // check if the keystore is valid and is modified and save it to a new location if yes.
                        if (ks.IsValid() && ks.IsModified())
                        {
                            // The original keystore is never overwritten. For "C:\keys\ks.xml" the
                            // renewed copy goes to "C:\keys\ks.xml_new" and has to be renamed by
                            // hand.
                            string newPath = ks_path + "_new";
                            debug_text += "\r\nValid and modified Keystore. Saving ...";
                            using (FileStream fs = System.IO.File.Create(newPath))
                            {
                                debug_text = debug_text + "\r\nSaving as " + newPath;
                                ks.Save(fs);  // <-- saving updated M2M device here.
                                  
                                debug_text = debug_text + "\r\nM2M device saved to " + newPath;

                                ////////////////////////////
                                // purge credential cache //
                                ////////////////////////////
                                // Purging is necessary as Security Token Manager caches X509 certificate and SAML token internally.
                                debug_text += "\r\nPurging Security Token Manager cache... ";
                                SecurityTokenManager stm = new SecurityTokenManager();
                                // This runs only after the save, so cached certificates and tokens
                                // are dropped once the new key is on disk.
                                stm.PurgeCache(PurgeType.CredentialsCache);
                                debug_text += "\r\nDone. Please rename " + newPath + " to " + ks_path;
                            }
                        }
                        else
                        {
                            // in case where new keystore isn't valid
                            debug_text += "\r\nCould not renew M2M device (not Valid and Modified).";
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Renewal errors are stored for isError and also added to the returned text; a
                    // successful renewal leaves mLastError unchanged.
                    mLastError = ex.Message;
                    debug_text = debug_text + "\r\n" + ex.Message;
                }
            return debug_text;
        }

        // Retrieve client certificate from AUSkey usb.
        static X509Certificate2 GetAUSkeyClientCertificate()
        {

            FileStream ks_fs = System.IO.File.OpenRead(mKeystoreLocation);

            // Provide application name and version numbers associated with USI webservice call
            string datestamp = DateTime.Now.ToString("yyyyMMddHHmmssffff");
            AbrProperties.SetSoftwareInfo("Ixsanor", "PowerPro RTO", "3.0", datestamp);

            AbrKeyStore ks;
            using (ks_fs)   // the keystore is read whole here, as in renewAUSKey
                ks = new AbrKeyStore(ks_fs);

            try
            {
		        // The password is checked before the credential is read, so a wrong password
		        // leaves the expiry and renewal fields at their earlier values.
		        SecureString Password = GetAUSkeyPassword(ks);
                mIsExpired = ks.GetCredential(mKeyAlias).IsExpired();
                mReadyForRenewal = ks.GetCredential(mKeyAlias).IsReadyForRenewal();
                mExpiryDate = ks.GetCredential(mKeyAlias).NotAfter;
                X509Certificate2 cert = ks.GetCredential(mKeyAlias).PrivateKey(Password, X509KeyStorageFlags.DefaultKeySet);
                mLastError = "";
                return cert;
            }
            catch (IncorrectPasswordException)
            {
                mLastError = "Incorrect key/password combination perhaps?).";
                return null;
            }
            catch (Exception ex)
            {
                mLastError = ex.Message;
                return null;
            }
        }


        static SecureString GetAUSkeyPassword(AbrKeyStore keyStore)
        {
            // The SecureString is built and checked on the first call after setKeyPassword, which
            // every caller makes first; later calls return the cached value without checking it.
            if (mKeySecurePassword == null)
            {
                mKeySecurePassword = new SecureString();

                // setKeyPassword must have run first; a null mKeyPassword throws
                // NullReferenceException here.
                foreach (char c in mKeyPassword.ToCharArray())
                    mKeySecurePassword.AppendChar(c);

                if (keyStore.IsCorrectPassword(mKeySecurePassword) == false)
                {
                    ShowMessage("GetAUSkeyPassword(): Incorrect Password!");
                    throw new IncorrectPasswordException();
                }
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
                // Clearing the field, even when closing fails, makes the next OpenWithAUSkey build
                // a new factory and reload the certificate, for example after a renewal.
                _channelFactory = null;
            }
        }

    }   // class

}   // namespace
