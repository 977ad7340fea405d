namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of ExcelSheet.
    /// </summary>
    public class ExcelSheet
    {
        private static ResourceManager resourceMan;

        internal ExcelSheet()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.ExcelSheet", typeof(ExcelSheet).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string er_Error3
        {
            get { return ResourceManager.GetString("er_Error3", Culture); }
        }

        public static string er_Error4
        {
            get { return ResourceManager.GetString("er_Error4", Culture); }
        }

        public static string er_Error5
        {
            get { return ResourceManager.GetString("er_Error5", Culture); }
        }
    }
}
