/*
 * Provides a per-user identifier kept as a value under a subkey of HKEY_CURRENT_USER.
 * GetUserIdFromGuid reads that value; when it is absent, it calls WriteGUIDToRegistry, which
 * generates a new GUID, hashes it with ComuteMd5Hash and stores the hash. The identifier is
 * therefore created once and then reused. If the parent key does not exist, both methods log an
 * error and return an empty string rather than creating it.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ExchangeAgent
{
    public sealed class UserHelper
    {
        private static readonly string userValueName = "UserID";

        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes of input as lowercase hex; the 16-byte digest always
        /// gives 32 characters. Null or empty input, and any failure while hashing, surface as
        /// ArgumentException.
        /// </summary>
        public static string ComuteMd5Hash(string input)
        {
            if (String.IsNullOrEmpty(input))
            {
                Trace.TraceError("Failed to build MD5 encoded string. Input is null");
                throw new ArgumentException("Failed to build MD5 encoded string. Input is null ");
            }

            try
            {
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hashBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                    // Convert the byte array to hexadecimal string
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < hashBytes.Length; i++)
                    {
                        // "x2" pads each byte to two digits, so byte 0x0A becomes "0a" rather than
                        // "a".
                        sb.Append(hashBytes[i].ToString("x2"));
                    }
                    return sb.ToString();
                }
            }
            catch (Exception exc)
            {
                Trace.TraceError("Failed to build MD5 encoded string from " + input, exc);
                throw new ArgumentException("Failed to build MD5 encoded string from " + input);
            }

        }

        public static string GetUserIdFromGuid()
        {
            try
            {
                String guidVal = String.Empty;
                // HKEY_CURRENT_USER\Software\BelneLia
                RegistryKey at_key = Registry.CurrentUser.OpenSubKey("Software\\BelneLia", true);
                if (at_key != null)
                {
                    // HKEY_CURRENT_USER\Software\BelneLia\CalveRia
                    RegistryKey exch_key = at_key.CreateSubKey("CalveRia");
                    if (exch_key != null)
                    {
                        if (exch_key.GetValueNames().Contains(userValueName))
                            guidVal = (string)(exch_key.GetValue(userValueName));
                        else
                            guidVal = WriteGUIDToRegistry();
                        exch_key.Close();
                    }
                    else
                    {
                        Trace.TraceError("Failed to create HKEY_CURRENT_USERS\\Software\\BelneLia\\CalveRia registry key.");
                    }
                    at_key.Close();
                }
                else
                {
                    Trace.TraceError("Failed to open HKEY_CURRENT_USERS\\Software\\BelneLia registry key.");
                }
                return guidVal;
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to get user ID -> ", e);
                // Every failure, including the cast above, reaches callers as ArgumentException
                // with the original exception as its inner exception.
                throw new ArgumentException("Failed to get user ID -> ", e);
            }
        }

        public static string WriteGUIDToRegistry()
        {
            String guidVal = String.Empty;
            // HKEY_CURRENT_USER\Software\BelneLia
            RegistryKey at_key = Registry.CurrentUser.OpenSubKey("Software\\BelneLia", true);
            if (at_key != null)
            {
                // HKEY_CURRENT_USER\Software\BelneLia\CalveRia
                RegistryKey exch_key = at_key.CreateSubKey("CalveRia");
                if (exch_key != null)
                {
                    // Hashing makes the stored identifier 32 lowercase hex characters instead of
                    // the hyphenated GUID text.
                    guidVal = ComuteMd5Hash(Guid.NewGuid().ToString());
                    // Overwrites any existing value, so calling this method directly replaces the
                    // user's identifier.
                    exch_key.SetValue(userValueName, guidVal);

                    exch_key.Close();
                }
                else
                {
                    Trace.TraceError("Failed to create HKEY_CURRENT_USERS\\Software\\BelneLia\\CalveRia registry key.");
                }
                at_key.Close();
            }
            else
            {
                Trace.TraceError("Failed to open HKEY_CURRENT_USERS\\Software\\BelneLia registry key.");
            }
            return guidVal;
        }
    }
}
