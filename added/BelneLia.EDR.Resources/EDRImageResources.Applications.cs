namespace BelneLia.EDR.Resources
{
    using System.Drawing;
    using System.Windows.Media;
    using BelneLia.EDR.Resources.Localization;

    /// <summary>
    /// The images of the EDR applications and shell commands, from the bitmaps of the ShellApp resources.
    /// </summary>
    public static partial class EDRImageResources
    {
        public static ImageSource Acol_32
        {
            get { return FromShellApp("Acol_32", 32); }
        }

        public static ImageSource Aple_32
        {
            get { return FromShellApp("Aple_32", 32); }
        }

        public static ImageSource CoilWoundHeatExchanger_32
        {
            get { return FromShellApp("CoilWoundHeatExchanger_32", 32); }
        }

        public static ImageSource ENSEA_32
        {
            get { return FromShellApp("ENSEA_32", 32); }
        }

        public static ImageSource FiredHeater_32
        {
            get { return FromShellApp("FiredHeater_32", 32); }
        }

        public static ImageSource Metals_32
        {
            get { return FromShellApp("Metals_32", 32); }
        }

        public static ImageSource OtherApplications_32
        {
            get { return FromShellApp("OtherApplications_32", 32); }
        }

        public static ImageSource PlateFinHeatExchanger_32
        {
            get { return FromShellApp("PlateFinHeatExchanger_32", 32); }
        }

        public static ImageSource Props_32
        {
            get { return FromShellApp("Props_32", 32); }
        }

        public static ImageSource QCHEX_32
        {
            get { return FromShellApp("QCHEX_32", 32); }
        }

        public static ImageSource Tasc_32
        {
            get { return FromShellApp("Tasc_32", 32); }
        }

        public static ImageSource Teams_32
        {
            get { return FromShellApp("Teams_32", 32); }
        }

        public static ImageSource Teamsc_32
        {
            get { return FromShellApp("Teamsc_32", 32); }
        }

        public static ImageSource UpdateGeometry
        {
            get { return FromShellApp("UpdateGeometry", 16); }
        }

        private static ImageSource FromShellApp(string name, int size)
        {
            return GetImageSourceFromBitmap((Bitmap)ShellApp.ResourceManager.GetObject(name, ShellApp.Culture), size, size);
        }
    }
}
