namespace BelneLia.EDR.Resources
{
    using System.Windows.Media;

    /// <summary>
    /// The shell command images of the air cooler module, from the bitmaps of the ShellApp resources.
    /// </summary>
    public static partial class EDRImageResources
    {
        public static ImageSource CheckPerformance
        {
            get { return FromShellApp("CheckPerformance", 32); }
        }

        public static ImageSource ReviewPerformanceProfiles
        {
            get { return FromShellApp("ReviewPerformanceProfiles", 32); }
        }

        public static ImageSource ReviewSpecSheet
        {
            get { return FromShellApp("ReviewSpecSheet", 32); }
        }

        public static ImageSource SetConstruction32
        {
            get { return FromShellApp("SetConstruction32", 32); }
        }

        public static ImageSource SetGeometry32
        {
            get { return FromShellApp("SetGeometry32", 32); }
        }

        public static ImageSource SetProcessData32
        {
            get { return FromShellApp("SetProcessData32", 32); }
        }

        public static ImageSource SetProperties
        {
            get { return FromShellApp("SetProperties", 32); }
        }

        public static ImageSource VerifyGeometry
        {
            get { return FromShellApp("VerifyGeometry", 32); }
        }
    }
}
