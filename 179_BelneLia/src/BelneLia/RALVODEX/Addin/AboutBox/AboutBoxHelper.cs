using System;

namespace BelneLia.RALVODEX.Addin.AboutBox
{
    /// <summary>
    /// Class to show the About dialog
    /// </summary>
    public static class AboutBoxHelper
    {
        /// <summary>
        /// Show the About dialog
        /// </summary>
        public static void ShowAbout()
        {
            var about = (Interop.ASPENABOUTBOXLib.IAspenAboutBox) Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("55E3D11A-F9BB-4C89-B8B8-1344CB67F182")));
            // If activation yields null, nothing is shown and the method returns without error. A
            // failed activation or cast throws instead of reaching this check.
            if (about != null)
            {
                about.AppName = "CalvoVan Excel Calculator";
                about.AppVersion = Utility.GetVersionString();
                about.ExternalVersion = "V12";
                about.BeginCopyDate = "1981";
                about.EndCopyDate = "2020";
                about.Show();
            }
        }
    }
}
