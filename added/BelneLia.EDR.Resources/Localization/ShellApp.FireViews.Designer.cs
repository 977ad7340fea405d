namespace BelneLia.EDR.Resources.Localization
{
    using System.Drawing;

    /// <summary>
    /// The strings of the fired heater module's ribbon groups.
    /// </summary>
    public partial class ShellApp
    {
        public static string Ribbon_CheckPerformance_fire
        {
            get { return ResourceManager.GetString("Ribbon_CheckPerformance_fire", Culture); }
        }

        public static string Ribbon_FireHeater_RatingFFF
        {
            get { return ResourceManager.GetString("Ribbon_FireHeater_RatingFFF", Culture); }
        }

        public static string Ribbon_FireHeater_SimulationFFF
        {
            get { return ResourceManager.GetString("Ribbon_FireHeater_SimulationFFF", Culture); }
        }

        public static string Ribbon_ReviewProfiles_fire
        {
            get { return ResourceManager.GetString("Ribbon_ReviewProfiles_fire", Culture); }
        }

        public static string Ribbon_SetCombsution
        {
            get { return ResourceManager.GetString("Ribbon_SetCombsution", Culture); }
        }

        public static Bitmap SetCombustion
        {
            get { return (Bitmap)ResourceManager.GetObject("SetCombustion", Culture); }
        }

        public static string btn_SetCombustion
        {
            get { return ResourceManager.GetString("btn_SetCombustion", Culture); }
        }
    }
}
