/*
 * Builds a browser URL from a session token and either the web server base address or a page
 * address supplied by the caller, then opens that URL in a browser. StartBrowser is the entry
 * point. It rejects an empty base address or an empty token. It then builds the URL with
 * PrepareTargetURL when no page is given, or with PrepareTargetURLPredefined when one is, after
 * validateTargetUrl checks the page against the base address. Finally it hands the URL to
 * LaunchBrowser. LaunchBrowser either lets the shell open the URL through
 * LaunchDefaultTabbedBrowser, or it reads the default browser executable from the registry with
 * GetDefaultBrowserPath and starts it with a new-window argument. LaunchBrowser catches its
 * exceptions and reports them as false plus an ExchangeError, while the static logSwitch and
 * isWebServerUrlPathValid are shared by every caller.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Web;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ExchangeAgent
{
    /// <summary>
    /// Launch the default system browser to access the Web Exchnage
    /// It uses temp Token obtained from and constructs the target URL
    /// </summary>
    public sealed class BrowserLuncher
    {
        /// <summary>
        /// Set log level to Trace if not logLevelSwitch value is overridden by application
        /// To set log level lodSwitch=4, trace messages.Error/Warnign messages will be sent to output console.
        /// Switch level values: 0-Off 1-Critical 2-Info 3-Warning 4-Trace
        /// </summary>
        private static TraceSwitch logSwitch = new TraceSwitch("logLevelSwitch", "Belnelia log level switch in the config file");

        /// <summary>
        /// Flag indicating is Web server page base address is valid
        /// </summary>
        private static bool isWebServerUrlPathValid = false;

        /// <summary>
        /// Returns true only when a URL was built and the launch reported success, and er is
        /// assigned on every path, with NO_ERROR on success. An empty urlInput selects the base
        /// address plus optional search text. Otherwise the caller's page is used and searchString
        /// is ignored. isTab is passed unchanged to LaunchBrowser as asTab.
        /// </summary>
        internal static bool StartBrowser(string webServerBaseURI, string temToken, string urlInput, out ExchangeError er, string searchString = "", bool isTab = true)
        {
            if (logSwitch.Level != TraceLevel.Off)
            {
                Trace.TraceInformation("StartBrowser() is started");
            }
            // Both inputs are checked before any URL work, so an empty base address or token never
            // reaches UriBuilder.
            if (String.IsNullOrEmpty(webServerBaseURI))
            {
                er = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, "No Web Server base URL provided", "");
                return false;
            }
            if (String.IsNullOrEmpty(temToken))
            {
                er = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, "No Session Token provided", "");
                return false;
            }
            string target = string.Empty;
            // Only PrepareTargetURLPredefined fills reason; on the search path it stays empty.
            string reason = string.Empty;
            if (String.IsNullOrEmpty(urlInput))
            {
                target = PrepareTargetURL(webServerBaseURI, temToken, searchString);
            }
            else
            {
                target = PrepareTargetURLPredefined(webServerBaseURI, temToken, urlInput, out reason);
            }
            // PrepareTargetURL always produces a non-empty string for a base address UriBuilder
            // accepts, so in practice this catches a page address rejected by validation, whose
            // explanation travels in reason.
            if (String.IsNullOrEmpty(target))
            {
                er = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, "Failed to generate target URI", reason);
                return false;
            }
            // LaunchBrowser has already filled er with the failure details, so it is returned as
            // is.
            if (!LaunchBrowser(target, out er, isTab))
            {
                return false;
            }
            er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
            if (logSwitch.Level != TraceLevel.Off)
            {
                Trace.TraceInformation("StartBrowser() is successful");
            }
            return true;
        }

        /// <summary>
        /// Assume that ExchangeAgent will connect to Exchange server and get the proper URl to Marketplace install root
        ///  Construct target URL that will be passed to the browser for exchange and authentication
        /// </summary>
        /// <param name="webServerBaseUri"></param>
        /// <param name="sessionToken"></param>
        /// <param name="searchString"></param>
        /// <returns></returns>
        public static string PrepareTargetURL(string webServerBaseUri, string sessionToken, string searchString = "")
        {
            // A malformed base address makes UriBuilder throw, and the exception propagates out of
            // this method.
            UriBuilder builder = new UriBuilder(webServerBaseUri);
            NameValueCollection queryString = HttpUtility.ParseQueryString(string.Empty);
            queryString["skey"] = sessionToken;
            if (!String.IsNullOrEmpty(searchString))
            {
                queryString["s"] = searchString;
            }
            // UriBuilder's string form otherwise writes the scheme's default port explicitly, such
            // as :443. Port -1 leaves it out.
            if (builder.Uri.IsDefaultPort)
            {
                builder.Port = -1;
            }
            // Assigning Query replaces any query already present on the base address, so only skey
            // and s remain.
            builder.Query = queryString.ToString();
            return builder.ToString();
        }

                
        /// <summary>
        /// Returns an empty string with a reason when urlInput is not an absolute address under the
        /// base address. Otherwise it returns urlInput with skey added to its query, keeping any
        /// existing parameters.
        /// </summary>
        public static string PrepareTargetURLPredefined(string webServerBaseUri, string sessionToken, string urlInput, out string reason)
        {
            // check if web server url path is valid
            isWebServerUrlPathValid = validateTargetUrl(webServerBaseUri, urlInput);
            // validateTargetUrl has just stored its result in the shared static flag as well as
            // returning it.
            if (!isWebServerUrlPathValid)
            {
                reason = "Invalid URL. Must point to right Web Exchange site";
                return string.Empty;
            }
            // Only reached for an absolute address that passed validation, so UriBuilder accepts
            // it here.
            UriBuilder builder = new UriBuilder(urlInput);
            // The Query getter includes the leading '?', so a length above 1 means real parameters
            // exist. Substring(1) drops that '?' because the setter adds it back. For example,
            // ?x=1 becomes x=1&skey=TOKEN.
            if (builder.Query != null && builder.Query.Length > 1)
            {
                // In this branch the token is concatenated as given, while the else branch
                // URL-encodes it through the collection.
                string token = "skey=" + sessionToken;
                builder.Query = builder.Query.Substring(1) + "&" + token;
            }
            else
            {
                // With no existing query, the result is built the same way as in PrepareTargetURL.
                NameValueCollection queryString = HttpUtility.ParseQueryString(string.Empty);
                queryString["skey"] = sessionToken;
                if (builder.Uri.IsDefaultPort)
                {
                    builder.Port = -1;
                }
                builder.Query = queryString.ToString();
            }
            // reason is cleared so the caller sees an empty explanation on success.
            reason = string.Empty;
            return builder.Uri.ToString();
        }

        internal static bool validateTargetUrl(string webServerBaseUri, string urlInput)
        {
            Uri baseUri, targetUri;
            return isWebServerUrlPathValid = Uri.TryCreate(webServerBaseUri, UriKind.Absolute, out baseUri)
                && Uri.TryCreate(urlInput, UriKind.Absolute, out targetUri)
                && Uri.Compare(baseUri, targetUri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0
                && targetUri.AbsolutePath.StartsWith(baseUri.AbsolutePath, StringComparison.Ordinal);
        }

        /// <summary>
        /// Launch the default system browser and navigate to URL.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="exchangeError"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static bool LaunchBrowser(string target, out ExchangeError exchangeError, bool asTab = true)
        {
            // result is only set on the fall-through after the chrome, iexplore or firefox
            // branches; every other path returns directly.
            bool result = false;
            try
            {
                // A tab request skips the registry and lets the shell open the URL in whichever
                // browser it chooses.
                if (asTab)
                {
                    if (!LaunchDefaultTabbedBrowser(target, out exchangeError))
                    {
                        return false;
                    }
                    exchangeError = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                    if (logSwitch.Level != TraceLevel.Off)
                    {
                        Trace.TraceInformation("LaunchBrowser() is successful");
                    }
                    return true;
                }

                // The registry lookup is used only for a new-window launch.
                string path = GetDefaultBrowserPath();
                // GetDefaultBrowserPath returns empty on any registry failure, and this falls back
                // to the shell launch instead of failing.
                if (string.IsNullOrEmpty(path))
                {
                    if (!LaunchDefaultTabbedBrowser(target, out exchangeError))
                    {
                        return false;
                    }
                    else
                    { 
                        exchangeError = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                        if (logSwitch.Level != TraceLevel.Off)
                        {
                            Trace.TraceInformation("LaunchBrowser() is successful");
                        }
                        return true;
                    }
                
                }                
                // The chrome and firefox branches use this Process object, while the iexplore
                // branch replaces it with the one Process.Start returns.
                Process proc = new Process();
                proc.StartInfo.FileName = path;

                // The path is matched in order against chrome, iexplore and firefox with
                // case-sensitive Contains. A path matching none of them, including the literal
                // "Edge", goes to the shell launch below.
                if (path.Contains("chrome"))
                {
                    proc.StartInfo.Arguments = target + " --new-window";
                    proc.Start();
                }
                else if (path.Contains("iexplore"))
                {
                    // Double quotes in the URL become %22 so the whole URL stays inside the single
                    // quoted argument.
                    proc = Process.Start(new ProcessStartInfo(path, String.Format(@"-noframemerging -nosessionmerging  ""{0}""", target.Replace("\"", "%22"))));
                    // A process that has already exited right after start is reported as a launch
                    // error with its exit code.
                    if (proc.HasExited)
                    {
                        exchangeError = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, "Browser Process started and exited with code " + proc.ExitCode, "");
                        return false;
                    }
                }
                else if (path.Contains("firefox"))
                {
                    proc.StartInfo.Arguments = " -new-window " + target;
                    proc.Start();
                    if (proc.HasExited)
                    {
                        exchangeError = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, "Browser Process started and exited with code " + proc.ExitCode, "");
                        return false;
                    }
                }
                else
                {
                    // Any other browser, including the "Edge" value from GetDefaultBrowserPath, is
                    // opened through the shell, and its error is returned unchanged.
                    return LaunchDefaultTabbedBrowser(target, out exchangeError);
                }

                exchangeError = new ExchangeError(ErrorCode.NO_ERROR, "", "");
                if (logSwitch.Level != TraceLevel.Off)
                {
                    Trace.TraceInformation("LaunchBrowser() is successful");
                }
                result = true;
            }
            catch (Win32Exception W1Exception)
            {
                // A Win32Exception carrying this particular HRESULT is reported as
                // BROWSER_NOT_EXISTS_ERROR, and any other Win32 failure becomes
                // BROWSER_LAUNCH_ERROR.
                if (W1Exception.ErrorCode == -2147467259)
                {
                    exchangeError = new ExchangeError(ErrorCode.BROWSER_NOT_EXISTS_ERROR, W1Exception.Message, "");
                    Trace.TraceError("Browser launch failed Win32. ", W1Exception);
                }
                else
                {
                    exchangeError = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, W1Exception.Message, "");
                    Trace.TraceError("Browser launch failed. ", W1Exception);
                }
                return false;

            }
            catch (Exception exp)
            {
                // Non-Win32 failures keep their stack trace in the returned error.
                exchangeError = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, exp.Message, exp.StackTrace);
                Trace.TraceError("Browser launch failed. ", exp);
                return false;
            }
            return result;
        }


        /// <summary>
        /// Access registry to find the default browser path
        /// </summary>
        /// <returns>browser path</returns>
        public static string GetDefaultBrowserPath()
        {
            // Per-user URL association key for the http scheme, whose UserChoice subkey holds the
            // chosen ProgId.
            string path = @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http";
            // $BROWSER$ is replaced by the ProgId to find that ProgId's open command under
            // HKEY_CLASSES_ROOT.
            string commandKey = @"$BROWSER$\shell\open\command";
            RegistryKey ofCurrentUser;
            // Read the default browser from HKEY_CURRENT_USER
            RegistryKey ofCurrentUserBrowser = null;
            try
            {
                // Opened read-only. A missing UserChoice key yields null and selects the
                // machine-level lookup below.
                ofCurrentUserBrowser = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path + @"\UserChoice", false);
                if (ofCurrentUserBrowser != null)
                {
                    // A missing ProgId value makes ToString throw, which the catch turns into an
                    // empty result.
                    string browsername = ofCurrentUserBrowser.GetValue("ProgId").ToString();
                    ofCurrentUserBrowser.Close();

                        // The Edge ProgId has no usable command path here, so the name "Edge" is
                        // returned in place of a path.
                        if (browsername.Equals(Constants.EDGE_PROG_ID))         //"AppXq0fevzme2pys62n3e0fbqa7peapykr8v"
                        {
                        return "Edge";
                    }
                    string commandLM = commandKey.Replace("$BROWSER$", browsername);
                    // If the ProgId has no open command key, cmdLM is null, and the resulting
                    // exception also ends in an empty result.
                    RegistryKey cmdLM = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(commandLM, false);

                    // The default value of the command key is reduced to its first quoted segment,
                    // the executable path.
                    string cleanPath = CleanifyBrowserPath(cmdLM.GetValue(null) as string);
                    cmdLM.Close();
                    return cleanPath;
                }
                else
                {
                    // Without a per-user choice, the HTTP scheme's machine-level open command is
                    // used. If that key is absent, the default value of the per-user association
                    // key itself is read instead.
                    RegistryKey ofLocalMachine = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"HTTP\shell\open\command", false);

                    if (ofLocalMachine == null)
                    {
                        ofCurrentUser = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(path, false);
                        ofLocalMachine = ofCurrentUser;
                    }

                    string cleanPath = CleanifyBrowserPath(ofLocalMachine.GetValue(null) as string);
                    ofLocalMachine.Close();
                    return cleanPath;
                }
            }
            catch(Exception e)
            {
                // Every failure collapses to an empty string, which LaunchBrowser treats as "use
                // the shell".
                return "";
            }
        }

        private static string CleanifyBrowserPath(string p)
        {
            // Takes the text between the first two double quotes. For example, "C:\Apps\x.exe" --
            // "%1" splits into ["", "C:\Apps\x.exe", " -- ", "%1", ""] and gives C:\Apps\x.exe.
            // Input without a quote leaves one element and index 1 throws, and null also throws.
            // Both are caught by GetDefaultBrowserPath.
            return p.Split('"')[1];
        }

        /// <summary>
        /// Synchronized on a static method locks the BrowserLuncher type, the same lock
        /// LaunchBrowser holds when it calls this method. Monitor locks are re-entrant, so that
        /// nested call does not block.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private static bool LaunchDefaultTabbedBrowser(string target, out ExchangeError er)
        {
            // Process.Start with a URL goes through the shell. It can return null when no new
            // process is created, for example when the URL is handed to a running browser, and
            // that case counts as success.
            var browserProc = Process.Start(target);
            if (browserProc != null && browserProc.HasExited)
            {
                er = new ExchangeError(ErrorCode.BROWSER_LAUNCH_ERROR, "Browser Process started and exited with error code " + browserProc.ExitCode, "");
                return false;
            }

            er = new ExchangeError(ErrorCode.NO_ERROR, "", "");
            return true;
        }
    }
}
