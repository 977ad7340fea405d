/*
 * Serves remote administration requests for this node. Start obtains a service access for the
 * application manager, registers a topic ending in this machine's name, and routes every request
 * on it to _access_RequestReceived. That handler takes the command from the last topic segment and
 * deserializes the payload the command needs. It then calls into the DocumentExchangeManager host,
 * goes through the host's ApplicationAccess, or raises one of the port and topic events for
 * subscribers. Every request is answered with a binary ApplicationModificationAcknowledgement,
 * which carries serialized result bytes when the command produces data and error text when it
 * throws. Start must run before any request is handled and before Stop, since both use the _access
 * that Start assigns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Utilities;
using System.Diagnostics;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    /// <summary>
    /// Allows the modification of the applications on the EIF node
    /// </summary>
    public class ApplicationMessageModifier
    {
        /// <summary>
        /// Every supported command except UpdateTopics, AddUpdate, Remove and Ping reads from or
        /// writes to this host.
        /// </summary>
        private DocumentExchangeManager _host;
        /// <summary>
        /// Null until Start assigns it, and both Stop and the request handler depend on it.
        /// </summary>
        private IServiceAccess _access;
        private ILog _logger;
        private string LogKey
        {
            get
            {
                return "[AppMsgModifier]: ";
            }
        }

        #region "constructors and common methods"
        /// <summary>
        /// Only stores the host and the logger, so no service access exists until Start runs.
        /// </summary>
        internal ApplicationMessageModifier(DocumentExchangeManager host)
        {
            _host = host;
            _logger = LocalLogging.GetLogger("IntegrationFramework");
        }

        public void Start()
        {
            _logger.Log(LogKey + "Getting service access instance...", LoggingLevel.Verbose);
            _access = Framework.ApplicationAccess.ApplicationAccess.GetServiceInstance("_ApplicationManager_", "Core");
            _logger.Log(LogKey + "Got service access instance.", LoggingLevel.Verbose);
            _logger.Log(LogKey + "Starting service access instance...", LoggingLevel.Verbose);
            _access.Start();
            // The handler is attached after the access is started and before the topic below is
            // registered, so it is already in place when Response begins listening on that topic.
            _access.RequestReceived += new ResponseDirect(_access_RequestReceived);
            _logger.Log(LogKey + "Started service access instance.", LoggingLevel.Verbose);

            // For a machine named NODE1 this yields _EIF.ApplicationManagement.Source.NODE1.*, and
            // the last segment is where a request names its command, which parseTopic reads back
            // as the fifth dot-separated part.
            string topic = string.Format("_EIF.ApplicationManagement.Source.{0}.*", Environment.MachineName);

            _logger.Log(string.Format("{0}Registering local machine administer topic for {1}.", LogKey, topic), LoggingLevel.Debug);

            _access.Response(topic);

            _logger.Log(LogKey + "Registered topic for listening.", LoggingLevel.Debug);
        }

        public void Stop()
        {
            _logger.Log(LogKey + "Shutting down instance...", LoggingLevel.Verbose);
            // Throws NullReferenceException if Start never ran, because _access is still null.
            _access.Stop();
            _logger.Log(LogKey + "Shut down complete.", LoggingLevel.Verbose);
        }

        #endregion
        #region "Events"
        /// <summary>
        /// These events are raised on the thread that delivered the request, with this instance as
        /// sender. With no subscribers the command still succeeds and returns an empty
        /// acknowledgement.
        /// </summary>
        public event EventHandler<TopicsUpdated> OnTopicsUpdated;
        public event EventHandler<BasePortInfo> OnPortRemove;
        public event EventHandler<PortInfo> OnPortAddUpdate;
        #endregion
        #region "DataAccess.RequestReceived and Helpers"
        /// <summary>
        /// Runs for each request on the registered topic. responseBytes stays null for commands
        /// that only change state, and that decides which of the two success acknowledgements is
        /// built after the switch. Any exception inside the try, including an unknown command or a
        /// malformed topic, is turned into a failure acknowledgement instead of propagating to the
        /// service access.
        /// </summary>
        private void _access_RequestReceived(string topic, ref DataMessage message, out DataMessage response
            , AdvancedMessageProperties messageProperties)
        {
            byte[] tempBytes;
            byte[] responseBytes = null;
            try
            {
                string machine;
                string command;
                parseTopic(topic, out machine, out command);

                _logger.Log(string.Format("{0}Request received on {1}.", LogKey, topic), LoggingLevel.Verbose);
                switch (command)
                {
                    case "GetApplicationList":
                        // Each application command fetches the ApplicationAccess from the host
                        // afresh and treats a null result as an error that is reported back to the
                        // caller.
                        ApplicationAccess accessMgr = _host.GetApplicationAccesMgr();
                        if (accessMgr != null)
                        {
                            List<ApplicationInformation> applications = accessMgr.GetConfiguredApplications();
                            responseBytes = SerializeApplicationList(applications);
                        }
                        else
                        {
                            throw new InvalidOperationException("ApplicationAccess object not returned by DocumentExchangeManager. Unexpected error.");
                        }
                        break;
                    case "AddApplication":
                        accessMgr = _host.GetApplicationAccesMgr();
                        if (accessMgr != null)
                        {
                            // The payload is a DataContract-serialized List<string> read by
                            // position: name, source, description, type, version. A list with
                            // fewer than five entries throws ArgumentOutOfRangeException, which
                            // comes back as a failure acknowledgement, and entries past the fifth
                            // are ignored.
                            DataContractSerializer ds = new DataContractSerializer(typeof(List<string>));
                            MemoryStream s = new MemoryStream(message.Value);
                            s.Position = 0;
                            List<string> values = (List<string>)ds.ReadObject(s);
                            var app = new ApplicationInformation();
                            app.ApplicationName = values[0];
                            app.ApplicationSource = values[1];
                            app.Description = values[2];
                            app.ApplicationType = values[3];
                            app.Version = values[4];

                            accessMgr.AddApplication(app);
                        }
                        else
                        {
                            throw new InvalidOperationException("ApplicationAccess object not returned by DocumentExchangeManager. Unexpected error.");
                        }
                        break;
                    case "AddApplicationWithPorts":
                        accessMgr = _host.GetApplicationAccesMgr();
                        if (accessMgr != null)
                        {
                            // Unlike AddApplication, the whole ApplicationInformation, ports
                            // included, arrives serialized in one payload.
                            var app = ApplicationInformation.Deserialize(message.Value);

                            accessMgr.AddApplication(app);
                        }
                        else
                        {
                            throw new InvalidOperationException("ApplicationAccess object not returned by DocumentExchangeManager. Unexpected error.");
                        }
                        break;
                    case "ReplaceApplication":
                        accessMgr = _host.GetApplicationAccesMgr();
                        if (accessMgr != null)
                        {
                            var app = ApplicationInformation.Deserialize(message.Value);
                            accessMgr.ReplaceApplication(app);
                        }
                        else
                        {
                            throw new InvalidOperationException("ApplicationAccess object not returned by DocumentExchangeManager. Unexpected error.");
                        }
                        break;
                    case "DeleteApplication":
                        accessMgr = _host.GetApplicationAccesMgr();
                        if (accessMgr != null)
                        {
                            byte[] responseMessage = message.Value;
                            // The payload is the application name as text.
                            var name = DataServices.ConvertBytesToString(ref responseMessage, DataEncodingType.Text);
                            accessMgr.DeleteApplication(name);
                        }
                        else
                        {
                            throw new InvalidOperationException("ApplicationAccess object not returned by DocumentExchangeManager. Unexpected error.");
                        }
                        break;
                    case "GetApplicationPorts":
                        accessMgr = _host.GetApplicationAccesMgr();
                        if (accessMgr != null)
                        {
                            tempBytes = message.Value;
                            var name = DataServices.ConvertBytesToString(ref tempBytes, DataEncodingType.Text);
                            // A null or empty name is refused before the lookup, and the thrown
                            // message goes back to the caller.
                            if (!String.IsNullOrEmpty(name))
                            {
                                var application = accessMgr.GetApplicationInformation(name);
                                responseBytes = application.Serialize();
                            }
                            else
                            {
                                throw new ArgumentNullException("applicationName", "The Application Name is Required.");
                            }
                        }
                        else
                        {
                            throw new InvalidOperationException("ApplicationAccess object not returned by DocumentExchangeManager. Unexpected error.");
                        }
                        break;
                    case "UpdateTopics":
                        // The three port commands do not touch the host. They repackage the
                        // payload into event arguments for subscribers, so their effect depends
                        // entirely on who has subscribed.
                        var tupdates = PortTopicsUpdated.DeserializeTopicsUpdated(message.Value);
                        TopicsUpdated topicUpdated = new TopicsUpdated(tupdates.ApplicationName, tupdates.PortName, tupdates.Topics);

                        OnTopicsUpdated?.Invoke(this, topicUpdated);
                        break;
                    case "AddUpdate":
                        var updates = PortInformation.DeserializePortInformation(message.Value);
                        // The wire type value is translated through PortTypeTranslator before it
                        // reaches PortInfo.
                        PortInfo portInfo = new PortInfo(updates.ApplicationName, updates.PortName, updates.Description
                            , Framework.Configuration.PortTypeTranslator.ConvertToType(updates.Type), updates.Content, updates.Certified, updates.Timeout, updates.Topics);

                        OnPortAddUpdate?.Invoke(this, portInfo);
                        break;
                    case "Remove":
                        var port = BasePortInformation.Deserialize(message.Value);
                        BasePortInfo baseInfo = new BasePortInfo(port.ApplicationName, port.PortName);

                        OnPortRemove?.Invoke(this, baseInfo);
                        break;
                    case "Ping":
                        // Ping reads the text payload and produces no result bytes, so the caller
                        // gets the empty success acknowledgement.
                        tempBytes = message.Value;
                        string pingString = DataServices.ConvertBytesToString(ref tempBytes, DataEncodingType.Text);
                        break;
                    case "GetNodeInformation":
                        var nodes = _host.GetInformationForEifNodes();
                        responseBytes = SerializeNodeList(nodes);
                        break;
                    case "GetNodeStatus":
                        tempBytes = message.Value;
                        string nodeName = DataServices.ConvertBytesToString(ref tempBytes, DataEncodingType.Text);

                        if (!String.IsNullOrEmpty(nodeName))
                        {
                            responseBytes = EifNodeInformation.Serialize(_host.GetEifNodeInformation(nodeName));
                        }
                        else
                        {
                            throw new ArgumentNullException("nodeName", "The EIF Node Name is Required.");
                        }
                        break;
                    case "ClearSupportedNodeList":
                        throw new NotSupportedException("ClearSupportedNodeList not implemented yet");
                    case "GetSupportedNodeList":

                        List<EifNodeInformation> supported = _host.GetSupportedNodeList();
                        responseBytes = SerializeNodeList(supported);

                        break;
                    case "AddNodeToSupportedList":
                        throw new NotSupportedException("AddNodeToSupportedList not implemented yet");
                    case "RemoveNodeFromSupportedList":
                        throw new NotSupportedException("RemoveNodeFromSupportedList not implemented yet");
                    case "GetActiveSubscribeTopics":
                        var sList = _host.GetActiveSubscribeTopics();
                        responseBytes = sList.Serialize();
                        break;
                    case "GetDynamicThreadPoolInfo":
                        var tp_info = _host.GetDynamicTheadPoolInfo();
                        responseBytes = tp_info.Serialize();
                        break;
                    case "SetDynamicThreadPoolParameters":
                        // The payload is a serialized List<int>, and its first and second entries
                        // go to SetThreadPoolSizes in that order, so [4, 16] passes 4 then 16.
                        // Fewer than two entries throws and is reported as a failure.
                        DataContractSerializer dcs2 = new DataContractSerializer(typeof(List<int>));
                        MemoryStream ms2 = new MemoryStream(message.Value);
                        ms2.Position = 0;
                        List<int> listSizes = (List<int>)dcs2.ReadObject(ms2);
                        _host.SetThreadPoolSizes(listSizes[0], listSizes[1]);
                        break;
                    case "ResetDynamicThreadPoolStatistics":
                        _host.ResetThreadPoolStatistics();
                        break;
                    case "GetWcfErrors":
                        throw new NotSupportedException("GetWcfErrors not implemented yet");
                    case "ClearWcfErrors":
                        throw new NotSupportedException("ClearWcfErrors not implemented yet");
                    default:
                        // The version falls back to ?? when the file version cannot be read, so
                        // the unsupported-command error is still thrown with a readable message.
                        string version = "??";
                        try
                        {
                            version = FileVersionInfo.GetVersionInfo(GetType().Assembly.Location).FileVersion;
                        }
                        catch (Exception) { } // just being extra safe, nothing we could do about it at this point
                        throw new ProcessingException(string.Format("Command '{0}' not supported in this version ({1}) of the EIF service.", command, version));
                }
                // A command that produced data has it wrapped in RequestResult. Otherwise a
                // default acknowledgement signals success without a result.
                if (responseBytes != null)
                {
                    ApplicationModificationAcknowledgement ack = new ApplicationModificationAcknowledgement();
                    ack.RequestResult = responseBytes;
                    response = new DataMessage(ApplicationModificationAcknowledgement.Serialize(ack), EncodingType.Binary);
                }
                else
                {
                    response = new DataMessage(ApplicationModificationAcknowledgement.Serialize(new ApplicationModificationAcknowledgement()), EncodingType.Binary);
                }
                _logger.Log(LogKey + "Command successful.", LoggingLevel.Verbose);
            }
            catch (Exception ex)
            {
                // The failure acknowledgement carries the exception message and, when there is
                // one, the inner exception's message. The exception itself is logged at the Always
                // level.
                response = new DataMessage(ApplicationModificationAcknowledgement.Serialize(new ApplicationModificationAcknowledgement(ex.Message, ex.InnerException != null ? ex.InnerException.Message : null)), EncodingType.Binary);
                _logger.Log(LogKey + "Command Failed.", LoggingLevel.Always, ex);
            }
        }

        /// <summary>
        /// Uses a DataContractSerializer typed for List&lt;EifNodeInformation&gt;, so a reader must
        /// deserialize with the same list type. ToArray copies the bytes out, which keeps them
        /// valid after the stream is closed.
        /// </summary>
        private byte[] SerializeNodeList(List<EifNodeInformation> list)
        {
            DataContractSerializer ds = new DataContractSerializer(typeof(List<EifNodeInformation>));
            MemoryStream s = new MemoryStream();
            ds.WriteObject(s, list);
            s.Position = 0;
            byte[] results = s.ToArray();
            s.Close();
            return results;
        }

        /// <summary>
        /// Follows the same scheme as SerializeNodeList, for the application list returned by
        /// GetApplicationList.
        /// </summary>
        private byte[] SerializeApplicationList(List<ApplicationInformation> list)
        {
            DataContractSerializer ds = new DataContractSerializer(typeof(List<ApplicationInformation>));
            MemoryStream s = new MemoryStream();
            ds.WriteObject(s, list);
            s.Position = 0;
            byte[] results = s.ToArray();
            s.Close();
            return results;
        }

        /// <summary>
        /// Splits on dots and drops empty parts, so _EIF.ApplicationManagement.Source.NODE1.Ping
        /// gives machine NODE1 and command Ping. Any other part count, such as one from a machine
        /// name containing a dot, throws ProcessingException, which the request handler reports as
        /// a failure.
        /// </summary>
        private void parseTopic(string topic, out string machine, out string command)
        {
            string[] sections = topic.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            if (sections.Length != 5)
            {
                throw new ProcessingException("Topic is not properly formatted.");
            }
            machine = sections[3];
            command = sections[4];
        }
        #endregion

        /// <summary>
        /// Each call creates a separate instance that has not been started.
        /// </summary>
        internal static ApplicationMessageModifier GetInstance(DocumentExchangeManager host)
        {
            return new ApplicationMessageModifier(host);
        }
    }
}
