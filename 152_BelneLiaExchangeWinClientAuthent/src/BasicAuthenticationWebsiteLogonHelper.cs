using System;
using System.Net;

using BelneLia.Exchange.WinClientAuthenticationUtil.Credentials;

namespace BelneLia.Exchange.WinClientAuthenticationUtil
{
    /// <summary>
    /// Reads the support-site login from the Windows credential store, checking the in-memory cache
    /// first, and can probe whether the store accepts writes.
    /// </summary>
    public static class BasicAuthenticationWebsiteLogonHelper
    {
        /// <summary>
        /// The support site target URI
        /// </summary>
        private static readonly string BELNELIA_SUPPORTSITE_TARGET_URI = @"http://support.portal.example";

        /// <summary>
        /// Test support site, used to check the credential manager
        /// </summary>
        private static readonly String BELNELIA_SUPPORTSITE_TARGET_URI_TEST = "http://support_test.portal.example";

        /// <summary>
        /// login data cache .... 
        /// </summary>
        private static CredentialCache _Catch = new CredentialCache();

        /// <summary>
        /// Gets the catch.
        /// </summary>
        /// <value>
        /// The catch.
        /// </value>
        public static CredentialCache Catch
        {
            // Nothing in this class adds entries to the cache, so lookups fall through to the
            // credential store unless other code fills it.
            get { return _Catch; }
        }

        /// <summary>
        /// Check whether the Windows Credential Manager can be manipulated normally
        /// </summary>
        /// <returns></returns>
        public static Boolean CheckWhetherCredentialManagerFunctional()
        {
            // Declared outside the try so the finally block can dispose it even when the
            // constructor or Save throws.
            BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential cred = null;

            //these data will be used to test whether the credential manager can be written to.
            String description = "Login credential for IxreRio Exchange!";
            String userName = "tester";
            // A fixed test password of six characters, giving a secret length of 12 bytes in
            // UTF-16.
            System.Security.SecureString secureString = new System.Security.SecureString();
            secureString.AppendChar('t');
            secureString.AppendChar('e');
            secureString.AppendChar('s');
            secureString.AppendChar('t');
            secureString.AppendChar('e');
            secureString.AppendChar('r');

            Boolean checkResult = false;


            // First phase: remove any leftover test entry so Save below starts from an empty slot;
            // any failure here means the store is unusable.
            try
            {
                if (BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential.Exists(BELNELIA_SUPPORTSITE_TARGET_URI_TEST, BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential.CredentialType.Generic))
                {
                    BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential.Delete(BELNELIA_SUPPORTSITE_TARGET_URI_TEST, BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential.CredentialType.Generic);
                }
                checkResult = true;
            }catch (Exception){
                    //do nothing.
                    checkResult = false;
            }

            // Stop early so the write test never runs against a store that failed the read/delete
            // step.
            if (!checkResult) return false;

            checkResult = false;

            // Second phase: a full save-and-delete round trip; true only if both native calls
            // succeed.
            try
            {
                cred = new BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential(BELNELIA_SUPPORTSITE_TARGET_URI_TEST, BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential.CredentialType.Generic, userName, secureString, BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential.CredentialPersistence.LocalComputer, description); 
                //save login data 
                cred.Save();
                //delete the newly created login data ..
                cred.Delete();
                checkResult = true;
            }
            catch (Exception)
            {
                //do nothing.
                checkResult = false;
            }
            finally
            {
                // Dispose clears the SecureString; this runs whether or not the round trip threw.
                if(cred != null) cred.Dispose();
            }

            return checkResult;
        }

        /// <summary>
        /// Get the user name stored in Windows Credential Manager.
        /// </summary>
        /// <returns></returns>
        public static string GetStoredLoginUserName()
        {
            // Port 80 and "BASIC" must match how entries were added to the cache, or the lookup
            // returns null.
            NetworkCredential credential = BasicAuthenticationWebsiteLogonHelper.Catch.GetCredential(BasicAuthenticationWebsiteLogonHelper.BELNELIA_SUPPORTSITE_TARGET_URI, 80, "BASIC");

            if (credential == null)
            {
                BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential cred = (BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential)null;

                // The target URI is passed as the enumeration filter, so only entries whose target
                // name matches it are returned.
                using (BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.CredentialSet set = new BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.CredentialSet(BasicAuthenticationWebsiteLogonHelper.BELNELIA_SUPPORTSITE_TARGET_URI))
                {
                    // When several entries match, the first one returned by the store is used.
                    if (set != null && set.Count > 0)
                        cred = set[0];
                }

                //return the later result .....
                if (cred != null)
                    return cred.UserName;
                else
                    return "[" + Tools.GetFQDN() + "]";
            }
            else
            {
                // A cached credential takes precedence over the credential store.
                return credential.UserName;
            }
        }

        /// <summary>
        /// Get the login password stored in Windows Credential Manager.
        /// </summary>
        /// <returns></returns>
        public static string GetStoredLoginPassword()
        {
            // Stays empty when neither the cache nor the store has a password.
            string password = String.Empty;
            NetworkCredential credential = BasicAuthenticationWebsiteLogonHelper.Catch.GetCredential(BasicAuthenticationWebsiteLogonHelper.BELNELIA_SUPPORTSITE_TARGET_URI, 80, "BASIC");

            if (credential != null)
            {
                password = credential.Password;
            }
            else
            {
                BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential cred = (BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.Credential)null;

                using (BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.CredentialSet set = new BelneLia.Exchange.WinClientAuthenticationUtil.Credentials.CredentialSet(BasicAuthenticationWebsiteLogonHelper.BELNELIA_SUPPORTSITE_TARGET_URI))
                {
                    if (set != null && set.Count > 0)
                    {
                        cred = set[0];

                        if (cred.Password != null)
                        {
                            IntPtr ptr = IntPtr.Zero;
                            try
                            {
                                // The SecureString is copied into unmanaged memory only for the
                                // moment needed to build a managed string.
                                ptr = System.Runtime.InteropServices.Marshal.SecureStringToGlobalAllocUnicode(cred.Password);
                                password = System.Runtime.InteropServices.Marshal.PtrToStringUni(ptr);
                            }
                            finally
                            {
                                // Zeroes and frees the unmanaged copy even if the conversion
                                // throws; IntPtr.Zero is passed when allocation never happened.
                                System.Runtime.InteropServices.Marshal.ZeroFreeGlobalAllocUnicode(ptr);
                            }
                        }
                    }
                }
            }

            return password;
        }
    }
}
