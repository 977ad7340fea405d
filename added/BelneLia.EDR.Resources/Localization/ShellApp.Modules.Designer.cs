namespace BelneLia.EDR.Resources.Localization
{
    using System.Drawing;

    /// <summary>
    /// The strings and run mode images of the EDR application modules' ribbon groups.
    /// </summary>
    public partial class ShellApp
    {
        public static string Btn_CheckPerformance
        {
            get { return ResourceManager.GetString("Btn_CheckPerformance", Culture); }
        }

        public static string Btn_ReviewProfiles
        {
            get { return ResourceManager.GetString("Btn_ReviewProfiles", Culture); }
        }

        public static string Btn_ReviewSpecSheet
        {
            get { return ResourceManager.GetString("Btn_ReviewSpecSheet", Culture); }
        }

        public static string Btn_VerifyGeometry
        {
            get { return ResourceManager.GetString("Btn_VerifyGeometry", Culture); }
        }

        public static Bitmap Rating_Mode
        {
            get { return (Bitmap)ResourceManager.GetObject("Rating_Mode", Culture); }
        }

        public static string Ribbon_CheckPerformance_plate
        {
            get { return ResourceManager.GetString("Ribbon_CheckPerformance_plate", Culture); }
        }

        public static string Ribbon_Design
        {
            get { return ResourceManager.GetString("Ribbon_Design", Culture); }
        }

        public static string Ribbon_DesignGivenPlate
        {
            get { return ResourceManager.GetString("Ribbon_DesignGivenPlate", Culture); }
        }

        public static string Ribbon_FindFouling
        {
            get { return ResourceManager.GetString("Ribbon_FindFouling", Culture); }
        }

        public static string Ribbon_HeatExchanger
        {
            get { return ResourceManager.GetString("Ribbon_HeatExchanger", Culture); }
        }

        public static string Ribbon_LayerByLayerSimulation
        {
            get { return ResourceManager.GetString("Ribbon_LayerByLayerSimulation", Culture); }
        }

        public static string Ribbon_PlateFin_Checking
        {
            get { return ResourceManager.GetString("Ribbon_PlateFin_Checking", Culture); }
        }

        public static string Ribbon_PressureVessel
        {
            get { return ResourceManager.GetString("Ribbon_PressureVessel", Culture); }
        }

        public static string Ribbon_Rating
        {
            get { return ResourceManager.GetString("Ribbon_Rating", Culture); }
        }

        public static string Ribbon_ReviewProfiles_plate
        {
            get { return ResourceManager.GetString("Ribbon_ReviewProfiles_plate", Culture); }
        }

        public static string Ribbon_ReviewSpecSheet_acol
        {
            get { return ResourceManager.GetString("Ribbon_ReviewSpecSheet_acol", Culture); }
        }

        public static string Ribbon_SetConstruction
        {
            get { return ResourceManager.GetString("Ribbon_SetConstruction", Culture); }
        }

        public static string Ribbon_SetGeometry
        {
            get { return ResourceManager.GetString("Ribbon_SetGeometry", Culture); }
        }

        public static string Ribbon_SetMaterials
        {
            get { return ResourceManager.GetString("Ribbon_SetMaterials", Culture); }
        }

        public static string Ribbon_SetProcessData
        {
            get { return ResourceManager.GetString("Ribbon_SetProcessData", Culture); }
        }

        public static string Ribbon_SetProperties
        {
            get { return ResourceManager.GetString("Ribbon_SetProperties", Culture); }
        }

        public static string Ribbon_ShellTube_DesignSizing
        {
            get { return ResourceManager.GetString("Ribbon_ShellTube_DesignSizing", Culture); }
        }

        public static string Ribbon_Simulation
        {
            get { return ResourceManager.GetString("Ribbon_Simulation", Culture); }
        }

        public static string Ribbon_StreamByStreamSimulation
        {
            get { return ResourceManager.GetString("Ribbon_StreamByStreamSimulation", Culture); }
        }

        public static string Ribbon_VerifyGeometry_plate
        {
            get { return ResourceManager.GetString("Ribbon_VerifyGeometry_plate", Culture); }
        }

        public static Bitmap SetMaterials
        {
            get { return (Bitmap)ResourceManager.GetObject("SetMaterials", Culture); }
        }

        public static string btn_SetGeometry
        {
            get { return ResourceManager.GetString("btn_SetGeometry", Culture); }
        }

        public static string btn_SetProcessData
        {
            get { return ResourceManager.GetString("btn_SetProcessData", Culture); }
        }

        public static string btn_SetProperties
        {
            get { return ResourceManager.GetString("btn_SetProperties", Culture); }
        }

        public static Bitmap design_given_plate
        {
            get { return (Bitmap)ResourceManager.GetObject("design_given_plate", Culture); }
        }

        public static Bitmap design_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("design_mode", Culture); }
        }

        public static Bitmap exchanger_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("exchanger_mode", Culture); }
        }

        public static Bitmap find_fouling
        {
            get { return (Bitmap)ResourceManager.GetObject("find_fouling", Culture); }
        }

        public static Bitmap layer_simulation_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("layer_simulation_mode", Culture); }
        }

        public static Bitmap pressure_vessel_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("pressure_vessel_mode", Culture); }
        }

        public static Bitmap simulation_mode
        {
            get { return (Bitmap)ResourceManager.GetObject("simulation_mode", Culture); }
        }
    }
}
