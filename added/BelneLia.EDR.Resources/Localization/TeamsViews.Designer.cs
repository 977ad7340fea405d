namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of TeamsViews.
    /// </summary>
    public class TeamsViews
    {
        private static ResourceManager resourceMan;

        internal TeamsViews()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.TeamsViews", typeof(TeamsViews).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string txb_CoverSCStiffeningRings
        {
            get { return ResourceManager.GetString("txb_CoverSCStiffeningRings", Culture); }
        }

        public static string txb_CoverStiffeningRing
        {
            get { return ResourceManager.GetString("txb_CoverStiffeningRing", Culture); }
        }

        public static string txb_Head
        {
            get { return ResourceManager.GetString("txb_Head", Culture); }
        }

        public static string txb_Shell
        {
            get { return ResourceManager.GetString("txb_Shell", Culture); }
        }

        public static string txb_TbSh
        {
            get { return ResourceManager.GetString("txb_TbSh", Culture); }
        }

        public static string txb_TubSh
        {
            get { return ResourceManager.GetString("txb_TubSh", Culture); }
        }

        public static string txb_Tubesheet
        {
            get { return ResourceManager.GetString("txb_Tubesheet", Culture); }
        }

        public static string txtb_KettleCylinder
        {
            get { return ResourceManager.GetString("txtb_KettleCylinder", Culture); }
        }

        public static string txtb_SmallDiameterCylinder
        {
            get { return ResourceManager.GetString("txtb_SmallDiameterCylinder", Culture); }
        }

        public static string txtb_LargeDiameterCylinder
        {
            get { return ResourceManager.GetString("txtb_LargeDiameterCylinder", Culture); }
        }

        public static string us_Exchanger
        {
            get { return ResourceManager.GetString("us_Exchanger", Culture); }
        }

        public static string us_PressureVessel
        {
            get { return ResourceManager.GetString("us_PressureVessel", Culture); }
        }
    }
}
