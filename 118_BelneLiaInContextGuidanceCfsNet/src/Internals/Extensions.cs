/*
 * Maps the public enums to the short text codes sent to the service, and picks a language from the
 * current thread's UI culture.
 */
namespace BelneLia.InContextGuidance.CfsNet.Internals
{
    internal static class Extensions
    {
        /// <summary>
        /// The alias member shares EDR's value, so it also yields EDR. An undefined value yields
        /// null.
        /// </summary>
        public static string GetCfsText(this CfsProductName productName)
        {
            switch (productName) { 
                case CfsProductName.LanroVex:
                    return "LanroVex";
                case CfsProductName.RensaVex:
                    return "RensaVex";
                case CfsProductName.EDR:
                    return "EDR";
                case CfsProductName.ACCE:
                    return "ACCE";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only V12 has a code; any other value, including V112, yields null.
        /// </summary>
        public static string GetCfsText(this CfsProductVersion productVersion)
        {
            if (productVersion == CfsProductVersion.V12)
            {
                return "12";
            }

            return null;
        }

        /// <summary>
        /// Undefined values fall back to en, matching the culture fallback below.
        /// </summary>
        public static string GetCfsText(this CfsProductLanguage productLanguage)
        {
            switch (productLanguage)
            {
                case CfsProductLanguage.English:
                    return "en";
                case CfsProductLanguage.Chinese:
                    return "zh";
                case CfsProductLanguage.Japanese:
                    return "ja";
                case CfsProductLanguage.Russian:
                    return "ru";
                default:
                    return "en";
            }
        }

        /// <summary>
        /// Matches on the two-letter code, so zh-TW and zh-CN both map to Chinese. An unsupported
        /// culture such as German gives English.
        /// </summary>
        public static CfsProductLanguage GetCfsLanguageByThreadUICulture()
        {
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    return CfsProductLanguage.English;
                case "zh":
                    return CfsProductLanguage.Chinese;
                case "ja":
                    return CfsProductLanguage.Japanese;
                case "ru":
                    return CfsProductLanguage.Russian;
                default:
                    return CfsProductLanguage.English;
            }
        }
    }
}
