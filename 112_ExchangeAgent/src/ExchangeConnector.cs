/*
 * Wraps each Exchange service operation the agent uses in its own short-lived connection from
 * MarketplaceServices<IWebExchangeContract>.Connect(), disposed by using as soon as the call
 * returns. No connection state is kept between calls. The agent calls GetWebServerURI and
 * GetSecurityKey during Init, before any GetTempToken. When a connection is not open, the service
 * is not contacted and most methods return their default: an empty string, false or 0.
 * SendLicenseCheckoutNotification is the exception and still returns true. GetTempToken,
 * GetHeartbeatInterval and isElearningEnded log failures and rethrow them, while the other methods
 * log failures and return a default.
 */
using BelneLia.Exchange.SecureServices;
using System;
using System.Diagnostics;
using WebExchangeService;
using WebSearchObjects;

namespace ExchangeAgent
{
    /// <summary>
    /// This class is used to connect to Exchange server and obtain tempKey used on the UI side
    /// </summary>
    public sealed class ExchangeConnector
    {
        /// <summary>
        /// Set log level to Trace if not logLevelSwitch value is overridden by application
        /// To set log level lodSwitch=4, trace messages.Error/Warnign messages will be sent to output console.
        /// Switch level values: 0-Off 1-Critical 2-Info 3-Warning 4-Trace
        /// </summary>
        private static TraceSwitch logSwitch = new TraceSwitch("logLevelSwitch", "Belnelia log level switch in the config file");

        /// <summary>
        /// Returns temporay token to be used on the UI side
        /// </summary>
        /// <param name="PID"></param>
        /// <param name="SID"></param>
        /// <param name="appname"></param>
        /// <param name="appVersion"></param>
        /// <param name="ClientKey"></param>
        /// <param name="userName"></param>
        /// <param name="userId"></param>
        /// <returns>Temp token or empty string</returns>
        public static string GetTempToken(string PID, string SID, ProductName appName, ProductVersion appVersion, string ClientKey, string userName, string domain, string userId, SupportedLanguage lang)
        {
            if (logSwitch.Level != TraceLevel.Off)
            {
                Trace.TraceInformation("GetTempToken() is started for user= {0}, app={1}, appVersion={2}", SID, appName.ToString(), appVersion.ToString());
            }
            // Returned empty when the connection is not open, which ExchangeAgentImpl reports as
            // "Session token is not avalable".
            string strToken = string.Empty;

            try
            {
                // A new connection is opened and disposed for every call, so no session carries
                // over between operations.
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        strToken = connection.TheService.GetTempToken(PID, SID, appName, appVersion, ClientKey, userName, domain, userId, lang);
                    }
                }
                return strToken;
            }
            catch (System.ServiceModel.FaultException<WebExchangeServiceException> fe)
            {
                //gives back a WebExchnageException instead of an general SoaptException
                WebExchangeServiceException detail = fe.Detail;
                // The service's typed fault detail adds the failing operation and message to the
                // log entry.
                Trace.TraceError("Error obtaing token." + Environment.NewLine +
                    "An Fault is thrown.\n\tFault code:{0}\n\tFault Reason:{1}\n\tOperation:{2}\n\tMessage:{3}",
                    fe.Code.ToString(),
                    fe.Reason.ToString(),
                    detail.Operation,
                    detail.ErrorMessage);
                // The rethrow keeps the original stack trace, and ExchangeAgentImpl.LaunchBrowser
                // converts the exception to CONNECTION_ERROR.
                throw;
            }
            catch (Exception e)
            {
                Trace.TraceError("Error obtaing token." + Environment.NewLine +
                    "An Exception is thrown.\n\tException Type:{0}\n\tError Message:{1}",
                    e.GetType().ToString(),
                    e.Message);
                throw;
            }


        }

        /// <summary>
        /// Unregister the app
        /// </summary>
        /// <param name="PID"></param>
        /// <param name="SID"></param>
        /// <returns></returns>
        public static bool UnregisterApp(string PID, string SID)
        {
            if (logSwitch.Level != TraceLevel.Off)
            {
                Trace.TraceInformation("UnregisterApp() is called for app={0}, user={1}", SID, PID);
            }
            // Stays false when the connection is not open or any exception occurs.
            bool result = false;

            try
            {
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        result = connection.TheService.UnregisterApp(PID, SID);
                    }
                }
                return result;
            }
            catch (System.ServiceModel.FaultException<WebExchangeServiceException> fe)
            {
                //gives back a WebExchnageException instead of an general SoaptException
                WebExchangeServiceException detail = fe.Detail;
                // Service faults are logged and not rethrown, so ReleaseResources carries on to
                // reset its state.
                Trace.TraceError("UnregisterApp failed " + Environment.NewLine +
                    "An Fault is thrown.\n\tFault code:{0}\n\tFault Reason:{1}\n\tOperation:{2}\n\tMessage:{3}",
                    fe.Code.ToString(),
                    fe.Reason.ToString(),
                    detail.Operation,
                    detail.ErrorMessage);
            }
            catch (Exception e)
            {
                Trace.TraceError("UnregisterApp failed " + Environment.NewLine +
                    "An Exception is thrown.\n\tException Type:{0}\n\tError Message:{1}",
                    e.GetType().ToString(),
                    e.Message);
            }

            // Only a successful service call can make this true.
            return result;
        }

        /// <summary>
        /// Retreive the encoded Security Key
        /// </summary>
        /// <returns></returns>
        public static string GetSecurityKey()
        {
            // Empty when the connection is closed or the call fails, and BuildClientKey then
            // throws "Cannot obtain Security Key".
            string strSecurityKey = string.Empty;

            try
            {
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        strSecurityKey = connection.TheService.GetSecurityKey();
                    }
                }
            }
            catch (Exception exp)
            {
                // The exception is only logged, and the caller sees an empty key.
                Trace.TraceError("Got Exception obtaing security key from Exchange Server" + exp);
            }

            return strSecurityKey;
        }

        /// <summary>
        /// Return URl of the web Explorer
        /// </summary>
        /// <returns></returns>
        public static string GetWebServerURI()
        {
            // Empty when the connection is closed or the call fails, and Init then throws "Cannot
            // obtain Exchange Web Server URI".
            string strWebServerURl = string.Empty;

            try
            {
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        strWebServerURl = connection.TheService.GetWebServerURL();
                    }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Got Exception " + e);
            }

            return strWebServerURl;
        }

        /// <summary>
        /// The tempToken is the one just obtained in LaunchBrowser, linking the checkout to that
        /// session.
        /// </summary>
        internal static bool SendLicenseCheckoutNotification(string tempToken, string pid, string SID)
        {
            try
            {
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        connection.TheService.LicenseCheckedOut(tempToken, pid, SID);
                    }
                }
                // True also when the connection was not open. Only an exception gives false, which
                // makes LaunchBrowser check the license back in.
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to notify Exchange that license is checked out " + e);
                return false;
            }
        }

        internal static int GetHeartbeatInterval()
        {
            try
            {
                // Stays 0 when the connection is not open, so the method then returns 0.
                int poll = 0;
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        poll = connection.TheService.GetHeartbeatInterval();
                    }
                }
                // The service value is scaled by 1000, for example 30 becomes 30000.
                return poll * 1000;
            }
            catch (System.ServiceModel.FaultException<WebExchangeServiceException> fe)
            {
                //gives back a WebExchnageException instead of an general SoaptException
                WebExchangeServiceException detail = fe.Detail;
                Trace.TraceError("Error obtaining heartbeat interval ->" + Environment.NewLine +
                    "An Fault is thrown.\n\tFault code: {0}\n\tFault Reason: {1}\n\tOperation: {2}\n\tMessage: {3}",
                    fe.Code.ToString(),
                    fe.Reason.ToString(),
                    detail.Operation,
                    detail.ErrorMessage);
                // Unlike the lookups above, failures here propagate to the caller after logging.
                throw;
            }
            catch (Exception e)
            {
                Trace.TraceError("Error obtaining heartbeat interval ->" + Environment.NewLine +
                    "An Exception is thrown.\n\tException Type: {0}\n\tError Message: {1}",
                    e.GetType().ToString(),
                    e.Message);
                throw;
            }
        }

        /// <summary>
        /// to keep track if Exchnage server is shutted down
        /// issue #19435: Elearning license should be checked in when exchange is shutting down
        /// </summary>
        /// <param name="PID"></param>
        /// <param name="SID"></param>
        /// <returns></returns>
        internal static bool isElearningEnded(string PID, string SID)
        {
            if (logSwitch.Level != TraceLevel.Off)
            {
                Trace.TraceInformation("isElearningEnded() is started for process= {0}, SID={1}", SID, PID);
            }
            // False when the connection is not open. Exceptions are rethrown rather than folded
            // into this value.
            bool result = false;

            try
            {
                using (IMarketplaceServices<IWebExchangeContract> connection = MarketplaceServices<IWebExchangeContract>.Connect())
                {
                    if (connection.IsOpen)
                    {
                        result = connection.TheService.isElearningEnded(PID, SID);
                    }
                }
                return result;
            }
            catch (System.ServiceModel.FaultException<WebExchangeServiceException> fe)
            {
                //gives back a WebExchnageException instead of an general SoaptException
                WebExchangeServiceException detail = fe.Detail;
                Trace.TraceError("Error obtaing isElearningEnded." + Environment.NewLine +
                    "An Fault is thrown.\n\tFault code:{0}\n\tFault Reason:{1}\n\tOperation:{2}\n\tMessage:{3}",
                    fe.Code.ToString(),
                    fe.Reason.ToString(),
                    detail.Operation,
                    detail.ErrorMessage);
                // The rethrow reaches ExchangeAgentImpl.isElearningEnded's caller with its
                // original stack trace.
                throw;
            }
            catch (Exception e)
            {
                Trace.TraceError("Error obtaing isElearningEnded." + Environment.NewLine +
                    "An Exception is thrown.\n\tException Type:{0}\n\tError Message:{1}",
                    e.GetType().ToString(),
                    e.Message);
                throw;
            }
        }
    }
}
