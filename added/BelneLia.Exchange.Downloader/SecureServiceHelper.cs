using System.Configuration;

namespace BelneLia.Exchange.Downloader
{
    /// <summary>
    /// The exchange sites and link rules the marketplace uses, from the application's settings (null when not set).
    /// </summary>
    public static class SecureServiceHelper
    {
        public static string CommunitySiteUrl
        {
            get { return ConfigurationManager.AppSettings["CommunitySiteUrl"]; }
        }

        public static string SupportSiteURL
        {
            get { return ConfigurationManager.AppSettings["SupportSiteURL"]; }
        }

        /// <summary>Format of a training course link; {0} is the course's relative URL.</summary>
        public static string TrainingUrlTemplateURL
        {
            get { return ConfigurationManager.AppSettings["TrainingUrlTemplateURL"]; }
        }

        /// <summary>Pattern and replacement that turn knowledge base links into support site links.</summary>
        public static string LinkRegexPattern
        {
            get { return ConfigurationManager.AppSettings["LinkRegexPattern"]; }
        }

        public static string LinkRegexReplace
        {
            get { return ConfigurationManager.AppSettings["LinkRegexReplace"]; }
        }
    }
}
