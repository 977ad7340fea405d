using System;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using static BelneLia.ABE.SafetyPlugin.ConnectionUtils;

namespace BelneLia.ABE.SafetyPlugin {
  /// <summary> A connection with a server that will allow sending notification that a file has been save to the performance, and that plugins should start recreating the workspace </summary>
  internal partial class EnterpriseConnection : IServerConnection, IDisposable
  {
    #region member variables
    #region websocket
    private ClientWebSocket _ws = null;

    /// <summary> We need this to route command requests over websockets </summary>
    private string _channelId;
    #endregion

    /// <summary> The ESB exchange to send messages to </summary>
    private string _exchange;

    /// <summary> The ESB route within the exchange </summary>
    private string _route;

    bool disposedValue;
    #endregion

    #region properties
    /// <summary>
    /// This connection never reports that it can create a workspace.
    /// </summary>
    public bool CanCreateWorkspace => false;
    #endregion

    /// <summary> Opens a connection to the server and looks up the exchange and route of the service </summary>
    public async Task ConnectToServerAsync(string serverAddress, ICredentials credentials, CancellationToken cancellationToken)
    {
      // Only _ws is checked, so a connection left half-open by a failed connect must be closed
      // before retrying.
      if (_ws != null) throw new InvalidOperationException("Attempted to open a new connection without closing the existing connection."); // Force caller to close first
      var serverUri = new Uri(serverAddress);

      // Plain string concatenation, so a serverAddress ending in "/" gives a double slash before
      // License.
      var startSessionMessage = new Uri(serverAddress + "/License/StartSession");
      string guidAnySessionId = await GetWebResponse(startSessionMessage, credentials);
      // An empty or null session id counts as a failed start; no websocket is opened in that case.
      if (string.IsNullOrEmpty(guidAnySessionId)) throw new InvalidOperationException("Failed to open a valid connection to the server.");

      // Picks the websocket scheme from the last letter of the HTTP scheme: "https" gives "wss",
      // "http" gives "ws".
      string scheme = serverUri.Scheme.LastOrDefault() == 's' ? "wss" : "ws"; //handling http and https.
      // The websocket uses the server host but a port from SystemEnvironment, not the port of
      // serverAddress; the path of serverAddress is also dropped.
      string websocketUrl = scheme + "://" + serverUri.Host + ":" + SystemEnvironment.EnterpriseServerWebsocketPort() + "/";
      var webSocketUri = new Uri(websocketUrl);

      // set things up
      _ws = new ClientWebSocket();
      try
      {
        await _ws.ConnectAsync(webSocketUri, cancellationToken);
        ResponseCommand openChannelResponse = await ConnectionUtils.SendMessageAndReceiveResponseAsync(_ws, new SessionCommand("OpenChannel", "initial", guidAnySessionId), cancellationToken);
        _channelId = openChannelResponse.ChannelID;

        // get the right exchange and route
        XDocument lookupXml = await ConnectionUtils.SendMessageAndReceiveResponseAsXmlAsync(_ws, new LookupCommand(_channelId), cancellationToken);
        LookupResultMessage lookupResultMessage = ConnectionUtils.DeserializeAspenMessage<LookupResultMessage>(lookupXml);
        // Only the first entry whose name matches the configured service is used; later matches
        // are ignored.
        var lookupResult = lookupResultMessage.LookupResult.FirstOrDefault(x => x.name == SystemEnvironment.EnterpriseServerServiceName());
        if (lookupResult != null)
        {
          _exchange = lookupResult.exchange;
          _route = lookupResult.route;
        }
        else
        {
          throw new InvalidOperationException($"Couldn't find an appropriate service on the server.");
        }
      }
      catch
      {
        // ensures we don't have an open connection that maybe we don't want (i.e. if the caller doesn't try to close a connection that failed to open)
        await _ForceCloseConnection();
        throw;
      }
    }

    /// <summary>
    /// Sends a command to the server using the open connection established through a call to ConnectAsync
    /// </summary>
    /// <param name="message">the message object to be sent in the body of the command</param>
    /// <param name="cancellationToken">cancels the websocket send</param>
    public async Task SendCommandAsync(object message, CancellationToken cancellationToken)
    {
      // All three checks must pass; each is set only by a completed ConnectToServerAsync and
      // cleared by any close.
      if (_ws == null) throw new InvalidOperationException("Attempted to send a message without an open connection");
      if (string.IsNullOrEmpty(_channelId)) throw new InvalidOperationException("Attempted to send a message without an open channel");
      if (string.IsNullOrEmpty(_exchange) || string.IsNullOrEmpty(_route)) throw new InvalidOperationException("Attempted to send a message without a valid exchange/route established");

      var msg = new ESBMessage(_exchange, _route, _channelId, message);

      try
      {
        await ConnectionUtils.SendMessageAsync(_ws, msg, cancellationToken);
      }
      catch (OperationCanceledException)
      {
        throw;
      }
      catch (Exception e)
      {
        Logging.LogExceptionStackTrace(Logging.Logger, e, "Enterprise connection send error");
        _ForceCloseConnectionFireAndForget();
        throw;
      }
    }

    /// <summary>
    /// Send message via websockets, wrapped in an ESB message. Unlike SendCommandAsync, a failed send is not logged
    /// </summary>
    /// <param name="message">the message to be sent in the body of the ESB message</param>
    /// <param name="cancellationToken">canceltoken for the websocket send</param>
    public async Task SendMessageAsync(object message, CancellationToken cancellationToken)
    {
      if (_ws == null) throw new InvalidOperationException("Attempted to send a message without an open connection");
      if (string.IsNullOrEmpty(_channelId)) throw new InvalidOperationException("Attempted to send a message without an open channel");
      if (string.IsNullOrEmpty(_exchange) || string.IsNullOrEmpty(_route)) throw new InvalidOperationException("Attempted to send a message without a valid exchange/route established");

      var msg = new ESBMessage(_exchange, _route, _channelId, message);

      try
      {
        await ConnectionUtils.SendMessageAsync(_ws, msg, cancellationToken);
      }
      catch (OperationCanceledException)
      {
        throw;
      }
      catch
      {
        _ForceCloseConnectionFireAndForget();
        throw;
      }
    }

    /// <summary>
    /// Receive the next message queued from the websocket. Assumes the message received is a response
    /// </summary>
    public async Task<string> ReceiveResponseAsync(CancellationToken cancellationToken)
    {
      if (_ws == null) throw new InvalidOperationException("Attempted to receive a message without an open connection");

      try
      {
        ResponseCommand response = await ConnectionUtils.ReceiveMessageAsync<ResponseCommand>(_ws, cancellationToken);
        return response.Message;
      }
      catch (OperationCanceledException)
      {
        throw;
      }
      catch
      {
        _ForceCloseConnectionFireAndForget();
        throw;
      }
    }

    /// <summary>
    /// Closes the websocket and releases resources.
    /// This is primarily used when if off the main thread and there's no hope of reopening the connection
    /// </summary>
    public async Task CloseConnection(CancellationToken cancellationToken)
    {
      if (_ws != null)
      {
        // Only the output side is closed; the socket object is not disposed here, just released by
        // nulling the field.
        await _ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, cancellationToken);
      }
      // Fields are cleared only when the close does not throw; on a failed or cancelled close the
      // connection stays in place.
      _ws = null;
      _channelId = null;
      _exchange = null;
      _route = null;
    }

    /// <summary>
    /// Closes the websocket and releases resources.
    /// This is primarily used when if off the main thread and there's no hope of reopening the connection.
    /// </summary>
    private async Task _ForceCloseConnection()
    {
      try
      {
        if (_ws != null)
        {
          try // closing without having the correct close status drops the connection without diligently following the protocol
          {
            // A fresh token that nothing cancels, so the close can only end by finishing or by
            // throwing; a failure is swallowed below.
            await _ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, string.Empty, new CancellationTokenSource().Token);
          }
          catch
          {
            // closing appropriately has failed
            // not much else we can do, also, there's no spinner or pending operation state at this time
          }
        }
      }
      finally
      {
        // Runs whether or not the close succeeded, so a failed close still leaves the object ready
        // for a new ConnectToServerAsync.
        _ws = null;
        _channelId = null;
        _exchange = null;
        _route = null;
      }
    }

    /// <summary>
    /// Forces the websocket closed. Does not await or return a task so it can be used in catch/finally blocks.
    /// </summary>
    private async void _ForceCloseConnectionFireAndForget()
    {
      // Async void, so the caller neither waits for the close nor sees its errors; the fields are
      // cleared only once the close attempt finishes, which can be after the caller's catch block
      // has rethrown.
      await _ForceCloseConnection();
    }

    /// <summary>
    /// basic command message for which the message value is the content
    /// </summary>
    private class CommandMessage
    {
      private readonly string _command;
      private readonly string _message;
      public string Command => _command;
      public string Message => _message;

      public CommandMessage(string command, string message)
      {
        _command = command;
        _message = message;
      }
    }

    /// <summary>
    /// basic command message for which the message value is the content
    /// </summary>
    private class SessionCommand : CommandMessage
    {
      private readonly string _anySessionId;

      /// <param name="command">command string</param>
      /// <param name="message">message/desired command</param>
      /// <param name="sessionID">AnySessionId</param>
      public SessionCommand(string command, string message, string sessionID = null) : base(command, message)
      {
        _anySessionId = sessionID;
      }

      /// <summary>
      /// Starts as null and is set after StartSession REST call returns AnySessionID
      /// for both OpenChannel and CloseChannel commands
      /// </summary>
      public string AnySessionID => _anySessionId;
    }

    private class LookupCommand : CommandMessage
    {
      private readonly string _channelID;
      /// <summary>
      /// Fixed registry exchange and route used only for the lookup, before the service's own
      /// exchange and route are known.
      /// </summary>
      public string Exchange => "registryExchangeV12";
      public string Route => "requestRouteV12";
      public string ChannelID => _channelID;

      public LookupCommand(string channelId) : base("LookUp", string.Empty)
      {
        _channelID = channelId;
      }
    }

    private class ESBMessage : CommandMessage
    {
      private readonly string _exchange;
      private readonly string _route;
      private readonly string _channelID;

      public string Exchange => _exchange;
      public string Route => _route;
      public string ChannelID => _channelID;

      /// <summary>
      /// The contained message is serialized to JSON here and sent as the string Message of the
      /// outer command, so the body is JSON nested inside the outer message.
      /// </summary>
      public ESBMessage(string exchange, string route, string channelID, object containedMessage) : base("ESB", Newtonsoft.Json.JsonConvert.SerializeObject(containedMessage))
      {
        _exchange = exchange;
        _route = route;
        _channelID = channelID;
      }
    }

    #region IDisposable implementation
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        // Only the socket is disposed; the channel, exchange and route fields are left as they
        // are.
        if (disposing)
        {
          if (_ws != null)
          {
            _ws.Dispose();
          }
        }
        // Set even when disposing is false, so a second Dispose call does nothing.
        disposedValue = true;
      }
    }

    public void Dispose()
    {
      // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
      Dispose(disposing: true);
    }
    #endregion IDisposable implementation
  }
}
