namespace BelneLia.EDR.Resources.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for the localized strings of InfrastructureResources.
    /// </summary>
    public class InfrastructureResources
    {
        private static ResourceManager resourceMan;

        internal InfrastructureResources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("BelneLia.EDR.Resources.Localization.InfrastructureResources", typeof(InfrastructureResources).Assembly);
                }

                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string Stream
        {
            get { return ResourceManager.GetString("Stream", Culture); }
        }

        public static string PrintDialog
        {
            get { return ResourceManager.GetString("PrintDialog", Culture); }
        }

        public static string PrinterError
        {
            get { return ResourceManager.GetString("PrinterError", Culture); }
        }
    }
}
