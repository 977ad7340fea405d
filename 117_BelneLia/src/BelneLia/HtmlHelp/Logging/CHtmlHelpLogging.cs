/*
 * Checks out two licenses through a COM SecServer object, one when logging starts and one when a
 * help display language is set, and keeps the returned cookies so PauseLogging can release them.
 * InitLogging must run first, because it creates the server that HelpDisplayLangHandle and
 * PauseLogging need; without it, both do nothing. StopLogging only drops the server reference, so
 * call PauseLogging before it to release held cookies.
 */
using System;


namespace BelneLia.HtmlHelp.Logging
{
    public class CHtmlHelpLogging
    {
        System.String licKeyString = "SLM_TR_ALL_ProdHelp";
        System.String licKeyVer = System.String.Empty;
        System.String licKeyLgString = "SLM_TR_ALL_TRANSLATE";
        System.String licKeyLgVer = System.String.Empty;
        /// <summary>
        /// A cookie of zero means no license is held. PauseLogging releases only nonzero cookies
        /// and then resets them, so a second call does nothing.
        /// </summary>
        int licCookie = 0;
        int licLgCookie = 0;
        Interop.SECSERVEROBJECTLib.SecServer licSecSrv = null;

        public void PauseLogging()
        {
            if (licSecSrv != null)
            {
                if (licLgCookie != 0)
                    licSecSrv.ReleaseLicense(licLgCookie);
                licLgCookie = 0;

                if (licCookie != 0)
                    licSecSrv.ReleaseLicense(licCookie);
                licCookie = 0;
            }
        }
        /// <summary>
        /// Maps a language code to a culture name, for example "ja" to "ja-JP". Both Chinese codes
        /// give "zh-HANS", and any unlisted code, including null, falls through to "en-US".
        /// </summary>
        public String GetLCIDForLog(String strLanguage)
        {
            String strResult = String.Empty;

            switch (strLanguage)
            {
                case "fr":
                    strResult = "fr-FR";
                    break;
                case "it":
                    strResult = "it-IT";
                    break;
                case "de":
                    strResult = "de-DE";
                    break;
                case "es":
                    strResult = "es-ES";
                    break;
                case "ja":
                    strResult = "ja-JP";
                    break;
                case "zh-CHS":
                case "zh-CHT":
                    strResult = "zh-HANS";
                    break;
                case "ko":
                    strResult = "ko-KR";
                    break;
                case "ru":
                    strResult = "ru-RU";
                    break;
                case "pt":
                    strResult = "pt-BR";
                    break;
                case "en":
                default:
                    strResult = "en-US";
                    break;
            }

            return strResult;      		                  			
        }

        public void HelpDisplayLangHandle(string strHelpDisplayLang)
        {
            try
            {
                // The as cast gives null when no server exists or the server lacks the usage-log
                // interface, so the method returns quietly in either case.
                Interop.SECSERVEROBJECTLib.ISLMUsageLog2 slmUsageLog2 = this.licSecSrv as Interop.SECSERVEROBJECTLib.ISLMUsageLog2;

                if (slmUsageLog2 == null)
                    return;

                string language = GetLCIDForLog(strHelpDisplayLang);
                slmUsageLog2.SetLanguage(language);

                // The language is set before the checkout. Any exception from either call is
                // swallowed, so the caller never sees it.
                licSecSrv.CheckoutLicenseDeferred(this.licKeyLgString, this.licKeyLgVer, out licLgCookie, null,
                        Interop.SECSERVEROBJECTLib.LicenseImportance_enum.liNotCritical);

            }
            catch (System.Exception)
            {
            }
        }

        public void StopLogging()
        {
            licSecSrv = null;
        }

        public bool InitLogging()
        {
            // An existing server is reused, so each further call checks out again on the same
            // object.
            if (licSecSrv == null)
            {
                licSecSrv = new
                    Interop.SECSERVEROBJECTLib.SecServer();
            }

            if (licSecSrv == null)
            {
                return false;
            }

            licSecSrv.CheckoutLicenseDeferred(licKeyString, licKeyVer, out licCookie,
                null, Interop.SECSERVEROBJECTLib.LicenseImportance_enum.liNotCritical);

            return true;
        }
    }
}
