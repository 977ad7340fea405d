namespace BelneLia.EDR.LocalizedResources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized report strings.
    /// </summary>
    public class RheaResources
    {
        private static ResourceManager resourceMan;

        internal RheaResources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.LocalizedResources.RheaResources", typeof(RheaResources).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Report_Output_Tab_Baffles
        {
            get { return ResourceManager.GetString("Report_Output_Tab_Baffles", Culture); }
        }
    }
}
