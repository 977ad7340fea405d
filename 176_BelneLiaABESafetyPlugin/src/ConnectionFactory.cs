using Microsoft.Practices.Composite.Logging;
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace BelneLia.ABE.SafetyPlugin
{
    internal static class ConnectionFactory
    {
        /// <summary>
        /// A Uri is Solo only when it is loopback and its port is outside 80-99. Every other Uri is
        /// treated as a regular server.
        /// </summary>
        private static bool _IsSoloUri(Uri uri)
        {
            //Return true if this Uri is a Solo URL
            //(i.e. a localhost address with a port outside 80-99).
            if (uri.IsLoopback)
            {
                // Loopback ports 80 through 99 count as a regular server, not Solo. For example,
                // localhost:85 is treated as a server and localhost:8080 as Solo.
                if ((uri.Port >= 80) && (uri.Port < 100))
                {
                    //Port 80 at localhost is IIS.
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This method will run a GET request to the server with the default credentials.
        /// If the server requires credentials, the GET will receive a 401 Unauthorized
        /// status and then return TRUE.
        /// If no 401 is received, meaning the server will not require credentials in
        /// the real making of requests, then return FALSE.
        /// </summary>
        internal static async Task<bool> DoesServerRequireCredentials(string serverAddress)
        {
            var uri = new Uri(serverAddress);

            //If this is a local Solo, it will never need credentials.
            if (_IsSoloUri(uri))
            {
                return false;
            }

            //If this is a regular server, make a basic HTTP Get request.
            var request = WebRequest.Create(uri);
            request.UseDefaultCredentials = true; //Equivalent: CredentialCache.DefaultCredentials
            request.Method = "GET";

            WebResponse response = null;

            try
            {
                response = await request.GetResponseAsync();
                // The status code is not examined. Any response that does not throw means no 401
                // was seen, so the method returns false.
                var statusCode = ((HttpWebResponse)response).StatusCode;
                response.Dispose();
            }
            catch (Exception ex)
            {
                // Prefer the response carried by a WebException; the local response is only a
                // fallback. A 401 arriving this way means the server wants credentials, and any
                // other failure propagates to the caller.
                var httpWebResponse = ((ex as WebException)?.Response ?? response) as HttpWebResponse;
                if (httpWebResponse != null &&
                    httpWebResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return true;
                }
                else
                {
                    throw;
                }
            }

            return false;
        }

        /// <summary>
        /// This method will do a series of GET requests at the entered server address
        /// while checking for connectivity problems or redirects.
        /// </summary>
        internal static async Task<ApplyResult> ValidateServerUrl(string serverAddress)
        {
            //Save the server address in case the entry gets clobbered for autocompletion.
            string originalServerAddress = serverAddress;

            //Prepend http:// if necessary.
            if (!serverAddress.StartsWith("http"))
            {
                // The prefix check only looks at the leading "http". An entry like "httpfoo"
                // therefore gets no scheme prepended.
                serverAddress = SystemEnvironment.DefaultUrlScheme() + serverAddress;
            }

            Uri uri = null;

            //Check that the address makes an acceptable Uri.
            try
            {
                uri = new Uri(serverAddress);
            }
            catch (Exception e)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, e, "Validating server URL");
                // Return the address exactly as the user typed it, not the one with a scheme
                // prepended, so the entry they see is preserved.
                return new ApplyResult(false, false, originalServerAddress, Resources.Messages.InvalidUrl);
            }

            //If this is a Solo Uri, then check that the port is the expected active port,
            //no matter what the user typed.
            if (_IsSoloUri(uri))
            {
                var activeUrl = SystemEnvironment.LocalServerUrl();
                var soloUri = new Uri(activeUrl);
                // The Solo port always comes from the environment's active local URL. A mismatched
                // port is replaced by that URL instead of being rejected.
                if (uri.Port != soloUri.Port)
                {
                    // A Solo address is accepted without any network request being made.
                    return new ApplyResult(true, false, activeUrl, null);
                }
                else
                {
                    return new ApplyResult(true, false, serverAddress, null);
                }
            }

            HttpStatusCode statusCode;

            //Check that a simple GET request returns OK.
            try
            {
                var request = WebRequest.Create(uri);
                request.UseDefaultCredentials = true; //Equivalent: CredentialCache.DefaultCredentials
                request.Method = "GET";

                //Prefer Async methods because if the server is down, the Desktop application
                //waits this many seconds plus the client response time:
                //. 5 seconds: Non-Async GetResponse()
                //. 21 seconds: Async GetResponseAsync()
                //It's OK if the Web app waits considerable time though because it's not blocking
                //the UI and it eventually reports a proper error as long as ex.Response is not null.
                var response = await request.GetResponseAsync();
                statusCode = ((HttpWebResponse)response).StatusCode;
                response.Dispose();
            }
            catch (WebException ex)
            {
                //WebExceptions constructed by the failure of credentials on a GET will have
                //ex.Response being the HttpWebResponse for a 401 Unauthorized status. Return
                //that information.
                var promptForCredentials = false;
                var allowSpecialPrompt = false;
                // ex.Response is null when no HTTP response arrived, for example on a DNS or
                // connection failure. In that case no prompt is offered and the error is logged.
                var httpWebResponse = (HttpWebResponse)ex.Response;
                if (httpWebResponse != null &&
                    httpWebResponse.StatusCode == HttpStatusCode.Unauthorized)
                {
                    promptForCredentials = true;
                    allowSpecialPrompt = true;
                }
                else
                {
                    Logging.LogExceptionStackTrace(Logging.Logger, ex, "Making initial server connection");
                }

                // The InvalidServer message is returned even on a 401. The two flags are what tell
                // the caller to prompt for credentials instead of failing.
                return new ApplyResult(promptForCredentials, allowSpecialPrompt, serverAddress, Resources.Messages.InvalidServer);
            }
            catch (Exception ex)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, ex, "Making initial server connection");
                return new ApplyResult(false, false, serverAddress, Resources.Messages.InvalidServer);
            }

            //Check that the redirection to IxreRio Admin (which happens at control-server-details) can succeed.
            if (statusCode != HttpStatusCode.OK)
            {
                var comment = string.Format("Server connection at {0} returned status code {1} instead of expected OK", uri.ToString(), statusCode);
                Logging.Logger.Log(comment, Category.Exception, Priority.High);
                return new ApplyResult(false, false, serverAddress, Resources.Messages.InvalidServer);
            }

            //If the entry is a server address that passes all these tests, finally check that the landing page of a full
            //IxreRio Admin site (which would definitely have the proper authorization path in this servlet) exists.
            //Presumably no server at this address would be allowed for login without this landing page existing.
            Uri ixreRioUri = null;
            try
            {
                ixreRioUri = new Uri(uri, "/ixreRio.html");
                var request = WebRequest.Create(ixreRioUri);
                request.UseDefaultCredentials = true; //Equivalent: CredentialCache.DefaultCredentials
                request.Method = "GET";
                var response = await request.GetResponseAsync();
                statusCode = ((HttpWebResponse)response).StatusCode;
                response.Dispose();
            }
            catch (Exception e)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, e, "Getting IxreRio landing page");
                return new ApplyResult(false, false, serverAddress, Resources.Messages.InvalidServer);
            }

            if (statusCode != HttpStatusCode.OK)
            {
                var comment = string.Format("IxreRio landing page at {0} returned status code {1} instead of expected OK", ixreRioUri.ToString(), statusCode);
                Logging.Logger.Log(comment, Category.Exception, Priority.High);
                return new ApplyResult(false, false, serverAddress, Resources.Messages.InvalidServer);
            }

            // The first flag is true even though nothing asked for credentials. Callers receive
            // the same values as for a Solo address.
            return new ApplyResult(true, false, serverAddress, null);
        }

        /// <summary>
        /// Determine which IServerConnection to instantiate, connect at a server,
        /// and return an IServerConnection whose status will indicate whether it is known
        /// that live access to the server is available with the given credentials.
        /// </summary>
        internal static async Task<IServerConnection> CreateConnectionToServer(string serverAddress, ICredentials credentials, CancellationToken cancellationToken)
        {
            var uri = new Uri(serverAddress);

            //If this is a local Solo, then run the Solo CLI in case it's not running.
            if (_IsSoloUri(uri))
            {
                // This runs before the servlet probe so that the Solo process has a chance to be
                // listening when the request is made.
                await SoloConnection.RunSoloExecutable(serverAddress, cancellationToken);
            }

            //Make a GET request to the servlet and determine whether it reports a Solo server.
            var servletUri = new Uri(serverAddress + "/webapi/issuite");
            var request = WebRequest.Create(servletUri);
            request.UseDefaultCredentials = true; //Equivalent: CredentialCache.DefaultCredentials
            request.Method = "GET";
            var isSolo = false;
            try
            {
                var response = await request.GetResponseAsync();
                // The servlet response must match "ABE Solo" exactly, comparing case and
                // whitespace. Any other body means Enterprise.
                if (ConnectionUtils.GetResponse(response, null) == "ABE Solo")
                {
                    isSolo = true;
                }
            }
            catch
            {
                //An exception will be thrown for any other server that doesn't have the servlet.
            }

            // Cancellation is only checked after the probe, which ignores the token, and before a
            // connection object is built.
            cancellationToken.ThrowIfCancellationRequested();

            IServerConnection serverConnection = null;
            if (isSolo)
            {
                serverConnection = new SoloConnection();
            }
            else
            {
                serverConnection = new EnterpriseConnection();
            }

            // The connection is returned even if the connect attempt fails without throwing. Its
            // status reports whether live access is known.
            await serverConnection.ConnectToServerAsync(serverAddress, credentials, cancellationToken);

            return serverConnection;
        }
    }
}
