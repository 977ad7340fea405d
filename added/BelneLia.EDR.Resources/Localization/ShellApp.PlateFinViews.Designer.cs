namespace BelneLia.EDR.Resources.Localization
{
    /// <summary>
    /// The strings of the plate-fin module's ribbon groups.
    /// </summary>
    public partial class ShellApp
    {
        public static string Ribbon_CheckPerformance_platefin
        {
            get { return ResourceManager.GetString("Ribbon_CheckPerformance_platefin", Culture); }
        }

        public static string Ribbon_ReviewProfiles_platefin
        {
            get { return ResourceManager.GetString("Ribbon_ReviewProfiles_platefin", Culture); }
        }

        public static string Ribbon_ReviewSpecSheet_PFin
        {
            get { return ResourceManager.GetString("Ribbon_ReviewSpecSheet_PFin", Culture); }
        }

        public static string Ribbon_VerifyGeometry_platefin
        {
            get { return ResourceManager.GetString("Ribbon_VerifyGeometry_platefin", Culture); }
        }
    }
}
