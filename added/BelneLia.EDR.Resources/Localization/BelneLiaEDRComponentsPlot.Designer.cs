namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of BelneLiaEDRComponentsPlot.
    /// </summary>
    public class BelneLiaEDRComponentsPlot
    {
        private static ResourceManager resourceMan;

        internal BelneLiaEDRComponentsPlot()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.BelneLiaEDRComponentsPlot", typeof(BelneLiaEDRComponentsPlot).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string CompositeCold
        {
            get { return ResourceManager.GetString("CompositeCold", Culture); }
        }

        public static string CompositeHot
        {
            get { return ResourceManager.GetString("CompositeHot", Culture); }
        }

        public static string CrossflowZCaption
        {
            get { return ResourceManager.GetString("CrossflowZCaption", Culture); }
        }

        public static string StreamTemperatures
        {
            get { return ResourceManager.GetString("StreamTemperatures", Culture); }
        }

        public static string Temperature
        {
            get { return ResourceManager.GetString("Temperature", Culture); }
        }

        public static string grp_SelectXVariable
        {
            get { return ResourceManager.GetString("grp_SelectXVariable", Culture); }
        }

        public static string grp_SelectYVariable
        {
            get { return ResourceManager.GetString("grp_SelectYVariable", Culture); }
        }
    }
}
