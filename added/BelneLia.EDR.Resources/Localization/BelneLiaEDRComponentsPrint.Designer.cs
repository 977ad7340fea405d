namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of BelneLiaEDRComponentsPrint.
    /// </summary>
    public class BelneLiaEDRComponentsPrint
    {
        private static ResourceManager resourceMan;

        internal BelneLiaEDRComponentsPrint()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.BelneLiaEDRComponentsPrint", typeof(BelneLiaEDRComponentsPrint).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string label_PrintError
        {
            get { return ResourceManager.GetString("label_PrintError", Culture); }
        }

        public static string msg_PrintError
        {
            get { return ResourceManager.GetString("msg_PrintError", Culture); }
        }
    }
}
