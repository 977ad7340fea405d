/*
 * Manages one websocket link to a local server and can launch that server's executable.
 * ConnectToServerAsync must open the socket before SendCommandAsync, SendMessageAsync or
 * ReceiveResponseAsync are used, because each of them throws while the shared _ws field is null. A
 * failed connect, or a send or receive failure other than cancellation, starts a background forced
 * close that disposes the socket and clears _ws, so the caller has to connect again.
 * RunSoloExecutable probes the server's start page, starts the executable only if that probe
 * fails, then polls with doubling delays until the server answers.
 */
using System;
using System.Net.WebSockets;
using System.Threading;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Composite.Logging;
using System.IO;
using System.Diagnostics;
using System.Net;

using System.Net.Sockets;
using System.Windows;
using System.Xml.Serialization;


namespace BelneLia.ABE.SafetyPlugin
{
    internal partial class SoloConnection : IServerConnection, IDisposable
    {
        public bool CanCreateWorkspace => true;
        private ClientWebSocket _ws;
        private bool disposedValue;

        /// <summary>
        /// Opens a websocket connection to a WebSocketServer.
        /// </summary>
        /// <exception cref="InvalidOperationException"> If an attempt is made to call open without closing an existing connection. </exception>
        public async Task ConnectToServerAsync(string serverAddress, ICredentials credentials, CancellationToken cancellationToken)
        {
#pragma warning disable CS0618
            // Only one socket may exist at a time; CloseConnection or a forced close must clear
            // _ws before a new connect is accepted.
            if (_ws != null) { throw new InvalidOperationException("Attempted to open a new connection without closing the existing connection."); }

            Uri serverUri = new Uri(serverAddress);
            // Check for insecure connection (scheme "http")
            string scheme = serverUri.Scheme.LastOrDefault() == 's' ? "wss" : "ws";

            string websocketURL = $"{scheme}://{serverUri.Host}:{SystemEnvironment.LocalServerWebsocketPort()}/";
            Uri webSocketUri = new Uri(websocketURL);
            // The socket is stored before connecting so the catch block's forced close can find
            // and dispose it.
            _ws = new ClientWebSocket();

            try
            {
                Logging.Logger.Log("Solo connection opening websocket to server " + serverAddress, Category.Info, Priority.Low);
                await _ws.ConnectAsync(webSocketUri, cancellationToken);
            }
            catch
            {
                Logging.Logger.Log("Solo connection failed with an error.", Category.Debug, Priority.Low);
                // The close runs without being awaited and clears _ws, so a later
                // ConnectToServerAsync is not rejected; the original exception still reaches the
                // caller.
                _ForceCloseConnectionFireAndForget();
                throw;
            }
#pragma warning restore CS0618
        }
        public async Task SendCommandAsync(object message, CancellationToken cancellationToken)
        {
            if (_ws == null) { throw new InvalidOperationException("Attempted to send a message without an open connection"); }

            try
            {
                // The object is sent as given, unlike SendMessageAsync, which wraps it first.
                await ConnectionUtils.SendMessageAsync(_ws, message, cancellationToken, 1024);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown without closing, so the socket stays open for later
                // calls.
                throw;
            }
            catch (Exception e)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, e, "Solo connection send error");
                _ForceCloseConnectionFireAndForget();
                throw;
            }
        }

        public async Task SendMessageAsync(object message, CancellationToken cancellationToken)
        {
            if (_ws == null) { throw new InvalidOperationException("Attempted to send a message without an open connection"); }

            // The payload is wrapped so the sent object carries it under the ABEMessage property.
            SoloMessage soloMessage = new SoloMessage(message);
            try
            {
                await ConnectionUtils.SendMessageAsync(_ws, soloMessage, cancellationToken, 1024);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, e, "Solo connection send error");
                _ForceCloseConnectionFireAndForget();
                throw;
            }
        }

        private class SoloMessage
        {
            public SoloMessage(object message) { _ABEMessage = message; }

            private readonly object _ABEMessage;
            public object ABEMessage { get { return _ABEMessage; } }
        };
        public async Task<string> ReceiveResponseAsync(CancellationToken cancellationToken)
        {
            if (_ws == null) { throw new InvalidOperationException("Attempted to receive a message without an open connection"); }
            try
            {
                // The reply must match ResponseCommand, and only its Message text is returned to
                // the caller.
                ConnectionUtils.ResponseCommand response = await ConnectionUtils.ReceiveMessageAsync<ConnectionUtils.ResponseCommand>(_ws, cancellationToken);
                return response.Message;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                Logging.LogExceptionStackTrace(Logging.Logger, e, "Solo connection receive error");
                _ForceCloseConnectionFireAndForget();
                throw;
            }
        }

        public async Task CloseConnection(CancellationToken cancellationToken)
        {
            Logging.Logger.Log("Solo connection closing websocket as normal closure.", Category.Info, Priority.Low);
            if (_ws is not null)
            {
                try
                {
                    // CloseOutputAsync sends the close frame without waiting for the server's
                    // reply. The finally block disposes and clears the socket even if the close
                    // throws or is cancelled, so a new connection can be opened afterwards.
                    await _ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, cancellationToken);
                }
                finally
                {
                    _ws.Dispose();
                    _ws = null;
                }
            }
            _ws = null;
        }

        private async Task _ForceCloseConnection()
        {
            try
            {
                Logging.Logger.Log("Solo connection forcing websocket closed as normal closure.", Category.Info, Priority.Medium);
                if (_ws is not null)
                {
                    // A fresh token source that nothing cancels is used, so the caller's cancelled
                    // token cannot cut the close short. Any error is swallowed by the empty catch,
                    // and _ws is cleared afterwards in every case.
                    await _ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, new CancellationTokenSource().Token);

                    // clear dangling handle
                    _ws.Dispose();
                }
            }
            catch { }
            _ws = null;
        }

        /// <summary>
        /// Because this is async void, catch blocks can start the close without awaiting it.
        /// Exceptions from the close itself are already swallowed inside _ForceCloseConnection.
        /// </summary>
        private async void _ForceCloseConnectionFireAndForget()
        {
            await _ForceCloseConnection();
        }


        public static async Task RunSoloExecutable(string serverAddress, CancellationToken cancellationToken)
        {
#pragma warning disable CS0618
            Uri serverUri = new Uri(serverAddress);
            // Only loopback addresses are accepted, since the executable is started on this
            // machine.
            if (!serverUri.IsLoopback) { throw new ArgumentException("Invalid non-local URL for local server", nameof(serverAddress)); }

            // Connection may be broken, which would cause us to fail to start a new executable.
            if (await IsSoloServerAvailable(serverAddress))
            {
                // If the server already answers, no second process is launched.
                return;
            }

            string soloExe = SystemEnvironment.LocalServerExe();
            string workingDir = SystemEnvironment.LocalServerWorkingDirectory();
            if (!File.Exists(soloExe))
            {
                Logging.IssueLogOnCurrentDispatcher("Local server not found at '" + soloExe + "'", Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.High);
                throw new FileNotFoundException("Local server not found", soloExe);
            }
            //-u URL option forces ABE_WebServer to use the same URL as the ABE client.
            ProcessStartInfo startInfo = new ProcessStartInfo(soloExe, $"-u {serverUri.AbsoluteUri}");

            // Run under the same account as the current process.
            startInfo.WorkingDirectory = workingDir;
            startInfo.CreateNoWindow = true;
            // Turning off shell execute starts the executable directly, so CreateNoWindow takes
            // effect. The started process is not tracked afterwards.
            startInfo.UseShellExecute = false;
            Process.Start(startInfo);

            // Back-off exponentially 
            int retry = 0;
            int delay = 100;
            // The ++retry is tested after each failed probe, so the body runs at most nine times.
            // It waits 100, 200, up to 25600 ms, about 51 seconds in total. Cancellation is
            // checked only before each wait, because Task.Delay is not given the token.
            while (!await IsSoloServerAvailable(serverAddress) && ++retry < 10)
            {
                cancellationToken.ThrowIfCancellationRequested();
                await Task.Delay(delay);
                delay *= 2;
            }

            // One last probe after the loop decides between success and the start-up error.
            if (!await IsSoloServerAvailable(serverAddress))
            {
                string errMsg = string.Format("Local server at '{0}' failed to start.", soloExe);
                Logging.IssueLogOnCurrentDispatcher(errMsg, Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.High);
                throw new InvalidOperationException("Local server failed to start.");
            }
#pragma warning restore CS0618
        }

        /// <summary>
        /// Returns true if the server at serverURL answers the request for its start page with status OK.
        /// </summary>
        private static async Task<bool> IsSoloServerAvailable(string serverUrl)
        {
            bool isSoloServerAvailable = false;

            try
            {
                //Try to get the start page of the server and check that it answers with OK
                System.Uri uri = new System.Uri(serverUrl + "/ixreRio.html");
                // The probe sends the current user's default credentials. Any exception, including
                // the WebException thrown for an error status, is reported as false.
                System.Net.WebRequest webRequest = System.Net.WebRequest.Create(uri);
                webRequest.UseDefaultCredentials = true;
                var response = await webRequest.GetResponseAsync();
                isSoloServerAvailable = ((HttpWebResponse)response).StatusCode == HttpStatusCode.OK;
                response.Dispose();
            }
            catch (Exception)
            {
                //If we get here, it means the server didn't respond or gave some invalid response, so it is not usable
                isSoloServerAvailable = false;
            }
            return isSoloServerAvailable;
        }

        /// <summary>
        /// The disposedValue flag makes repeated calls do nothing. _ws is disposed but left
        /// assigned, so later calls see a non-null but disposed socket.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                Logging.Logger.Log("Solo connection disposing", Category.Debug, Priority.Low);
                if (disposing)
                {
                    if (_ws is not null)
                    {
                        _ws.Dispose();
                    }
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Only the managed path runs here, so the socket is disposed directly.
            Dispose(disposing: true);
        }
    }
}
