/*
 * Wraps an AdapterMessageAccess as the adapter-facing IAdapterAccess. Start builds the inner
 * message layer from the configured file name and subscribes to its publish and request events,
 * which this class re-raises through its own events. Start can also start a Logger. Publish,
 * Request, GetSource and GetListOfPorts forward straight to the inner layer, so they need Start
 * first. Stop disposes and drops both inner objects. CreateLogger may be called before or after
 * Start, because the log file name is remembered and the logger is built once the inner layer is
 * running.
 */
using System;
using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication
{
  internal class AdapterAccess : IAdapterAccess
  {
    /// <summary>
    /// Created in Start and set back to null in Stop; null means not started.
    /// </summary>
    private IAdapterMessageAccess _access = null;
    private ILoggingAccess _logging = null;
    private IRepositoryAccess _repo = null;
    /// <summary>
    /// Configuration file name without a trailing .xml, passed to both the message layer and the
    /// logger.
    /// </summary>
    private string _file = null;
    /// <summary>
    /// Log file name kept by CreateLogger so that Start can build the logger later.
    /// </summary>
    private string _filename = null;

    /// <summary>
    /// Passed through to AdapterMessageAccess, where it makes each request reply also be published
    /// directly on a relay topic.
    /// </summary>
    private bool _requestResponseRelay;

    public AdapterAccess(string file, bool requestResponseRelay)
    {
      _requestResponseRelay = requestResponseRelay;

      // Only a lower-case .xml suffix is removed: "orders.xml" becomes "orders", while
      // "orders.XML" is kept as is. A null file throws here.
      if (file.EndsWith(".xml"))
      {
        _file = file.Substring(0, file.Length - 4);
      }
      else
      {
        _file = file;
      }
    }

    public AdapterAccess(string file)
      : this(file, false)
    {
    }

    /// <summary>
    /// Re-raises a request from the inner layer; with no subscriber on RequestReceived it throws
    /// instead of producing a response.
    /// </summary>
    private void _access_RequestReceived(string[] portnames, string topic, ref DataMessage message, out DataMessage response, AdvancedMessageProperties messageProperties)
    {
      if (RequestReceived != null)
      {
        RequestReceived(portnames, topic, ref message, out response, messageProperties);
      }
      else
      {
        throw new Exceptions.ConfigurationException("No callback registered to receive this request.");
      }
    }

    /// <summary>
    /// Same forwarding for publishes; a publish arriving with no PublishReceived subscriber throws.
    /// </summary>
    private void _access_PublishReceived(string[] portnames, string topic, ref DataMessage message, AdvancedMessageProperties messageProperties)
    {
      if (PublishReceived != null)
      {
        PublishReceived(portnames, topic, ref message, messageProperties);
      }
      else
      {
        throw new Exceptions.ConfigurationException("No callback registered to receive this publish.");
      }
    }

    public void CreateLogger(string filename)
    {
      _filename = filename;
      // Before Start the inner layer is null, so only the name is stored and Start creates the
      // logger; after Start the logger is built at once.
      if (_access != null && _access.Status == true)
      {
        _logging = new Logger(filename, _file);
        _logging.Start();
      }
    }

    public void LogMessage(string message, StatusType type)
    {
      // Logging needs a logger, made either here after Start or by Start itself; otherwise this
      // throws.
      if (_logging == null) throw new Exceptions.ProcessingException("Log not found. Create first.");
      _logging.LogMessage(message, type);
    }

    public void LogMessage(string message, StatusType type, Exception innerException)
    {
      if (_logging == null) throw new Exceptions.ProcessingException("Log not found. Create first.");
      _logging.LogMessage(message, type, innerException);
    }

    public bool IsLogLevelEnabled(StatusType type)
    {
      if (_logging == null) throw new Exceptions.ProcessingException("Log not found. Create first.");
      return _logging.IsLogLevelEnabled(type);
    }

    public DataMessage RetrieveLatestDocument(string topic, string source, int timeout)
    {
      throw new NotImplementedException("IRepositoryAccess is not implemented");
    }

    public DataMessage RetrieveLatestDocument(string topic, string source, string[] xQuery, int timeout)
    {
      throw new NotImplementedException("IRepositoryAccess is not implemented");
    }

    public DataMessage RetrieveDocument(System.Guid docID, int timeout)
    {
      throw new NotImplementedException("IRepositoryAccess is not implemented");
    }

    public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, int timeout)
    {
      throw new System.NotImplementedException("IRepositoryAccess is not implemented");
    }

    public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, DateTime publishStartTime, DateTime publishEndTime, int timeout)
    {
      throw new System.NotImplementedException("IRepositoryAccess is not implemented");
    }

    public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, int timeout)
    {
      throw new System.NotImplementedException("IRepositoryAccess is not implemented");
    }

    public RepositoryDocumentInfo[] RetrieveDocumentInfo(string topic, string source, string[] xQuery, DateTime publishStartTime, DateTime publishEndTime, int timeout)
    {
      throw new System.NotImplementedException("IRepositoryAccess is not implemented");
    }

    public void Start()
    {
      this._access = new AdapterMessageAccess(_file, _requestResponseRelay);
      // Handlers are attached before the inner layer starts, so no incoming message arrives
      // without them.
      _access.PublishReceived += new Subscribe(_access_PublishReceived);
      _access.RequestReceived += new Response(_access_RequestReceived);
      _access.Start();

      // Set only if CreateLogger was called earlier.
      if (_filename != null)
      {
        _logging = new Logger(_filename, _file);
        _logging.Start();
      }

    }

    public void Stop()
    {
      // Each part is stopped, disposed and nulled, so a second Stop does nothing and IsStarted
      // reports false afterwards.
      if (_access != null)
      {
        _access.Stop();
        _access.Dispose();
        _access = null;
      }
      if (_logging != null)
      {
        _logging.Stop();
        _logging.Dispose();
        _logging = null;
      }
    }

    public bool IsStarted()
    {
      if (this._access == null) return false;
      return this._access.Status;
    }

    /// <summary>
    /// These forwarders depend on Start: _access is null before Start and after Stop, so calling
    /// them then fails with a null reference.
    /// </summary>
    public void Publish(string portname, ref byte[] message)
    {
      _access.Publish(portname, ref message);
    }

    public void Publish(string portname, ref byte[] message, EncodingType encoding)
    {
      _access.Publish(portname, ref message, encoding);
    }

    public void Publish(string portname, ref string message)
    {
      _access.Publish(portname, ref message);
    }

    public byte[] Request(string portname, ref byte[] message)
    {
      return _access.Request(portname, ref message);
    }

    public byte[] Request(string portname, ref byte[] message, EncodingType encoding)
    {
      return _access.Request(portname, ref message, encoding);
    }

    public string Request(string portname, ref string message)
    {
      return _access.Request(portname, ref message);
    }

    public string GetSource()
    {
      return _access.GetSource();
    }

    public PortDescriptor[] GetListOfPorts(PortDefType type)
    {
      return _access.GetListOfPorts(type);
    }

    public event Subscribe PublishReceived;

    public event Response RequestReceived;
  }
}
