namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of PlateFinViews.
    /// </summary>
    public class PlateFinViews
    {
        private static ResourceManager resourceMan;

        internal PlateFinViews()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.PlateFinViews", typeof(PlateFinViews).Assembly);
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

        public static string us_LSimulation
        {
            get { return ResourceManager.GetString("us_LSimulation", Culture); }
        }

        public static string us_SSimulation
        {
            get { return ResourceManager.GetString("us_SSimulation", Culture); }
        }
    }
}
