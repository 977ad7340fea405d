namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of FireViews.
    /// </summary>
    public class FireViews
    {
        private static ResourceManager resourceMan;

        internal FireViews()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.FireViews", typeof(FireViews).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string us_Rating
        {
            get { return ResourceManager.GetString("us_Rating", Culture); }
        }

        public static string us_Simulation
        {
            get { return ResourceManager.GetString("us_Simulation", Culture); }
        }
    }
}
