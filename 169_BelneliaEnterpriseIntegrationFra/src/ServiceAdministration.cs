/*
 * Runs the administration side of a service. Start registers a service-access instance on a
 * per-service topic, announces the service on a machine-wide framework topic, and then answers
 * incoming requests by raising the OnStart, OnStop, OnGetStatus, OnSetConfiguration and
 * OnGetConfiguration events. Start must succeed before Stop, and _isStarted guards both against
 * repeated calls. Requests are handled one at a time under a single-permit semaphore, and each
 * handled request gets an acknowledgement, failures included. The start announcement is a blocking
 * request, and its acknowledgement decides whether Start succeeds.
 */
using System;
using System.IO;
using System.Threading;
using Belnelia.Enterprise.Integration.Framework.Configuration;
using Belnelia.Enterprise.Integration.Framework.Exceptions;
using Belnelia.Enterprise.Integration.Framework.SOAMessages.Administration;
using Belnelia.Enterprise.Integration.Framework.Utilities;

namespace Belnelia.Enterprise.Integration.Framework.ApplicationAccess
{
    internal class ServiceAdministration : IServiceAdministration
    {
        #region Variables
        private IServiceAccess _access;
        private bool _isStarted;
        private string _topic;
        /// <summary>
        /// Machine-wide topic for start and stop notices. It matches _topic except that it ends in
        /// _HOST_ instead of the service's filename.
        /// </summary>
        private string _frmwkTopic;
        private string _filename;
        /// <summary>
        /// Has a single permit, so at most one request action runs at a time.
        /// </summary>
        private Semaphore _actionLock;
        private ILog _logger;
        #endregion

        #region constructors
        public ServiceAdministration()
        {
            _frmwkTopic = "_EIF.SYSTEM." + System.Environment.MachineName + ".SERVICES._HOST_";
            _actionLock = new Semaphore(1, 1);
        }
        #endregion

        #region IServiceAdministration Members
        public event Start OnStart;
        public event Stop OnStop;
        public event GetStatus OnGetStatus;
        public event SetConfiguration OnSetConfiguration;
        public event GetConfiguration OnGetConfiguration;

        /// <summary>
        /// The file checks run before the started check, so a missing file throws
        /// ConfigurationException even while administration is running. A read-only file has that
        /// attribute cleared.
        /// </summary>
        public void Start(string filename)
        {
            //Get the directory 
            DirectoryInfo directory = new DirectoryInfo(StringUtilities.GetDefaultFrameworkAppDataDirectory() + @"\Services");
            if (!directory.Exists)
            {
                directory.Create();
            }
            //now find the filename
            FileInfo file = new FileInfo(Path.Combine(directory.FullName, filename));
            if (file.Exists)
            {
                if (file.IsReadOnly)
                {
                    File.SetAttributes(file.FullName, FileAttributes.Normal);
                }
            }
            else
            {
                throw new ConfigurationException(string.Format("Configuration file [{0}] not found.", file.FullName));
            }

            if (this._isStarted)
            {
                throw new ConfigurationException("Administration Already started.");
            }
            // For example, filename "Pump.xml" on machine HOST1 gives _filename "pump.xml" and
            // _topic "_EIF.SYSTEM.HOST1.SERVICES.PUMP.XML". The same topic is then both subscribed
            // to and responded on.
            _filename = filename.ToLower();
            _topic = @"_EIF.SYSTEM." + System.Environment.MachineName + @".SERVICES." + filename.ToUpper();
            _access = ApplicationAccess.GetServiceInstance(_filename , "Administration");
            // The handlers are attached before the instance starts and subscribes, so they are in
            // place for the first message on the topic.
            _access.RequestReceived += new ResponseDirect(_access_RequestReceived);
            _access.PublishReceived += new SubscribeDirect(_access_PublishReceived);
            _access.Start();
            _access.Subscribe(_topic, false);
            _access.Response(_topic);
            //make sure the console is subscribed for start events for this service
            System.Threading.Thread.Sleep(2000);
            // If the framework gives no successful acknowledgement, the registration is undone in
            // reverse order and the exception is rethrown. _isStarted stays false, so Start can be
            // called again.
            try
            {
                SendStartMessage();
            }
            catch
            {
                _access.ResponseRemove(_topic);
                _access.SubscribeRemove(_topic);
                _access.PublishReceived -= new SubscribeDirect(_access_PublishReceived);
                _access.RequestReceived -= new ResponseDirect(_access_RequestReceived);
                _access.Stop();
                _access = null;
                throw;
            }
            // Set only after the framework has acknowledged the start.
            this._isStarted = true;
        }

        /// <summary>
        /// The flag is cleared before any messaging, so the object counts as stopped even if
        /// notifying the framework fails. All exceptions in the shutdown are swallowed.
        /// </summary>
        public void Stop()
        {
            if (!this._isStarted)
            {
                throw new ConfigurationException("Administration Already stopped.");
            }
            this._isStarted = false;

            try
            {
                //Notify the framework we are stopping
                byte[] message = AdministrationMessage.SerializeMessage(new StopMessage(_filename), MessageType.StopRequest);
                // The topic is unregistered before the stop request is sent to _frmwkTopic with a
                // timeout of 5000. The reply to that request is ignored.
                _access.ResponseRemove(_topic);
                _access.SubscribeRemove(_topic);
                _access.PublishReceived -= new SubscribeDirect(_access_PublishReceived);
                _access.RequestReceived -= new ResponseDirect(_access_RequestReceived);
                _access.Request(_frmwkTopic, 5000, ref message);
                _access.Stop();
                _access = null;
            }
            catch
            {
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Only a Start message published on the service topic is acted on: it resends the start
        /// announcement. Other types are ignored, and a failed resend is swallowed. Deserializing
        /// sits outside the try.
        /// </summary>
        private void _access_PublishReceived(string topic, ref DataMessage message, AdvancedMessageProperties messageProperties)
        {
            MessageType type = default(MessageType);
            object body = null;
            AdministrationMessage.DeserializeMessage(message.Value, out type, out body);
            try
            {
                switch (type)
                {
                    #region START
                    case MessageType.Start:
                        SendStartMessage();
                        break;
                        #endregion
                }

            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Deserializing happens before the lock is taken. The response starts as null so the
        /// fallback below can tell that no branch answered.
        /// </summary>
        private void _access_RequestReceived(string topic, ref DataMessage message, out DataMessage response, AdvancedMessageProperties messageProperties)
        {
            MessageType type = default(MessageType);
            object body = null;
            AdministrationMessage.DeserializeMessage(message.Value, out type, out body);
            response = null;
            bool lockTaken = false;
            try
            {
                // Waits up to 5000 for the permit. If the permit is still held, the
                // ProcessingException thrown here becomes a PROCESSING acknowledgement in the
                // catch.
                if (!this._actionLock.WaitOne(5000, false))
                {
                    throw new ProcessingException("Action already in progress for service. Please wait for action completion.");
                }
                // Recorded so that finally releases only a permit this call acquired. Releasing a
                // permit that was not taken would throw, since the semaphore's maximum count is
                // one.
                lockTaken = true;
                switch (type)
                {
                    #region CONFIGURATION
                    case MessageType.ConfigurationRequest:

                        ConfigurationMessage config = (ConfigurationMessage)body;
                        // Only a set request is handled. A request without the set flag leaves
                        // response null and gets the fallback acknowledgement.
                        if (config.IsSet)
                        {
                            if (OnSetConfiguration != null)
                            {
                                OnSetConfiguration(ConfigurationUtilties.WriteConfigurationObject(config.Configuration));
                                response = new DataMessage(AdministrationMessage.SerializeMessage(new AcknowledgeMessage(), MessageType.Acknowledge));
                            }
                        }
                        else
                        {
                            break;
                        }
                        break;
                    #endregion
                    #region REQUEST
                    case MessageType.Request:
                        RequestMessage req = (RequestMessage)body;
                        switch (req.RequestType)
                        {
                            #region START
                            case "START":
                                if (OnStart != null)
                                {
                                    // START and STOP act only when the reported status differs, so
                                    // a repeated command is acknowledged without calling the
                                    // handler again.
                                    if (!OnGetStatus().IsStarted)
                                    {
                                        OnStart(ConfigurationUtilties.WriteConfigurationObject(req.StartConfiguration));
                                    }
                                    response = new DataMessage(AdministrationMessage.SerializeMessage(new AcknowledgeMessage(), MessageType.Acknowledge));
                                }
                                break;
                            #endregion
                            #region STOP
                            case "STOP":
                                if (OnStop != null)
                                {
                                    if (OnGetStatus().IsStarted)
                                    {
                                        OnStop();
                                    }
                                    response = new DataMessage(AdministrationMessage.SerializeMessage(new AcknowledgeMessage(), MessageType.Acknowledge));
                                }
                                break;
                            #endregion
                            #region STATUS
                            case "STATUS":
                                if (OnGetStatus != null)
                                {
                                    ServiceStatus status = OnGetStatus();
                                    response = new DataMessage(AdministrationMessage.SerializeMessage(new StatusMessage(status.Status, status.IsStarted, status.Name), MessageType.Status));
                                }
                                break;
                            #endregion
                            #region CONFIGURATION
                            case "CONFIGURATION":
                                if (OnGetConfiguration != null)
                                {
                                    Belnelia.Enterprise.Integration.Framework.Configuration.ConfigurationServiceInformation serviceConfig = OnGetConfiguration();
                                    // The reply reuses ConfigurationMessage with the set flag
                                    // false. That is the same form this handler ignores when it
                                    // arrives as a request.
                                    response = new DataMessage(AdministrationMessage.SerializeMessage(new ConfigurationMessage(false, ConfigurationUtilties.ReadConfigurationObject(serviceConfig)), MessageType.ConfigurationRequest));
                                }
                                break;
                            #endregion
                        }
                        break;
                    #endregion
                    
                }
                // Reached when no case matched or no handler was attached, for example a STATUS
                // request while OnGetStatus is unset.
                if (response == null)
                {
                    response = new DataMessage(AdministrationMessage.SerializeMessage(new AcknowledgeMessage("Did not find a responder for the request.", null, "CONFIGURATION"), MessageType.Acknowledge));
                }
            }
            catch (Exception ex)
            {
                // Any exception, the lock timeout included, goes back to the requester as an
                // acknowledgement carrying the exception text instead of propagating.
                string inner = ExceptionUtilities.ConvertInnerExceptionToString(ex);
                response = new DataMessage(AdministrationMessage.SerializeMessage(new AcknowledgeMessage(inner, null, "PROCESSING"), MessageType.Acknowledge));
            }
            finally
            {
                if (lockTaken)
                {
                    _actionLock.Release();
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Sends the start announcement to _frmwkTopic and waits with a timeout of 20000. A failure
        /// inside Request is swallowed, so it surfaces as the same NetworkException as an empty
        /// reply.
        /// </summary>
        private void SendStartMessage()
        {
            byte[] message = AdministrationMessage.SerializeMessage(new StartMessage(_filename, _topic), MessageType.Start);
            byte[] response = null;
            try
            {
                response = _access.Request(_frmwkTopic, 20000, ref message);
            }
            catch { }
            if (response == null || response.Length == 0) { throw new NetworkException("Did not receive a response from the Framework. Is the framework running?"); }
            //Convert the response
            MessageType msgType = default(MessageType);
            object obj = null;
            AdministrationMessage.DeserializeMessage(response, out msgType, out obj);
            // The reply is cast to an acknowledgement. An unsuccessful one is thrown as
            // ProcessingException with its inner message wrapped, which makes Start roll back its
            // registration.
            AcknowledgeMessage ack = (AcknowledgeMessage)obj;
            if (!ack.Successful)
            {
                throw new ProcessingException(ack.ExceptionMessage, new Exception(ack.InnerExceptionMessage));
            }

        }
        #endregion
    }
}
