namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of UtilityForms.
    /// </summary>
    public class UtilityForms
    {
        private static ResourceManager resourceMan;

        internal UtilityForms()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.UtilityForms", typeof(UtilityForms).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string No_Printer_Installed
        {
            get { return ResourceManager.GetString("No_Printer_Installed", Culture); }
        }
    }
}
