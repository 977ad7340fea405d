namespace BelneLia.EDR.Resources.Localization
{
    /// <summary>
    /// The strings of the shell and tube (TASC) module's ribbon groups.
    /// </summary>
    public partial class ShellApp
    {
        public static string Ribbon_CheckPerformance_tasc
        {
            get { return ResourceManager.GetString("Ribbon_CheckPerformance_tasc", Culture); }
        }

        public static string Ribbon_ReviewProfiles_tasc
        {
            get { return ResourceManager.GetString("Ribbon_ReviewProfiles_tasc", Culture); }
        }

        public static string Ribbon_ReviewSpecSheet_tasc
        {
            get { return ResourceManager.GetString("Ribbon_ReviewSpecSheet_tasc", Culture); }
        }

        public static string Ribbon_VerifyGeometry_tasc
        {
            get { return ResourceManager.GetString("Ribbon_VerifyGeometry_tasc", Culture); }
        }
    }
}
