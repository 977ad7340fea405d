/*
 * Writes and reads whether a self-extraction succeeded. The result is kept as a DWORD named
 * StatusCode under the current user's Software\BelneLia\<product>\<internal version> key, with 0
 * for success and 1 for failure.
 */
using Microsoft.Win32;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
    internal class RegistryHelperSelfExtract
    {
        /// <summary>
        /// Key to the help base source of the winform
        /// </summary>
        private static string strHtmlHelpBase = @"Software\BelneLia\";

        /// <summary>
        /// Key to extraction status
        /// </summary>
        private static string strExtractStat = @"StatusCode";

        /// <summary>
        /// Get extraction status
        /// </summary>
        /// <param name="strProduct"></param>
        /// <param name="strInternalVer"></param>
        /// <param name="bSuccess"></param>
        /// <returns></returns>
        public static bool HasExtarctStatus(string strProduct, string strInternalVer, out bool bSuccess)
        {
            // Returns whether a status was found, and bSuccess is true only for a stored 0. For
            // example, a stored 1 gives true and false, while a missing key or a non-integer value
            // gives false and false.
            bSuccess = false; // initial as failure
            bool bHasKey = false;

            string strSubKey = strHtmlHelpBase + strProduct + @"\" + strInternalVer;
            RegistryKey regWinInfo = Registry.CurrentUser.OpenSubKey(strSubKey);
            if (regWinInfo != null)
            {
                //check back result
                var orgListRaw = regWinInfo.GetValue(strExtractStat);
                if (orgListRaw is int)
                {
                    int sc = (int)orgListRaw;
                    bHasKey = true;
                    if (0 == sc)
                    {
                        bSuccess = true;
                    }
                }
                regWinInfo.Close();
            }

            return bHasKey;
        }

        public static void SetExtarctStatus(string strProduct, string strInternalVer, bool bSuccess)
        {
            string strSubKey = strHtmlHelpBase + strProduct + @"\" + strInternalVer;
            // CreateSubKey opens the key or creates it along with any missing parents, so the
            // first write needs no earlier setup.
            RegistryKey regWinInfo = Registry.CurrentUser.CreateSubKey(strSubKey);
            if (regWinInfo != null)
            {
                regWinInfo.SetValue(strExtractStat, bSuccess ? 0 : 1, RegistryValueKind.DWord);
                regWinInfo.Close();
            }
        }
    }
}
