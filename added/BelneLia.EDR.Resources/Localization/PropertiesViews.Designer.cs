namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of PropertiesViews.
    /// </summary>
    public class PropertiesViews
    {
        private static ResourceManager resourceMan;

        internal PropertiesViews()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.PropertiesViews", typeof(PropertiesViews).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string COMThermonotset
        {
            get { return ResourceManager.GetString("COMThermonotset", Culture); }
        }

        public static string ImportAPRBKPText
        {
            get { return ResourceManager.GetString("ImportAPRBKPText", Culture); }
        }

        public static string LegacyText
        {
            get { return ResourceManager.GetString("LegacyText", Culture); }
        }

        public static string SolidComponentText
        {
            get { return ResourceManager.GetString("SolidComponentText", Culture); }
        }
    }
}
