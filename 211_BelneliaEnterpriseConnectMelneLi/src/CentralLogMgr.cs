/*
 * Turns log4net events and direct log-entry calls into LogEntryEvent XML documents and hands them
 * to a publish service, dropping any entry whose severity flag is off or when the service is
 * disabled. The severity flags come from the central logging server: a CLOG_SEV_TIMER tick sends a
 * CLOG_SEV_REQ request, and the server can also push them as a CLOG_SEV_RESP request. Either path
 * disables the timer once flags are read. ImportXml loads the configuration and then attaches
 * LogEvent to the event appenders, while Clear resets the fields and detaches those handlers.
 * Publishing and flag updates share mSevFlags and lock on the instance, and PublishService must be
 * assigned before anything is published, because Clear leaves it null.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

using log4net.Core;

namespace Belnelia.EnterpriseConnect.MelneLio
{
  /// <summary>
  /// CentralLogMgr class.
  /// The class is to handle the publication of log event messages to Central Logger.
  /// </summary>
  public class CentralLogMgr : LogMgrService, IAtAppMsgReceive
  {
    #region protected/private fields

    /// <summary>
    /// Language sent to the server in the severity request; "UNDEFINED" until ImportXml reads a
    /// Language element.
    /// </summary>
    private StringProperty mLang;
    /// <summary>
    /// Number of failed severity requests after which ProcessSeverityRequest disables the
    /// CLOG_SEV_TIMER timer; Clear sets it to 3.
    /// </summary>
    private int mRetries;
    /// <summary>
    /// Failed severity requests counted so far; it goes back to zero when it reaches mRetries.
    /// </summary>
    private int mRetryCnt;
    /// <summary>
    /// Destination for every published LogEntryEvent; its own logging is switched off by the
    /// setter.
    /// </summary>
    private PublishService mPubService;
    /// <summary>
    /// Per-severity on/off table, indexed by the enum's int value when filtering and by its name
    /// when updated from server XML.
    /// </summary>
    private SeverityFlagsCollection mSevFlags;    
    /// <summary>
    /// Handler attached to the appender found under the fixed class-name key; kept so
    /// UnregisterAppenders can detach the same delegate.
    /// </summary>
    private LogEventHandler mEvHndCls;
    /// <summary>
    /// Handler attached to the appender named after the adapter; kept for detaching, and its
    /// presence tells UnregisterAppenders to remove that appender.
    /// </summary>
    private LogEventHandler mEvHndInst;

 	  #endregion protected/private fields

	  #region Constructors / Destructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="Adapter">Adapter instance that this is instatiated in.</param>
    internal CentralLogMgr(Adapter Adapter) :
      base(Adapter)
    {
      mSvcType = ServiceType.CENTRALLOGGING;
      // Clear sets every default, so the service starts disabled with no publish service until
      // configured.
      Clear();
    }

    #endregion Constructors / Destructors

    #region Public properties

    internal PublishService PublishService
    {
      get { return mPubService; }
      set 
      { 
        // Assigning null throws here, because CanLog is set on the new value straight away.
        mPubService = value;
        mPubService.CanLog = false;  //Turn off logging otherwise we get stuck in a infinite loop!!
      }
    }

    /// <summary>
    /// The Language property.
    /// </summary>
    public StringProperty Language
    {
      get { return mLang; }
    }

    /// <summary>
    /// The Severity Flags collection.
    /// </summary>
    public SeverityFlagsCollection SeverityFlags
    {
      get { return mSevFlags; }
    }

    #endregion Public properties

    #region Public methods - IAtAppMsgReceive

    /// <summary>
    /// Process Subscription Message.
    /// </summary>
    /// <param name="ServiceName">Publish Service name.</param>
    /// <param name="SubMsg">Xml Subscription Message.</param>
    /// <param name="Subject">NATS subject.</param>
    public void ProcessSubscription(string ServiceName, string Subject, ref string SubMsg)
    {
      // No subscriptions are handled by this service, so any subscription is only reported, and
      // only while enabled.
      if (mEnabled && mLog.IsErrorEnabled)
      {
        mLog.Error(FormatMessage("Process Subscription - Unrecognized Central Logging " +
          "Subscribe Service " + ServiceName));
      }
    }

    /// <summary>
    /// Process Xml Request Message.
    /// </summary>
    /// <param name="ServiceName">Publish Service name.</param>
    /// <param name="Subject">NATS subject.</param>
    /// <param name="ReqMsg">Xml Request Message.</param>
    /// <param name="RespMsg">Xml Response Message.</param>
    public void ProcessRequest(string ServiceName, string Subject, ref string ReqMsg, out string RespMsg)
    {
      // RespMsg must be assigned on every path; it stays empty when disabled or when the service
      // name is unknown.
      RespMsg = "";

      if (mEnabled)
      {
        // The server pushes severity flags under this name; the reply is a StandardAdminResponse
        // built in ProcessSeverityResponse.
        if (ServiceName == "CLOG_SEV_RESP")
        {
          ProcessSeverityResponse(ref ReqMsg, out RespMsg);
          return;
        }

        if (mLog.IsErrorEnabled)
        {
          mLog.Error(FormatMessage("Process Request - Unrecognized Central Logging " +
            "Request Service " + ServiceName));
        }

        RespMsg = "";
      }

    }

    /// <summary>
    /// Process Timer Message.
    /// </summary>
    /// <param name="ServiceName">Publish Service name.</param>
    public void ProcessTimer(string ServiceName)
    {
      if (mEnabled)
      {
        // Each tick of this timer asks the server for severity flags until a reply arrives or the
        // retries run out.
        if (ServiceName == "CLOG_SEV_TIMER")
        {
          ProcessSeverityRequest();
          return;
        }
      
        if (mLog.IsErrorEnabled)
        {
          mLog.Error(FormatMessage("Process Timer - Unrecognized Central Logging " +
            "Timer Service " + ServiceName));
        }
      }
    }

    public void ProcessError(ref MelneLioServiceException ServiceException)
    {
      if (mEnabled)
      {
        IAtAppMsgReceive appMsgRcv = null;
      
        // For the two severity service names, the error goes only to the CLOG receiver and is not
        // logged; any other name is passed on and also logged as unrecognized.
        switch (ServiceException.ServiceName)
        {
          case "CLOG_SEV_TIMER":
            appMsgRcv = mAdapter.GetMsgReceiver(MsgReceiver.CLOG);
            if (appMsgRcv != null)
            {
              appMsgRcv.ProcessError(ref ServiceException);
              return;
            }
            return;
          
          case "CLOG_SEV_RESP":
            appMsgRcv = mAdapter.GetMsgReceiver(MsgReceiver.CLOG);
            if (appMsgRcv != null)
            {
              appMsgRcv.ProcessError(ref ServiceException);
              return;
            }
            return;
        }

        appMsgRcv = mAdapter.GetMsgReceiver(MsgReceiver.CLOG);

        if (appMsgRcv != null)
        {
          appMsgRcv.ProcessError(ref ServiceException);
        }

        if (mLog.IsErrorEnabled)
        {
          mLog.Error(FormatMessage("Process Error - Unrecognized Central Logging " +
            "Service " + ServiceException.ServiceName));
        }
      }
    }

    #endregion Public methods - IAtAppMsgReceive
  
    #region Public methods - Central Logging

    public void LogEvent(LoggingEvent loggingEvent)
    {
      
      // Locks the same monitor as PublishLogEntryEvent and UnpackLogSeverityFlags, so an entry is
      // filtered and written while the flags cannot change underneath it.
      lock (this)
      {
        string MsgCode = "none";  //Can not be empty.
        string MsgText;
        LogSeverity Severity = LogSeverity.ALL;  //Unconfigured.
        int Category = 1;  //Unconfigured - Assume Business  //Can not be empty.
        string Module = "UNDEFINED";  //Can not be empty.
        string Function = "UNDEFINED";  //Can not be empty.
        // One name/value pair carries the log4net level name, for example "ERROR", so the original
        // level survives the mapping to LogSeverity.
        string[] ParamName = new string[1] { "log4netLevel" };  //Add in Log4Net Level.
        string[] ParamVal = new string[1] { loggingEvent.Level.ToString() };  //Can not be empty.
        string Stack = "";
        string Msg = "";
        string Class = "";
        string FullClass = "";
        string Data = "";

        LoggingEventData loggingEventData = loggingEvent.GetLoggingEventData();
        MsgText = loggingEventData.Message;

        // Levels outside the mapped groups stay ALL, and the entry is then published only if the
        // ALL flag is on.
        Severity = DetermineSeverity(loggingEvent);

        // Location info, when log4net captured it, replaces the "UNDEFINED" module and function
        // with the calling class and method.
        if (loggingEventData.LocationInfo != null)
        {
          Module = loggingEventData.LocationInfo.ClassName;
          Function = loggingEventData.LocationInfo.MethodName;
        }

        // A non-empty exception string makes DoPublishLogEntryEvent attach a LogErrorDetails
        // block.
        Msg = loggingEvent.GetExceptionString();

        try
        {
          // Any exception from building or publishing is discarded, so a failure here never
          // reaches the code that wrote the log4net message.
          DoPublishLogEntryEvent(MsgCode, MsgText, Severity, Category, Module,
                                 Function, ParamName, ParamVal, Stack, Msg, Class, 
                                 FullClass, Data);
        }
        catch { }
      }
    }

    /// <summary>
    /// Publish Log Entry.
    /// </summary>
    /// <param name="MsgCode">Message code from Central Log Manager Server's message repository.</param>
    /// <param name="MsgText">Customized message text.</param>
    /// <param name="Severity">Log entry severity lever</param>
    /// <param name="Category">Log entry category</param>
    /// <param name="Module">Module that is causing the log entry</param>
    /// <param name="Function">Function/Method that causing the log entry</param>
    /// <param name="ParamName">Log entry parameters names</param>
    /// <param name="ParamVal">Log entry parameters values</param>
    /// <param name="Stack">Error stack trace</param>
    /// <param name="Msg">Error message</param>
    /// <param name="Class">Error Class</param>
    /// <param name="FullClass">Error Full Class</param>
    /// <param name="Data">Error User data</param>
    public void PublishLogEntryEvent(string MsgCode, string MsgText, LogSeverity Severity, int Category, string Module,
                               string Function, string[] ParamName, string[] ParamVal, string Stack, string Msg, 
                               string Class, string FullClass, string Data)
    {
      lock (this)
      {
        DoPublishLogEntryEvent(MsgCode, MsgText, Severity, Category, Module,
                               Function, ParamName, ParamVal, Stack, Msg, Class,
                               FullClass, Data);
      }
    }

    /// <summary>
    /// Publish Log Entry.
    /// </summary>
    /// <param name="MsgCode">Message code from Central Log Manager Server's message repository.</param>
    /// <param name="MsgText">Customized message text.</param>
    /// <param name="Severity">Log entry severity lever</param>
    /// <param name="Category">Log entry category</param>
    /// <param name="Module">Module that is causing the log entry</param>
    /// <param name="Function">Function/Method that causing the log entry</param>
    /// <param name="ParamName">Log entry parameters names</param>
    /// <param name="ParamVal">Log entry parameters values</param>
    /// <param name="Stack">Error stack trace</param>
    /// <param name="Msg">Error message</param>
    /// <param name="Class">Error Class</param>
    /// <param name="FullClass">Error Full Class</param>
    /// <param name="Data">Error User data</param>
    private void DoPublishLogEntryEvent(string MsgCode, string MsgText, LogSeverity Severity, int Category, string Module,
                               string Function, string[] ParamName, string[] ParamVal, string Stack, string Msg,
                               string Class, string FullClass, string Data)
    {
      // Returns silently unless the service is enabled and the flag for this severity is set; the
      // flag is looked up by the enum's int value.
      if (!(mSevFlags[(int)Severity] && mEnabled))
        return;

      MemoryStream Ms = new MemoryStream(1000);
      LogErrorDetails ErrDetails = null;

      // Error details are written only if at least one of Stack, Msg, Class or FullClass is
      // non-empty; Data alone does not add the block.
      if (Stack != "" ||
          Msg != "" ||
          Class != "" ||
          FullClass != "")
      {
        ErrDetails = new LogErrorDetails(Stack, Msg, Class, FullClass, Data);
      }

      LogEntryInput Input = new LogEntryInput(MsgCode, MsgText, Severity, Category,
                                              Module, Function, ParamName, ParamVal, ErrDetails);
      PopulateLogEntryEvent(Ms, Input);
      // The document is published with an empty first argument; the stream is passed as written,
      // without rewinding.
      mPubService.Publish("", Ms);
    }

    /// <summary>
    /// Same filtering and publishing for a LogEntryInput built by the caller; this overload does
    /// not take the instance lock.
    /// </summary>
    internal void PublishLogEntryEvent(LogEntryInput LogEntry)
    {
      if (!(mSevFlags[(int)LogEntry.Severity] && mEnabled))
        return;

      MemoryStream Ms = new MemoryStream(1000);
      PopulateLogEntryEvent(Ms, LogEntry);
      mPubService.Publish("", Ms);
    }

    /// <summary>
    /// Publish Log Entry Error Event method.
    /// </summary>
    /// <param name="Severity">Log entry severity lever</param>
    /// <param name="Category">Log entry category</param>
    /// <param name="e">Exception</param>
    internal void PublishLogEntryEvent(LogSeverity Severity, int Category, Exception e)
    {
      // Only the severity, category and exception are published; the filter is the same as for the
      // other overloads.
      if (!(mSevFlags[(int)Severity] && mEnabled))
        return;

      MemoryStream Ms = new MemoryStream(1000);
      //Just publish the exception data.
      LogEntryInput Input = new LogEntryInput(Severity, Category, e);

      PopulateLogEntryEvent(Ms, Input);
      mPubService.Publish("", Ms);
    }

    /// <summary>
    /// IsSeverityEnabled method.
    /// </summary>
    /// <param name="Severity">Log entry severity lever</param>
    /// <returns>Returns true if the severity level has enabled to log, otherwise false.</returns>
    internal bool IsSeverityEnabled(LogSeverity Severity)
    {
      // Reads the flag alone and does not check mEnabled, so it can return true while the service
      // is disabled.
      return mSevFlags[(int)Severity];
    }

    #endregion Public methods - Central Logging

    #region Private methods

    /// <summary>
    /// Clear.
    /// </summary>
    internal void Clear()
    {
      // Rebuilds the property list from scratch, so properties added by an earlier import are
      // dropped.
      mProps.Clear();
      mName = new NameProperty(this, "Name", "CentralLogging");
      mProps.Add(mName);

      mDesc = new StringProperty(this, "Description",
        "Central Log Manager service manages the publication of event log messages to the " +
        "Central Log Manager");
      mProps.Add(mDesc);

      mPubService = null;
      mRetries = 3;
      mRetryCnt = 0;
      // The service stays disabled until ImportXml reads an Enabled element that converts to true.
      mEnabled = false;
      mLang = new StringProperty(mAdapter, "Language", "UNDEFINED");
      mProps.Add(mLang);
      // A fresh collection replaces any flags read before; its initial values are set by
      // SeverityFlagsCollection.
      mSevFlags = new SeverityFlagsCollection(mAdapter);

      // Detaches handlers from an earlier RegisterAppenders so that a later registration does not
      // attach LogEvent to the same appender twice.
      UnregisterAppenders();
    }

    private void ProcessSeverityResponse(ref string ReqMsg, out string RespMsg)
    {
      // Ms receives the reply XML, and Ms1 holds the pushed flag document; both are closed in
      // finally.
      MemoryStream Ms = new MemoryStream();
      MemoryStream Ms1 = XMLServices.GetStreamFromString(ref ReqMsg);

      try
      {
        // Any failure in parsing, including a bad SeverityID or SeverityName, goes to the catch
        // and yields an error response instead of SUCCESS.
        UnpackLogSeverityFlags(Ms1);

        //Cancel Timer - Received Response
        mAdapter.TimerServices["CLOG_SEV_TIMER"].Enabled = false;

        PopulateStandardAdminResponse(Ms);
        RespMsg = XMLServices.GetXmlString(Ms);
      }
      catch (System.Exception ex)
      {
        // The full exception text goes into StatusCode and the short message into ErrorText, with
        // severity ERROR.
        PopulateStandardAdminResponse(Ms, ex.ToString(), ex.Message, LogSeverity.ERROR);
        RespMsg = XMLServices.GetXmlString(Ms);
      }
      finally
      {
        Ms1.Close();
        Ms.Close();
      }
    }

    private void ProcessSeverityRequest()
    {
      // Ms is replaced by the response stream from Request; msFlags holds the outgoing request
      // document.
      MemoryStream Ms = new MemoryStream(1000);
      MemoryStream msFlags = new MemoryStream(1000);

      try
      {
        PopulateLogSeverityFlagsRequest(msFlags, mLang.Value, mAdapter.Name);
        // The writer leaves the position at the end of the document, so the stream is rewound
        // before Request reads it.
        msFlags.Position = 0;
        // A synchronous request; an exception from it or from unpacking the reply is handled below
        // as a failed attempt.
        mAdapter.Request("CLOG_SEV_REQ", "", msFlags, out Ms);
        UnpackLogSeverityFlags(Ms);

        //Cancel Timer - Received Response
        mAdapter.TimerServices["CLOG_SEV_TIMER"].Enabled = false;
      }
      catch (System.Exception e)
      {
        // Builds the error under the timer's name, so a CLOG receiver sees it the same way as
        // errors routed through ProcessError.
        MelneLioServiceException ServiceException =
          MelneLioServiceException.PopulateServiceException("CLOG_SEV_TIMER", ServiceType.CENTRALLOGGING,
          "", "Failed to receive severity flag configurationnfrom the Central Logging server.", e);

        if (mLog.IsErrorEnabled)
        {
          mLog.Error(FormatMessage(ServiceException.Message + "CLOG_SEV_TIMER"), e);
        }

        IAtAppMsgReceive appMsgRcv = mAdapter.GetMsgReceiver(MsgReceiver.CLOG);

        if (appMsgRcv != null)
        {
          appMsgRcv.ProcessError(ref ServiceException);
        }

        // With mRetries at 3, the first two failures leave the timer running for another try, and
        // the third disables it and resets the count to 0.
        mRetryCnt++;

        if (mRetryCnt >= mRetries)
        {
          mRetryCnt = 0;
          //Cancel Timer - No Response
          mAdapter.TimerServices["CLOG_SEV_TIMER"].Enabled = false;
        }
      }
      finally
      {
        msFlags.Close();
        Ms.Close();
      }
    }

    private void PopulateLogSeverityFlagsRequest(MemoryStream Ms, string Language, string AppInst)
    {
      XmlTextWriter wr = XMLServices.GetXmlTextWriter(Ms);
            
      // The XML declaration is written with standalone="yes".
      wr.WriteStartDocument(true);
      //Writing Root Element 
      wr.WriteStartElement("LogSeverityFlagsRequest");
      // Writing xmlns as an attribute sets the default namespace for the whole request document.
      wr.WriteAttributeString("xmlns", "http://www.vendor.example/namespace/bpd/Log");

      // The shared header goes in first, between the root element and the body.
      mAdapter.BPDHeader.PopulateHeader(wr);

      wr.WriteStartElement("LogSeverityFlagsRequestBody");
      wr.WriteStartElement("LogSeverityFlagsRequestProperties");
      wr.WriteElementString("LanguageName", Language);
      wr.WriteElementString("ApplicationInstance", AppInst);
      wr.WriteEndElement();
      wr.WriteEndElement();

      wr.WriteEndElement();
      // Flush moves the buffered XML into Ms; the writer is left open.
      wr.Flush();
    }

    private void PopulateStandardAdminResponse(MemoryStream Ms)
    {
      XmlTextWriter wr = XMLServices.GetXmlTextWriter(Ms);

      wr.WriteStartDocument(true);
      // A SUCCESS reply with no error text or severity.
      wr.WriteStartElement("StandardAdminResponse");   
      wr.WriteAttributeString("xmlns", "http://www.vendor.example/namespace/bpd/Cmn");

      mAdapter.BPDHeader.PopulateHeader(wr);

      wr.WriteStartElement("StandardAdminResponseBody");
      wr.WriteStartElement("StandardAdminResponseProperties");
      wr.WriteStartElement("AdminResponseStatus");
      wr.WriteElementString("StatusCode", "SUCCESS");
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.Flush();
    }

    private void PopulateStandardAdminResponse(MemoryStream Ms, string StatusCode, 
      string ErrorText, LogSeverity Severity)
    {
      XmlTextWriter wr = XMLServices.GetXmlTextWriter(Ms);

      wr.WriteStartDocument(true);
      wr.WriteStartElement("StandardAdminResponse");
      wr.WriteAttributeString("xmlns", "http://www.vendor.example/namespace/bpd/Cmn");

      mAdapter.BPDHeader.PopulateHeader(wr);

      wr.WriteStartElement("StandardAdminResponseBody");
      wr.WriteStartElement("StandardAdminResponseProperties");
      wr.WriteStartElement("AdminResponseStatus");
      wr.WriteElementString("StatusCode", StatusCode);

      // An empty error text leaves out the ErrorText element entirely, rather than writing an
      // empty one.
      if (ErrorText != "")
      {
        wr.WriteElementString("ErrorText", ErrorText);
      }

      // Written as the enum name, for example "ERROR", not as a number.
      wr.WriteElementString("SeverityID", Severity.ToString());
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.Flush();
    }

    private void PopulateLogEntryEvent(MemoryStream Ms, LogEntryInput LogEntry)
    {
      XmlTextWriter wr = XMLServices.GetXmlTextWriter(Ms);

      wr.WriteStartDocument(true);
      wr.WriteStartElement("LogEntryEvent");
      wr.WriteAttributeString("xmlns", "http://www.vendor.example/namespace/bpd/Log");

      mAdapter.BPDHeader.PopulateHeader(wr);

      wr.WriteStartElement("LogEntryEventBody");
      wr.WriteStartElement("LogEntryEventProperties");
      // The timestamp is taken when the document is built, not when the original log4net event
      // happened.
      wr.WriteElementString("LogEntryDateTime", XMLServices.FormatUtcNow());
      wr.WriteElementString("ApplicationInstance", mAdapter.Name);
      wr.WriteElementString("MachineName", "UNDEFINED");  //Publish Service will fill in.

      // LogEntryInput writes its own elements inside LogEntryEventProperties before the three
      // closing tags below.
      LogEntry.PopulateLogXML(wr);

      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.WriteEndElement();
      wr.Flush();
    }

    private void UnpackLogSeverityFlags(MemoryStream Ms)
    {
      lock (this)
      {
        // Streams may arrive positioned at their end, so reading starts from the beginning.
        Ms.Position = 0;
        XmlTextReader reader = null;

        reader = new XmlTextReader(Ms);
        reader.WhitespaceHandling = WhitespaceHandling.None;
        // DTDs are ignored and no resolver is set, so the reader loads no external entities or
        // documents.
        reader.DtdProcessing = DtdProcessing.Ignore;
        reader.XmlResolver = null;

        // Each LogSeverity element is handed to AssignSeverityFlag, which reads on through its
        // closing tag before this loop continues.
        while (reader.Read())
        {
          if (reader.NodeType == XmlNodeType.Element)
          {
            switch (reader.Name)
            {
              case "LogSeverity":
                AssignSeverityFlag(reader, mAdapter);
                break;
            }
          }
        }
      }
    }

    private void AssignSeverityFlag(XmlReader reader, Adapter Adapter)
    {
      // If a SeverityFlag comes before any SeverityID or SeverityName in the element, it is
      // applied to ALL.
      LogSeverity Severity = LogSeverity.ALL;

      // Children are handled in document order, so a flag applies to the severity named just
      // before it, e.g. <SeverityName>WARN</SeverityName><SeverityFlag>N</SeverityFlag> sets
      // mSevFlags["WARN"] to false.
      while (reader.Read())
      {
        String nodeText;
        if (reader.NodeType == XmlNodeType.Element)
        {
          switch (reader.Name)
          {
            case "SeverityID":
              // Moves onto the text node so that Value holds the element's content.
              reader.Read();
              // A numeric ID is cast straight to the enum; text that is not a number makes Convert
              // throw.
              Severity = (LogSeverity)Convert.ToInt32(reader.Value);
              Adapter.Log.Debug("SeverityFlag: Name is: " + Severity.ToString());
              break;

            case "SeverityName":
              reader.Read();
              // The name is converted by the enum's type converter; a name that is not a member
              // throws.
              Severity = (LogSeverity)TypeDescriptor.GetConverter(typeof(LogSeverity)).ConvertFrom(reader.Value);
              Adapter.Log.Debug("SeverityFlag: Name is: " + Severity.ToString());
              break;

            case "SeverityFlag":
              reader.Read();
              nodeText = reader.Value;

              // Only an exact "Y" turns the flag on; any other text, including "y", turns it off.
              if (nodeText == "Y")
              {
                mSevFlags[Severity.ToString()] = true;
              }
              else
              {
                mSevFlags[Severity.ToString()] = false;
              }

              Adapter.Log.Debug("SeverityFlag: Enabled : " + nodeText);
              break;
          }
        }
        else if (reader.NodeType == XmlNodeType.EndElement &&
          reader.Name == "LogSeverity")
        {
          break;
        }
      }
    }

    private LogSeverity DetermineSeverity(LoggingEvent loggingEvent)
    {
      LogSeverity logSeverity = LogSeverity.ALL;

      // The groups are disjoint, so at most one of these checks assigns a severity for any level.
      if (loggingEvent.Level == Level.Alert ||
          loggingEvent.Level == Level.Critical ||
          loggingEvent.Level == Level.Emergency ||
          loggingEvent.Level == Level.Error ||
          loggingEvent.Level == Level.Fatal ||
          loggingEvent.Level == Level.Severe)
      {
        logSeverity = LogSeverity.ERROR;
      }

      if (loggingEvent.Level == Level.Debug ||
          loggingEvent.Level == Level.Fine ||
          loggingEvent.Level == Level.Finer ||
          loggingEvent.Level == Level.Finest ||
          loggingEvent.Level == Level.Trace ||
          loggingEvent.Level == Level.Verbose)
      {
        logSeverity = LogSeverity.DEBUG;
      }

      if (loggingEvent.Level == Level.Info)
      {
        logSeverity = LogSeverity.INFO;
      }

      if (loggingEvent.Level == Level.Warn)
      {
        logSeverity = LogSeverity.WARN;
      }

      // Notice is the only level mapped to LOG.
      if (loggingEvent.Level == Level.Notice)
      {
        logSeverity = LogSeverity.LOG;
      }

      return logSeverity;
    }

    private void RegisterAppenders()
    {
      // The first lookup uses a fixed key, and the second uses the adapter name, so an adapter can
      // be wired to both a shared appender and its own.
      EventAppender appender = EventAppender.Item("Belnelia.EnterpriseConnect.MelneLio.EventAppender");

      if (appender != null)
      {
        // Each registration gets its own delegate, kept in a field so that the same instance can
        // later be removed.
        mEvHndCls = new LogEventHandler(LogEvent);
        appender.LogEvent += mEvHndCls;

        if (mLog.IsDebugEnabled)
          mLog.Debug("Registered adapter with event appender. " + appender.Name);

        if (mLog.IsDebugEnabled)
          mLog.Debug(appender.GetType().AssemblyQualifiedName);
      }
      else
      {
        if (mLog.IsDebugEnabled)
          mLog.Debug("No event appender found with name: " + mAdapter.GetType().ToString());
      }

      appender = EventAppender.Item(mAdapter.Name);

      if (appender != null)
      {
        mEvHndInst = new LogEventHandler(LogEvent);
        appender.LogEvent += mEvHndInst;

        if (mLog.IsDebugEnabled)
          mLog.Debug("Registered adapter with event appender. " + appender.Name);
      }
      else
      {
        if (mLog.IsDebugEnabled)
          mLog.Debug("No event appender found with name: " + mAdapter.AdapterInstance);
      }
    }

    private void UnregisterAppenders()
    {
      EventAppender appender;

      // Only handlers recorded by RegisterAppenders are detached, so calling this before any
      // registration does nothing.
      if (mEvHndCls != null)
      {
        appender = EventAppender.Item("Belnelia.EnterpriseConnect.MelneLio.EventAppender");
        appender.LogEvent -= mEvHndCls;
        mEvHndCls = null;

        if (mLog.IsDebugEnabled)
          mLog.Debug("UnRegistered adapter with event appender. " + appender.Name);

        if (mLog.IsDebugEnabled)
          mLog.Debug(appender.GetType().AssemblyQualifiedName);
      }

      if (mEvHndInst != null)
      {
        appender = EventAppender.Item(mAdapter.Name);
        appender.LogEvent -= mEvHndInst;
        mEvHndInst = null;

        if (mLog.IsDebugEnabled)
          mLog.Debug("UnRegistered adapter with event appender. " + appender.Name);

        // After detaching, the per-adapter appender is also removed from the registry.
        EventAppender.RemoveAppender(mAdapter.Name);
      }
    }

    #endregion Private methods

    #region Import / Export

    internal void ImportXml(XmlReader reader)
    {
      // Attributes are read from the CentralLogging element itself before the reader moves on to
      // its children.
      ReadAttributes(reader);
      GlobalVariableCollection gvc = mAdapter.GlobalVariables;

      while (reader.Read())
      {
        if (reader.NodeType == XmlNodeType.Element)
        {
          switch (reader.Name)
          {
            case "Description":
              mDesc = new StringProperty(this, "Description", reader);
              mProps.Remove(mDesc.Name);
              mProps.Add(mDesc);
              break;

            case "Enabled":
              reader.Read();
              // Global variables in the text are replaced first, and the result must parse as a
              // boolean such as "true" or "False", or Convert throws.
              mEnabled = Convert.ToBoolean(gvc.ReplaceVariables(reader.Value));
              if (mLog.IsDebugEnabled)
                mLog.Debug(FormatMessage("Enabled Flag is: " + mEnabled.ToString()));
              break;

            case "Language":
              mLang = new StringProperty(this, "Language", reader);

              if (mLog.IsDebugEnabled)
                mLog.Debug(FormatMessage("Language is: " + mLang.RawValue));

              // Removing by name first keeps a single Language entry in the property list.
              mProps.Remove(mLang.Name);
              mProps.Add(mLang);
              break;

            case "Severities":
              // The severity collection reads its own subtree from the reader.
              mSevFlags.ImportXml(reader, this.mAdapter);
              break;
          }
        }
        else if (reader.NodeType == XmlNodeType.EndElement &&
          reader.Name == "CentralLogging")
        {
          // Stops at the closing CentralLogging tag, so elements after it are left for the caller.
          break;
        }
      }

      // Appenders are attached only after the whole configuration has been read, so LogEvent
      // starts arriving with the imported Enabled flag and severity flags in place.
      RegisterAppenders();

      // Fallback used only when no description exists at this point.
      if (mDesc == null)
      {
        mDesc = new StringProperty(this, "Description",
          "Service that manages sending log event messages to the Enterprise Connect Central Log Manager");
        mProps.Add(mDesc);
      }
    }

    /// <summary>
    /// Exports the CentralLog Manager Instance's XML configuration
    /// </summary>
    /// <param name="writer">XML Writer object</param>
    internal void ExportXml(XmlTextWriter writer, bool ExportAll)
    {
      try
      {
        // Nothing is written unless a full export is asked for or this service is marked for
        // export.
        if (!ExportAll && !mExport)
        {
          return;
        }

        //Start the CentalLogging element
        writer.WriteStartElement("CentralLogging");
        //Write attributes
        WriteAttributes(writer);
        // Lowercased "true" or "false", which Convert.ToBoolean reads back on import.
        writer.WriteElementString("Enabled", mEnabled.ToString().ToLower());
        mLang.WriteElement(writer);
        mSevFlags.ExportXml(writer);

        //End the CentalLogging element
        writer.WriteEndElement();
      }
      catch (System.Exception e)
      {
        // Any failure is wrapped with the service name, so the caller can tell which section
        // failed.
        throw new System.SystemException(
          "Failed to export configuration for " + mName.ValueString, e);
      }
    }

    #endregion Import / Export
  }
}
