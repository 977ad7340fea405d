/*
 * Turns ServerCommunication traffic into a publish/request model for one adapter. Outgoing
 * publishes and requests are wrapped in CommunicationData and sent through the server. A request
 * registers a wait handle keyed by a new Guid, then blocks until the matching response arrives or
 * the server's expiry period runs out. Incoming messages all pass through _server_MessageReceived.
 * A topic under _EIF.RESPONSE. with a known request Guid completes that waiting request. A message
 * without a reply string becomes PublishReceived. One with a reply string becomes RequestReceived,
 * and the handler's answer is published back. Start must come before Publish, Request and
 * GetSource.
 */
using System;
using System.Collections.Generic;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using System.Threading;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
  internal class AdapterMessageAccess : IAdapterMessageAccess
  {
    private ServerCommunication _server = null;
    private bool _isStarted = false;
    private bool _requestResponseRelay;
    /// <summary>
    /// Pending requests by request id: the DataMessage that receives the reply, and the handle
    /// signalled when it lands. Caller threads and the receive handler share it, so every access is
    /// under lock(_requests).
    /// </summary>
    private Dictionary<Guid, KeyValuePair<DataMessage, EventWaitHandle>> _requests;

    public AdapterMessageAccess(string file, bool requestResponseRelay)
    {
      _requests = new Dictionary<Guid, KeyValuePair<DataMessage, EventWaitHandle>>();
      _requestResponseRelay = requestResponseRelay;

      _server = new ServerCommunication(file);
      _server.MessageReceived += new EventHandler<SubscriptionReceivedEventArgs>(_server_MessageReceived);
    }

    public AdapterMessageAccess(string file)
      : this(file, false)
    {
    }

    ~AdapterMessageAccess()
    {
      this.Dispose();
    }

    private void checkRunning()
    {
      if (_isStarted == false) throw new Exceptions.ProcessingException("Access layer has not been started.");
    }

    void _server_MessageReceived(object sender, SubscriptionReceivedEventArgs e)
    {
      // Checked first, so a response is never passed on to the publish or request events.
      Guid responseid = CheckIfMessageIsResponse(e);
      var message = new DataMessage(e.Message.Message, EncodingMethods.TranslateToAppAccessEncoding(e.Message.Encoding));
      
      AdvancedMessageProperties msgprops = new AdvancedMessageProperties(new Guid(e.Message.MessageID), e.Message.PublishDateTime,
                                                                         e.Message.SenderAddress, e.Message.Source, e.Message.Track);

      if (responseid != Guid.Empty)
      {
        lock (_requests)
        {
          KeyValuePair<DataMessage, EventWaitHandle> requestvalue;
          // No entry means the request already finished or timed out and removed itself, so a late
          // response is dropped.
          if (_requests.TryGetValue(responseid, out requestvalue) == true)
          {
            // An empty response body neither fills the slot nor wakes the caller, who then waits
            // out the full timeout.
            if (e.Message.Message.Length > 0)
            {
              requestvalue.Key.Encoding = message.Encoding;
              requestvalue.Key.Value = message.Value;

              requestvalue.Value.Set();
            }
          }
        }
      }
      else
      {
        // A null reply string marks a plain publish; a non-null one marks a request expecting an
        // answer.
        if (e.Message.ReplyString == null && PublishReceived != null)
        {
          PublishReceived(e.PortNames, e.Message.Topic, ref message, msgprops);
        }
        else if (e.Message.ReplyString != null && RequestReceived != null)
        {
          try
          {
            DataMessage response = null;
            RequestReceived(e.PortNames, e.Message.Topic, ref message, out response, msgprops);

            // No reply is sent when the handler leaves the response null or empty, so the
            // requester waits until its timeout.
            if (response != null && response.Value.Length > 0)
            {
              // The reply string holds at least three parts joined by "[[]]": "a[[]]b[[]]c" gives
              // the topic "_EIF.RESPONSE.[a].[b].[c]", whose last bracketed part is what
              // CheckIfMessageIsResponse later reads as a Guid.
              string[] splitstrings = e.Message.ReplyString.Split(new string[] { "[[]]" }, System.StringSplitOptions.None);
              string responseTopic = "_EIF.RESPONSE.[" + splitstrings[0] + "].[" + splitstrings[1] + "].[" + splitstrings[2] + "]";
              var senddata = new CommunicationData(null, DateTime.Now, null, null, EncodingMethods.TranslateEncodingType(response.Encoding),
                                                   responseTopic, e.Message.Source, null, e.Message.Track, response.Value);

              _server.PublishResponse(senddata);

              // With relay on, the same answer is also published directly on "_RELAY.RESPONSE."
              // followed by the incoming request's topic.
              if (_requestResponseRelay)
              {
                var directData = new CommunicationData(null, DateTime.Now, null, null, EncodingMethods.TranslateEncodingType(response.Encoding),
                                                   "_RELAY.RESPONSE." + e.Message.Topic, e.Message.Source, null, e.Message.Track, response.Value);
                _server.PublishDirect(directData);
              }
            }
          }
          catch (Exception)
          {
          }
        }
      }
    }

    /// <summary>
    /// Returns the Guid inside the last [...] of an _EIF.RESPONSE. topic. Any other topic, missing
    /// brackets, or text that is not a Guid yields Guid.Empty, which the caller treats as not a
    /// response.
    /// </summary>
    private Guid CheckIfMessageIsResponse(SubscriptionReceivedEventArgs e)
    {
      try
      {
        if (e.Message.Topic.StartsWith("_EIF.RESPONSE."))
        {
          // For "_EIF.RESPONSE.[x].[y].[id]", index is the last '[' and lastindex the last ']', so
          // the substring between them is id.
          int index = e.Message.Topic.LastIndexOf("[");
          int lastindex = e.Message.Topic.LastIndexOf("]");
          string responseid = e.Message.Topic.Substring(index + 1, lastindex - index - 1);

          return new Guid(responseid);
        }
      }
      catch (Exception)
      {
      }

      return Guid.Empty;
    }

    public void Start()
    {
      // Guarded so that repeated Start or Stop calls reach the server only once per change of
      // state.
      if (_isStarted == false)
      {
        _server.Start();
        _isStarted = true;
      }
    }

    public void Stop()
    {
      if (_isStarted == true)
      {
        _server.Stop();
        _isStarted = false;
      }
    }

    public bool Status
    {
      get { return this._isStarted; }
    }

    public void Dispose()
    {
      _server.Dispose();
    }

    public void Publish(string portname, ref byte[] message)
    {
      Publish(portname, ref message, EncodingType.NONE);
    }

    public void Publish(string portname, ref byte[] message, EncodingType encoding)
    {
      checkRunning();

      var data = new CommunicationData(null, DateTime.Now, null, null, EncodingMethods.TranslateEncodingType(encoding), null, null, null, null, message);
      _server.Publish(portname, data);
    }

    public void Publish(string portname, ref string message)
    {
      byte[] data = DataServices.ConvertStringToBytes(ref message, DataEncodingType.UTF_8);
      Publish(portname, ref data, EncodingType.UTF_8);
    }

    public byte[] Request(string portname, ref byte[] message)
    {
      return Request(portname, ref message, EncodingType.NONE);
    }

    public byte[] Request(string portname, ref byte[] message, EncodingType encoding)
    {
      checkRunning();

      Guid requestID = Guid.NewGuid();
      // ManualReset keeps the signal set, so a response that arrives before WaitOne still lets
      // WaitOne return at once.
      EventWaitHandle _syncobject = new EventWaitHandle(false, EventResetMode.ManualReset);
      DataMessage _response = new DataMessage();

      // Registered before publishing, so a response that comes back quickly already finds its
      // entry.
      lock (_requests)
      {
        _requests.Add(requestID, new KeyValuePair<DataMessage, EventWaitHandle>(_response, _syncobject));
      }

      try
      {
        var data = new CommunicationData(null, DateTime.Now, null, null, EncodingMethods.TranslateEncodingType(encoding), null, null, requestID.ToString(), null, message);

        // The server's Publish returns the expiry period for the port, which WaitOne uses as
        // milliseconds.
        int expiryperiod = _server.Publish(portname, data);

        bool received = _syncobject.WaitOne(expiryperiod);

        if (received == true && _response.Value != null && _response.Value.Length > 0)
        {
          return _response.Value;
        }
        else
        {
          // Signalled but empty gives ProcessingException; not signalled within the period gives
          // NetworkException.
          if (received == true)
            throw new ProcessingException("Empty response received.");
          else
            throw new NetworkException("Timeout occurred in waiting for response.");
        }
      }
      finally
      {
        // Removed on every exit path, including timeouts and exceptions, so finished requests do
        // not stay in the dictionary.
        lock (_requests)
        {
          _requests.Remove(requestID);
        }
      }
    }

    /// <summary>
    /// String requests go out as UTF-8, and the reply bytes are decoded as UTF-8 whatever encoding
    /// the responder reported.
    /// </summary>
    public string Request(string portname, ref string message)
    {
      byte[] data = DataServices.ConvertStringToBytes(ref message, DataEncodingType.UTF_8);
      data = Request(portname, ref data, EncodingType.UTF_8);
      return DataServices.ConvertBytesToString(ref data, DataEncodingType.UTF_8);
    }

    public string GetSource()
    {
      checkRunning();
      return _server.GetSource();
    }

    public PortDescriptor[] GetListOfPorts(PortDefType type)
    {
      // Maps the enum to the server's port kind names; any other value falls through to the
      // ConfigurationException. Unlike Publish and Request, this does not check that the layer was
      // started.
      switch (type)
      {
        case PortDefType.Publish:
          return _server.GetListOfPorts("PUBLISH");
        case PortDefType.Request:
          return _server.GetListOfPorts("REQUEST");
        case PortDefType.Response:
          return _server.GetListOfPorts("RESPONSE");
        case PortDefType.Subscribe:
          return _server.GetListOfPorts("SUBSCRIBE");
      }

      throw new Exceptions.ConfigurationException("Did not recognize port type.");
    }

    public event Subscribe PublishReceived;
    public event Response RequestReceived;
  }
}
