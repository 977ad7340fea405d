/*
 * Supplies the environment name used when building the service factory; it always returns
 * "Production" and traces that on every read.
 */
using System.Diagnostics;

namespace BelneLia.Exchange.SecureServices
   {
   public class ServerSettingsHelper
      {
      public static string WhichEnvironment
         {
         get
            {
            Trace.TraceInformation("Marketplace.SecureServices: Configured for Production");
            string environmentSetting = "Production";

            return environmentSetting;
            }
         }
      }  // end class ServerSettingsHelper
}
