/*
 * Holds one process-wide agent that prepares a user session with the Exchange service and opens
 * the Web Exchange in a browser under license control. Init runs once and gathers the machine
 * name, the Windows identity, a client key, the process id and the web server base address.
 * LaunchBrowser gets a temporary token through ExchangeConnector and checks the license through
 * LicenseManager, checking out an eLearning license if needed. It then hands everything to
 * BrowserLuncher.StartBrowser. The static entry points Initialize, StartBrowser, StartBrowserUrl
 * and OnShutdown all act on the single instance from GetExchangeAgent. ReleaseResources ends the
 * session and clears isInitialized so the next launch runs Init again.
 */
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Net;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Http;
using WebSearchObjects;
using System.ComponentModel;

namespace ExchangeAgent
{
    /// <summary>
    /// Implementation of the ExhcnageAgent provides interface to Exchange server and B
    /// browser launcher functionality
    /// </summary>
    public sealed class ExchangeAgentImpl : IExchangeAgent
    {
        /// <summary>
        /// Set log level to Trace if not ExchnageAgentSwitch value is overridden by application
        /// To set log level ExchnageAgentSwitch=4, trace messages.Error/Warnign messages will be sent to output console.
        /// Switch level values: 0-Off 1-Critical 2-Info 3-Warning 4-Trace
        /// </summary>
        private static TraceSwitch logSwitch = new TraceSwitch("ExchangeAgentSwitch", "Trace ExchangeAgent");
        /// <summary>
        /// Created by the first GetExchangeAgent call and kept for the life of the process.
        /// ReleaseResources resets its state rather than discarding it.
        /// </summary>
        private static ExchangeAgentImpl ExchangeAgentImplInst = null;

        private static HttpClient client = new HttpClient();
        /// <summary>
        /// Set only at the very end of Init, so an exception part-way leaves it false and the next
        /// call retries all of Init. ReleaseResources clears it again.
        /// </summary>
        private bool isInitialized = false;
        /// <summary>
        /// Created on the first LaunchBrowser call that gets a token. CheckInElearningLicense reads
        /// null as "no license was ever touched".
        /// </summary>
        private LicenseManager lm;

        /// <summary>
        /// Replaced by the Windows account name when GetCurrentUser succeeds, and otherwise kept as
        /// the unknown-user marker.
        /// </summary>
        private string currentUser = Constants.UNKNOWN_USER;
        private string userSID = string.Empty;

        /// <summary>
        /// Filled by Init from the Exchange service. Init throws rather than leaving it empty.
        /// </summary>
        private string webServerBaseURI = "";
        private string clientKey = null;
        private string processId = string.Empty;
        private string domain = string.Empty;
        /// <summary>
        /// Becomes true after the first successful launch. StartBrowserUrl passes it as isTab, and
        /// ReleaseResources calls UnregisterApp only when it is true.
        /// </summary>
        private bool isFirstBrowserStarted = false;
        /// <summary>
        /// none means no language chosen yet, and LaunchBrowser fills it only in that state.
        /// </summary>
        private SupportedLanguage lang = SupportedLanguage.none;
        private string userId = string.Empty;

        /// <summary>
        /// Get a single instance of the closs
        /// </summary>
        /// <returns></returns>
        public static ExchangeAgentImpl GetExchangeAgent()
        {
            if (ExchangeAgentImplInst == null)
            {
                ExchangeAgentImplInst = new ExchangeAgentImpl();
            }

            return ExchangeAgentImplInst;
        }

        /// <summary>
        /// Perfoms initialization of ExchangeAgent and RoadShow objects. Upon success more RoadShow components
        /// may be visualized within the RoadShow instance. The CP user stay logged on to the Exchange unless
        /// ExchangeAgent's ReleaseResources() is called and Marketplace logout is performed if any.
        /// </summary>
        /// <param name="er">returns error code and error description</param>
        /// <returns>true if initialized successfully</returns>
        public static bool Initialize(out ExchangeError er, SupportedLanguage lang = SupportedLanguage.none)
        {
            try
            {
                // Any exception from Init, such as a missing web server address or security key,
                // is reported as CONNECTION_ERROR with its message and stack trace.
                GetExchangeAgent().Init(lang);
                er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                return true;
            }
            catch (Exception e)
            {
                er = new ExchangeError(ErrorCode.CONNECTION_ERROR, e.Message, e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Starts the browser and browses to  URL of UI page
        /// </summary>
        /// <param name="appName">Product name}</param>
        /// <param name="appVersion">Product version</param>
        /// <param name="er">returns error code and error description</param> 
        /// <param name="lang"> Language from enum csSupportedLanguage</param>
        /// <param name="searchString">Optional string to pass to search</param>
        /// <returns>true if browser was started successfully</returns>
        public static bool StartBrowser(ProductName appName, ProductVersion appVersion, bool isELearning, out ExchangeError er, SupportedLanguage lang = SupportedLanguage.en, string searchString = "")
        {
            // An empty url makes BrowserLuncher open the base page with the optional search text.
            return StartBrowserUrl(appName, appVersion, string.Empty, isELearning, out er, lang, searchString);
        }

        /// <summary>
        /// Starts the browser and browses to  URL of UI page
        /// </summary>
        /// <param name="appName">Product name}</param>
        /// <param name="appVersion">Product version</param>
        /// <param name="url">fully qualified URL used to browser to, if empty the URL of the adwendat guided search is used</param>
        /// <param name="er">returns error code and error description</param>
        /// <param name="searchString">Optional string to pass to search only if no url is provided</param>
        /// <returns>true if browser was started successfully</returns>
        public static bool StartBrowserUrl(ProductName appName, ProductVersion appVersion, string url, bool isElearning, out ExchangeError er, SupportedLanguage lang = SupportedLanguage.en, string searchString = "")
        {
            var eai = GetExchangeAgent();
            // isTab is the first-launch flag. The first successful launch in a process therefore
            // uses isTab false, meaning the registry browser in a new window, and later launches
            // use true, meaning the shell opens a tab.
            var r = eai.LaunchBrowser(appName, appVersion, url, isElearning, out er, searchString, eai.isFirstBrowserStarted, lang);
            if (r)
            {
                eai.isFirstBrowserStarted = true;
            }

            return r;
        }

        /// <summary>
        /// Shutdown roadshow and release resources
        /// </summary>
        /// <returns></returns>
        public static void OnShutdown()
        {
            ExchangeError err;
            // The release error is not reported to the caller.
            GetExchangeAgent().ReleaseResources(out err);
        }


        /// <summary>
        /// Launch default browser. Must call Init() first
        /// exposed public for test purpose only
        /// </summary>
        /// <param name="appName"></param>
        /// <param name="appVersion"></param>
        /// <param name="exchangeError"></param>
        /// <returns></returns>
        public bool LaunchBrowser(ProductName appName, ProductVersion appVersion, string url, bool isElearning, out ExchangeError er, string searchString = "", bool isTab = true, SupportedLanguage lang=SupportedLanguage.none)
        {
            // Steps run in order: initialise, get the token, verify the license, handle eLearning,
            // then launch. Any failure returns false with er set, and only the launch failure
            // gives back an eLearning license.
            Trace.TraceInformation("LaunchBrowser() is started for app {0} and version {1}", appName, appVersion);
            string tempToken;
            ExchangeError lmErr;
            try
            {
                // Only the first known language is kept. When Init runs below, though, it sets
                // lang to this call's argument.
                if (this.lang == SupportedLanguage.none)
                {
                    this.lang = lang;
                }
                if (!isInitialized)
                {
                    // Init signals failure by throwing, which the catch below turns into
                    // CONNECTION_ERROR.
                    Init(lang);
                }

                if (!isInitialized)
                {
                    er = new ExchangeError(ErrorCode.CONNECTION_ERROR, "Initialization failed", "");
                    return false;
                }

                // Uses the ids collected by Init. An empty result means the service connection was
                // not open.
                tempToken = ExchangeConnector.GetTempToken(processId, userSID, appName, appVersion, clientKey, currentUser,domain, userId, lang);
				
                if (string.IsNullOrEmpty(tempToken))
                {
                    er = new ExchangeError(ErrorCode.CONNECTION_ERROR, "Session token is not avalable", "");
                    return false;
                }
            }
            catch (Exception e)
            {
                er = new ExchangeError(ErrorCode.CONNECTION_ERROR, e.Message, e.StackTrace);
                return false;
            }

            // One LicenseManager serves every later launch and ReleaseResources.
            if (lm == null)
            {
                lm = new LicenseManager();
            }
            // The license manager's own error is returned unchanged when no license exists for
            // appName.
            if (!lm.VerifyLicenseExists(appName, out lmErr))
            {
                er = lmErr;
                return false;
            }

            // A normal launch is refused while an eLearning license is checked out, so the two
            // modes do not run together.
            if (!isElearning && lm.GetIsElerningCheckedOut())
            {
                er = new ExchangeError(ErrorCode.WRONG_ARGUMENT, "ELearning settings is changed!", "");
                return false;
            }

            if (isElearning)
            {
                // An existing checkout is reused, without a second checkout or notification.
                if (lm.GetIsElerningCheckedOut())
                {
                    Trace.TraceInformation("eLearning License is already checked out.");             
                }
                else if (lm.CheckOutELearningLicense(out lmErr))
                {
                    // send Exchange notification
                    if (!ExchangeConnector.SendLicenseCheckoutNotification(tempToken, processId, userSID))
                    {
                        // If the service could not be notified, the checkout is undone by checking
                        // the license back in.
                        ExchangeError e;
                        lm.CheckInELearningLicense(out e);
                        Trace.TraceWarning("Failed to SendLicenseCheckoutNotification for eLearning license");
                    }
                    // The poller is started after a successful checkout.
                    LicensePoller.Instance.StartPoller();
                }
                else
                {
                    // A failed checkout is only logged, and the browser launch still proceeds.
                    Trace.TraceError("Failed to checout eLearning license");
                }
            }

            // StartBrowser fills er with the launch failure, which is returned to the caller.
            if (!BrowserLuncher.StartBrowser(webServerBaseURI, tempToken, url, out er, searchString, isTab))
            {
                // check in license
                if (isElearning && lm.GetIsElerningCheckedOut())
                {
                    // Any checked-out eLearning license is returned here, including one checked
                    // out by an earlier launch.
                    Trace.TraceInformation("eLearning License already checked out but browser launch failed!. Checking license back in");
                    ExchangeError e;
                    lm.CheckInELearningLicense(out e);
                }
                return false;
            }

            isFirstBrowserStarted = true;
            er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
            return true;
        }


        /// <summary>
        /// Assume the user has already been authenticated somehow and has valid SOLID certificate
        /// established. It doesn't not matter how the authentication was performed - the program can
        /// stop running and reach back later stateless
        /// </summary>
        internal void Init(SupportedLanguage language = SupportedLanguage.en)
        {
            // Repeated calls do nothing until ReleaseResources clears the flag.
            if (isInitialized)
            {
                return;
            }

            Trace.TraceInformation("Init() is called for language " + language);
            lang = language;
            // Must run before GetCurrentUser, because the user id hash includes domain.
            domain = GetFQDN();
            GetCurrentUser();

            // Throws when the service gives no security key, leaving isInitialized false.
            clientKey = BuildClientKey();

            processId = GetProcessId();
            // An empty address means the service call failed or its connection was not open, and
            // it stops initialisation below.
            webServerBaseURI = ExchangeConnector.GetWebServerURI();

            if (String.IsNullOrEmpty(webServerBaseURI))
            {
                throw new ApplicationException("Cannot obtain Exchange Web Server URI");
            }

            isInitialized = true;
        }

        private string BuildClientKey()
        {
            Trace.TraceInformation("BuildClientKey() is called");
            // The server sends the key as Base64 Triple DES ciphertext.
            string urlEncodedKey = ExchangeConnector.GetSecurityKey();
            if (String.IsNullOrEmpty(urlEncodedKey))
            {
                throw new ApplicationException("Cannot obtain Security Key");
            }
            Trace.TraceInformation("BuildClientKey() is finished");
            // The client key is the decrypted server key followed by APP_PASSCODE_KEY.
            return Decryptor.Decrypt(urlEncodedKey) + Constants.APP_PASSCODE_KEY;
        }

        private string GetProcessId()
        {
            return Process.GetCurrentProcess().Id.ToString();
        }

        /// <summary>
        /// Perform end of session tasks.
        /// </summary>
        public void ReleaseResources(out ExchangeError err)
        {
            Trace.TraceInformation("ExchangeAgent - ReleaseResources is called");

            try
            {
                // lm is null when no launch got as far as the license check, so there is nothing
                // to release.
                if (lm != null)
                {
                    lm.ReleaseLicense();
                }

                // err is assigned by this call on every path, so it is defined even when the steps
                // below do not throw.
                if (CheckInElearningLicense(out err))
                {
                    Trace.TraceInformation("Elearning License have been checked in");
                }

                LicensePoller.Instance.StopPoller();

                // Only a process that actually opened a browser is unregistered from the service.
                if (isFirstBrowserStarted)
                {
                    ExchangeConnector.UnregisterApp(processId, userSID);
                }

            }
            catch (Exception e)
            {
                Trace.TraceError("ExchangeAgent - Exception on releasing resources", e);
                // Any exception in the steps above replaces err with UNHANDLED_ERROR, and the
                // remaining steps are skipped.
                err = new ExchangeError(ErrorCode.UNHANDLED_ERROR, "", "");
            }
            // Reset even after an exception, so the next launch re-runs Init.
            isInitialized = false;
        }

        internal bool CheckInElearningLicense(out ExchangeError er)
        {
            er = new ExchangeError(ErrorCode.NO_ERROR, "", "");

            // With no LicenseManager there is nothing to check in, and that counts as success.
            if (lm == null) // no call to launch browser
            {
                Trace.TraceInformation("No License check in because no browser launching have occured");
                return true;
            }

            ExchangeError licErr;
            lm.CheckInELearningLicense(out licErr);
            // Success is judged by the error code the license manager returns, not by an
            // exception.
            if (licErr.errCode.Equals(ErrorCode.NO_ERROR))
            {
                Trace.TraceInformation("License checkin is performed.");
                return true;
            }
            else
            {
                Trace.TraceInformation("License checkin failed." + licErr.errCode + "\n" + licErr.description + licErr.stackTrace);
                er = licErr;
                return false;
            }
        }

        /// <summary>
        /// Fetches the current user logged into system
        /// </summary>
        /// <returns></returns>
        public string GetCurrentUser()
        {
            Trace.TraceInformation("GetCurrentUser is called");
            try
            {
                // Besides returning userId, this fills the currentUser and userSID fields that
                // Init and LaunchBrowser later send to the service.
                WindowsIdentity wi = WindowsIdentity.GetCurrent();
                currentUser = wi.Name;
                userSID = wi.Owner.Value;
                // Hashes domain, account name and SID together, so the same account on the same
                // machine always gets the same id. For example, domain "pc1.corp" and user
                // "CORP\\ann" hash the text "pc1.corpCORP\\annS-1-…".
                userId = UserHelper.ComuteMd5Hash(domain + currentUser + userSID);
            }
            catch (Exception e)
            {
                // We can not get de username (access issue) so we need to generate a random user id
                using (var evtLogger = new EventLog("Application"))
                {
                    Trace.TraceInformation("Trace Error retreiving current user." + e.Message);
                    // When the identity cannot be read, a fresh id from a GUID is used instead, so
                    // it differs between runs.
                    userId = UserHelper.GetUserIdFromGuid();
                }
               
                Trace.TraceInformation("Current UserId = " + userId);
            }
            return userId;
        }

        public string GetLocalIPv4(NetworkInterfaceType _type)
        {
            string output = "";
            // Returns each IPv4 address of interfaces of the given type that are up and have at
            // least one gateway, each written as "[address] " with a trailing space. It returns an
            // empty string when nothing matches.
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties adapterProperties = item.GetIPProperties();

                    if (adapterProperties.GatewayAddresses.FirstOrDefault() != null)
                    {
                        foreach (UnicastIPAddressInformation ip in adapterProperties.UnicastAddresses)
                        {
                            if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                                output += "[" + ip.Address.ToString() + "] ";
                            }
                        }
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Retrieve public IP address of host computer
        /// </summary>
        /// <param name="serviceUrl">service URL</param>
        /// <returns>public IP address</returns>
        public string GetPublicIp(string serviceUrl = "https://checkip.amazonaws.com/")
        {
            try
            {
                // Returns the service's response text with newlines removed. Any failure gives
                // null.
                return new WebClient().DownloadString(serviceUrl).Replace("\n", "");
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Retrieve fully qualified name of host computer by computing domain of host computer and appending it to HOST name
        /// used for location based searching
        /// </summary>
        /// <returns></returns>
        public string GetFQDN()
        {
            try
            {
                string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
                string hostName = Dns.GetHostName();
                string strFDQN = "";
                // With host "pc1" and domain "corp.local" the result is "pc1.corp.local". A host
                // name that already contains the domain is used as is. An empty domain is always
                // "contained", so the bare host name is used.
                if (!hostName.Contains(domainName))
                {
                    strFDQN = hostName + "." + domainName;
                }
                else
                {
                    strFDQN = hostName;
                }

                if (string.IsNullOrEmpty(strFDQN))
                {
                    // Falls back to the NetBIOS machine name if both parts were empty.
                    strFDQN = Environment.MachineName;
                }

                // Lower-cased, so the same machine always produces the same text for the user id
                // hash.
                return strFDQN.ToLower();
            }
            catch (Exception e)
            {
                Trace.TraceError("Failed to obtain domain", e);
                // Failure gives an empty domain, which still feeds the user id hash.
                return string.Empty;
            }
        }

        internal bool isElearningEnded()
        {
            // Asks the service whether the eLearning session of this process and user has ended.
            // Exceptions from the service reach the caller.
            return ExchangeConnector.isElearningEnded(processId, userSID);
        }
    }    
}
