namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of AcolViews.
    /// </summary>
    public class AcolViews
    {
        private static ResourceManager resourceMan;

        internal AcolViews()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.AcolViews", typeof(AcolViews).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string us_CheckingRating
        {
            get { return ResourceManager.GetString("us_CheckingRating", Culture); }
        }

        public static string us_DesignFixed
        {
            get { return ResourceManager.GetString("us_DesignFixed", Culture); }
        }

        public static string us_DesignVarying
        {
            get { return ResourceManager.GetString("us_DesignVarying", Culture); }
        }

        public static string us_Simulation
        {
            get { return ResourceManager.GetString("us_Simulation", Culture); }
        }
    }
}
