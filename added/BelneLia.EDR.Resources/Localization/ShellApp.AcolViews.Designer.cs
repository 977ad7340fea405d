namespace BelneLia.EDR.Resources.Localization
{
    using System.Drawing;

    /// <summary>
    /// The strings and run mode images of the air cooler module's ribbon groups.
    /// </summary>
    public partial class ShellApp
    {
        public static string Ribbon_CheckPerformance_acol
        {
            get { return ResourceManager.GetString("Ribbon_CheckPerformance_acol", Culture); }
        }

        public static string Ribbon_DesignWithFOF
        {
            get { return ResourceManager.GetString("Ribbon_DesignWithFOF", Culture); }
        }

        public static string Ribbon_DesignWithVOF
        {
            get { return ResourceManager.GetString("Ribbon_DesignWithVOF", Culture); }
        }

        public static string Ribbon_ReviewProfiles_acol
        {
            get { return ResourceManager.GetString("Ribbon_ReviewProfiles_acol", Culture); }
        }

        public static string Ribbon_VerifyGeometry_acol
        {
            get { return ResourceManager.GetString("Ribbon_VerifyGeometry_acol", Culture); }
        }

        public static string btn_SetConstruction
        {
            get { return ResourceManager.GetString("btn_SetConstruction", Culture); }
        }

        public static Bitmap design_fixed_outside_flow
        {
            get { return (Bitmap)ResourceManager.GetObject("design_fixed_outside_flow", Culture); }
        }

        public static Bitmap design_variable_outside_flow
        {
            get { return (Bitmap)ResourceManager.GetObject("design_variable_outside_flow", Culture); }
        }
    }
}
