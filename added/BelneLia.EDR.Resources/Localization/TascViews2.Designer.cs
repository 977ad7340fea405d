namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of TascViews2.
    /// </summary>
    public class TascViews2
    {
        private static ResourceManager resourceMan;

        internal TascViews2()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.TascViews2", typeof(TascViews2).Assembly);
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

        public static string us_FindFouling
        {
            get { return ResourceManager.GetString("us_FindFouling", Culture); }
        }

        public static string us_Simulation
        {
            get { return ResourceManager.GetString("us_Simulation", Culture); }
        }
    }
}
