using Microsoft.Win32;

namespace BelneLia.HtmlHelp.HelpCefViewer
{
    /// <summary>
    /// Reads and writes the help window's default size under HKEY_CURRENT_USER, per product and
    /// internal version.
    /// </summary>
    internal class RegistryHelperWinInfo
    {
        /// <summary>
        /// Key to the help base source of the winform
        /// </summary>
        private static string strHtmlHelpBase = @"Software\BelneLia\";

        /// <summary>
        /// width of the winform
        /// </summary>
        private static string strDefWinWidth = @"DefWinWidth";

        /// <summary>
        /// height of the winform
        /// </summary>
        private static string strDefWinHeight = @"DefWinHeight";

        /// <summary>
        /// Check if there is a default width and height of the winform
        /// </summary>
        /// <param name="strProduct">product name</param>
        /// <param name="strInternalVer">version</param>
        /// <returns></returns>
        public static bool HasDefWinSize(string strProduct, string strInternalVer)
        {
            // This only tests that the subkey exists. The subkey also exists when only the
            // extraction status was written, so a true result does not mean size values are
            // present.
            string strSubKey = strHtmlHelpBase + strProduct + @"\" + strInternalVer;
            RegistryKey regWinInfo = Registry.CurrentUser.OpenSubKey(strSubKey);
            if (regWinInfo == null)
            {
                return false;
            }
            regWinInfo.Close();



            return true;
        }

        /// <summary>
        /// Set the winform's default width and height
        /// </summary>
        /// <param name="strProduct">product name</param>
        /// <param name="strInternalVer">internal version</param>
        /// <param name="Width">winform width</param>
        /// <param name="iHeight">winform height</param>
        public static void SetDefWinSize(string strProduct, string strInternalVer, int Width, int iHeight)
        {
            // CreateSubKey opens or creates the subkey, and both values are written every time.
            string strSubKey = strHtmlHelpBase + strProduct + @"\" + strInternalVer;
            RegistryKey regWinInfo = Registry.CurrentUser.CreateSubKey(strSubKey);

            if (regWinInfo != null)
            {
                regWinInfo.SetValue(strDefWinWidth, Width, RegistryValueKind.DWord);
                regWinInfo.SetValue(strDefWinHeight, iHeight, RegistryValueKind.DWord);
                regWinInfo.Close();
            }
        }

        /// <summary>
        /// Get default width and height of the winform
        /// </summary>
        /// <param name="strProduct"></param>
        /// <param name="strInternalVer"></param>
        /// <param name="iWidth"></param>
        /// <param name="iHeight"></param>
        /// <returns></returns>
        public static bool GetDefWinSize(string strProduct, string strInternalVer, out int iWidth, out int iHeight)
        {
            // Both out values stay 0 whenever false is returned.
            iWidth = iHeight = 0;

            string strSubKey = strHtmlHelpBase + strProduct + @"\" + strInternalVer;
            RegistryKey regWinInfo = Registry.CurrentUser.OpenSubKey(strSubKey);
            if (regWinInfo != null)
            {
                // "as int?" yields null for a missing value or any type other than DWORD.
                int? nWinWidth = regWinInfo.GetValue(strDefWinWidth) as int?;
                int? nWinHeight = regWinInfo.GetValue(strDefWinHeight) as int?;
                regWinInfo.Close();

                // Both values must be positive. A stored width of 800 with height 0 returns false
                // and leaves 0x0.
                if (nWinWidth.GetValueOrDefault(-1) > 0 && nWinHeight.GetValueOrDefault(-1) > 0)
                {
                    iWidth = nWinWidth ?? 0;
                    iHeight = nWinHeight ?? 0;
                    return true;
                }
            }

            return false;
        }
    }
}
