namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of PlateViews.
    /// </summary>
    public class PlateViews
    {
        private static ResourceManager resourceMan;

        internal PlateViews()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.PlateViews", typeof(PlateViews).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string us_CheckingRating
        {
            get { return ResourceManager.GetString("us_CheckingRating", Culture); }
        }

        public static string us_Design
        {
            get { return ResourceManager.GetString("us_Design", Culture); }
        }

        public static string us_DesignGivingPlate
        {
            get { return ResourceManager.GetString("us_DesignGivingPlate", Culture); }
        }

        public static string us_Simulation
        {
            get { return ResourceManager.GetString("us_Simulation", Culture); }
        }
    }
}
