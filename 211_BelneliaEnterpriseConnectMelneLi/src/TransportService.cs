/*
 * Defines the base transport service, a configurable service that can be built in four ways: from
 * its own XML section, from a legacy reliable or certified transport section, from a template, or
 * by copying an existing service. Each constructor sets the service type, runs the matching
 * Process method and then OnInitializeService. Any failure is logged and not rethrown. The legacy
 * paths read the old elements, rebuild the transport parameters as a small XML document and wrap
 * it in custom configuration sections. Start and Stop wrap overridable hooks, the Can methods
 * decide which service types may use the transport, and ExportXml writes the configuration back
 * out.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.ComponentModel;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

using Microsoft.Win32;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    public class TransportService : ServiceBase
	{
        #region protected functions
        /// <summary>
        /// Construction errors are logged and swallowed, so the caller can receive an instance that
        /// is only partly configured.
        /// </summary>
        protected internal TransportService(XmlReader reader, Adapter Adapter)
            : base(reader, Adapter)
        {
            mSvcType = ServiceType.TransportService;
            if (mLog.IsDebugEnabled)
            {
                mLog.Debug(this.FormatMessage("creating instance."));
            }
            try
            {
                ProcessConfiguration(reader);
                OnInitializeService();
                if (mLog.IsInfoEnabled)
                {
                    mLog.Info(this.GetLogKey() + "Service Instance Created ");
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsErrorEnabled)
                {
                    mLog.Error(this.FormatMessage("Service created with errors."), ex);
                }
            }
        }

        /// <summary>
        /// Legacy selects the parser for the old element. The legacy loops test the current node
        /// before reading, so the reader must already be where the walk should begin. An
        /// unrecognised value only logs an error, and OnInitializeService still runs with no name
        /// or description set.
        /// </summary>
        protected internal TransportService(XmlReader reader, Adapter Adapter, string Legacy)
            : base(reader, Adapter)
        {
            mSvcType = ServiceType.TransportService;
            if (mLog.IsDebugEnabled)
            {
                mLog.Debug(this.FormatMessage("creating instance."));
            }
            try
            {
                switch (Legacy)
                {
                    case "ReliableTransport":
                        ProcessRTranConfiguration(reader);
                        break;
                    case "CertifiedTransport":
                        ProcessCmTranConfiguration(reader);
                        break;
                    default:
                        if (mLog.IsErrorEnabled)
                        {
                            mLog.Error(this.FormatMessage("Unrecognised Legacy Service configuration."));
                        }
                        break;
                }
                OnInitializeService();
                if (mLog.IsInfoEnabled)
                {
                    mLog.Info(this.GetLogKey() + "Service Instance Created ");
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsErrorEnabled)
                {
                    mLog.Error(this.FormatMessage("Service created with errors."), ex);
                }
            }
        }

        protected internal TransportService(TransportServiceTemplate Template, string Name, Adapter Adapter)
            : base(Template, Adapter)
        {
            mSvcType = ServiceType.TransportService;
            if (mLog.IsDebugEnabled)
            {
                mLog.Debug(this.FormatMessage("creating instance."));
            }
            try
            {
                ProcessTemplate(Template, Name);
                OnInitializeService();
                if (mLog.IsInfoEnabled)
                {
                    mLog.Info(this.GetLogKey() + "Service Instance Created ");
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsErrorEnabled)
                {
                    mLog.Error(this.FormatMessage("Service created with errors."), ex);
                }
            }
        }

        /// <summary>
        /// The base is initialised from the source service's template, and then the source's
        /// settings are copied under the new name.
        /// </summary>
        protected internal TransportService(TransportService Service, string Name, Adapter Adapter)
            : base(Service.Template, Adapter)
        {
            mSvcType = ServiceType.TransportService;
            if (mLog.IsDebugEnabled)
            {
                mLog.Debug(this.FormatMessage("creating instance."));
            }
            try
            {
                ProcessCopy(Service, Name);
                OnInitializeService();
                if (mLog.IsInfoEnabled)
                {
                    mLog.Info(this.GetLogKey() + "Service Instance Created ");
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsErrorEnabled)
                {
                    mLog.Error(this.FormatMessage("Service created with errors."), ex);
                }
            }
        }

        protected internal void ProcessConfiguration(XmlReader reader)
        {
            // When a template name is set, the template is fetched before reading, so Validate can
            // later compare class names against it.
            if (mTmplName != "")
            {
                mTmpl = mAdapter.TransportServices.Templates[mTmplName];
            }
            // Reading stops at the closing TransportService tag. Elements other than the three
            // named ones are passed over, but their nested elements are still visited by this
            // switch.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "ServiceName":
                            mName = new NameProperty(this, "ServiceName", reader);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(this.FormatMessage("service name is: " + mName.ValueString));
                            }
                            break;
                        case "Description":
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        case "CustomConfiguration": // Custom Configuration data
                            // Custom configuration is imported straight from the reader at this
                            // element.
                            mCusts.ImportXml(reader);
                            break;
                        default:
                            break;
                    }
                }
                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "TransportService"))
                {
                    break;
                }
            }
            // Defaults are applied before the properties collection is filled, so a missing
            // description is never added as null.
            PopulateDefaults();
            PopulatePropertiesCollection();
        }

        internal void ProcessCmTranConfiguration(XmlReader reader)
        {
            // This stays empty when no PreregisteredListeners element is met, which leaves that
            // custom section with empty data.
            string PreRegCS = "";
            // The transport parameters are written out again into an in-memory document, which
            // later becomes the data of a custom section.
            MemoryStream Ms = new MemoryStream();
            XmlTextWriter tw = XMLServices.GetXmlTextWriter(Ms);
            tw.Formatting = Formatting.Indented;
            tw.WriteStartDocument();
            tw.WriteStartElement("CertifiedTransport");
            tw.WriteAttributeString("xmlns", "http://www.belnelia.com/namespace/LWA/Config");
            tw.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            tw.WriteAttributeString("xsi:schemaLocation ", "http://www.belnelia.com/namespace/LWA/Config file:lwa.xsd");
            // The service's own attributes are copied onto the new root element.
            base.WriteAttributes(tw);
            if (mTmplName != "")
            {
                mTmpl = mAdapter.TransportServices.Templates[mTmplName];
            }

            // The loop never reads at the top, so every branch must move the reader forward
            // itself, through Read, WriteNode or WritePreRegListeners. A branch that did not would
            // make the loop spin on the same node.
            while (true)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "TransportName":
                            // The reader steps into the element before the property is built. In
                            // this document the name is written back under the element name
                            // TransportName.
                            reader.Read();
                            mName = new NameProperty(this, "ServiceName", reader);
                            tw.WriteElementString("TransportName", mName.ValueString);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(this.GetLogKey() +  "transport name is: " + mName.ValueString);
                            }
                            break;
                        case "Description":
                            reader.Read();
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        // Each listed parameter is copied as it is, attributes included.
                        case "Service": // Transport Parameters
                        case "Network":
                        case "Daemon":
                        case "RelayAgent":
                        case "CmName":
                        case "Ledger":
                        case "SynchronousWrite":
                        case "Timeout":
                        case "OldMessages":
                            WriteNode(reader, tw);
                            break;
                        case "PreregisteredListeners":
                            // The listeners are turned into a separate document and placed in
                            // their own custom section.
                            PreRegCS = WritePreRegListeners(reader);
                            break;
                        default:
                            reader.Read();
                            break;
                    }
                }
                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "CertifiedTransport"))
                {
                    break;
                }
                else
                {
                    reader.Read();
                }
            }
            PopulateDefaults();
            PopulatePropertiesCollection();

            tw.WriteEndElement();
            tw.Flush();
            // The text is taken after Flush and before Close, because closing the writer also
            // closes the underlying stream.
            string TransportCS = XMLServices.GetXmlString(Ms);
            tw.Close();
            MemoryStream tCs = WriteCustomConfig(true, TransportCS, PreRegCS);
            // The writer leaves the stream positioned at its end, so it is rewound before it is
            // read.
            tCs.Position = 0;
            XmlReader r = XmlReader.Create(tCs);
            mCusts.ImportXml(r);
        }

        /// <summary>
        /// Copies one element. The start tag and attributes are written, then the text is read with
        /// ReadString. ReadString normally leaves the reader on the end tag, which writer.WriteNode
        /// writes as the closing tag and moves past. For example, a Daemon element with one
        /// attribute and text content comes out with both.
        /// </summary>
        private void WriteNode(XmlReader reader, XmlTextWriter writer)
        {
            writer.WriteStartElement(reader.LocalName);
            writer.WriteAttributes(reader, false);
            reader.Read();
            writer.WriteString(reader.ReadString());
            writer.WriteNode(reader, true);
        }

        /// <summary>
        /// Builds a PreregisteredListeners document that keeps only the CmName and Subject of each
        /// PreregisteredListener.
        /// </summary>
        private string WritePreRegListeners(XmlReader reader)
        {
            MemoryStream Ms = new MemoryStream();
            XmlTextWriter tw = XMLServices.GetXmlTextWriter(Ms);
            tw.Formatting = Formatting.Indented;
            tw.WriteStartDocument();
            tw.WriteStartElement("PreregisteredListeners");

            // This loop advances the reader itself in the same way as the caller's loop. An empty
            // PreregisteredListeners element ends the walk at once and yields a root with no
            // children.
            while (true)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.IsEmptyElement && (reader.Name == "PreregisteredListeners"))
                    {
                        reader.Read();
                        break;
                    }
                    switch (reader.Name)
                    {
                        case "PreregisteredListener":
                            // have found pre reg listener instance
                            tw.WriteStartElement("PreregisteredListener");
                            while (true)
                            {
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // An empty listener element still produces an empty
                                    // PreregisteredListener element in the output.
                                    if (reader.IsEmptyElement && (reader.Name == "PreregisteredListener"))
                                    {
                                        reader.Read();
                                        break;
                                    }
                                    switch (reader.Name)
                                    {
                                        case "CmName":
                                        case "Subject":
                                            WriteNode(reader, tw);
                                            break;
                                        default:
                                            reader.Read();
                                            break;
                                    }
                                }
                                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "PreregisteredListener"))
                                {
                                    break;
                                }
                                else
                                {
                                    reader.Read();
                                }
                            }
                            // The inner loop leaves the reader on the listener's end tag. The
                            // outer loop's final else branch then reads past that tag.
                            tw.WriteEndElement();
                            break;
                        default:
                            reader.Read();
                            break;
                    }
                }
                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "PreregisteredListeners"))
                {
                    break;
                }
                else
                {
                    reader.Read();
                }
            }
            tw.WriteEndElement();
            tw.Flush();
            string PreRegCS = XMLServices.GetXmlString(Ms);
            tw.Close();
            return PreRegCS;
        }

        /// <summary>
        /// Wraps the documents in a CustomConfiguration element. Certified transports get a
        /// Transport section and a Pre-registered Listeners section; reliable transports get only
        /// the Transport section.
        /// </summary>
        private MemoryStream WriteCustomConfig(bool Certified, string TransportCS, string PreRegCS)
        {
            MemoryStream Ms = new MemoryStream();
            XmlTextWriter w = XMLServices.GetXmlTextWriter(Ms);
            w.Formatting = Formatting.Indented;
            w.WriteStartElement("CustomConfiguration");
            if (Certified)
            {
                WriteCustomSection(w, "Transport", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.CertifiedTransportCtrl", TransportCS);
                if (PreRegCS == "")
                {
                    WriteCustomSection(w, "Pre-registered Listeners", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.RvPreRegListenerCtrl", "");
                }
                else
                {
                    WriteCustomSection(w, "Pre-registered Listeners", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.RvPreRegListenerCtrl", PreRegCS);
                }
            }
            else
            {
                WriteCustomSection(w, "Transport", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.ReliableTransportCtrl", TransportCS);
            }
            w.WriteEndElement();
            w.Flush();
            // The stream is returned positioned at its end, so the caller must reset Position
            // before reading.
            return Ms;
        }

        /// <summary>
        /// Every section takes the service's edit and visibility flags. Convert.ToString(true)
        /// gives "True", which is lower-cased to "true".
        /// </summary>
        private void WriteCustomSection(XmlTextWriter writer, string Name, string Class, string CustomData)
        {
            writer.WriteStartElement("CustomSection");
            writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower());
            writer.WriteAttributeString("Visible", Convert.ToString(mVisible).ToLower());
            writer.WriteStartElement("Name");
            writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower());
            writer.WriteString(Name);
            writer.WriteEndElement();
            writer.WriteStartElement("CustomEditor");
            writer.WriteElementString("Library", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv");
            writer.WriteElementString("Class", Class);
            writer.WriteEndElement();
            writer.WriteStartElement("CustomData");
            writer.WriteAttributeString("AllowEdit", Convert.ToString(mEdit).ToLower());
            // The nested XML is stored as CDATA so it stays text rather than becoming child
            // elements. WriteCData throws if the text contains "]]>".
            writer.WriteCData(CustomData);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }


        /// <summary>
        /// This follows the certified path, but copies only three parameter elements, has no
        /// listeners and writes no schema attributes on the root.
        /// </summary>
        internal void ProcessRTranConfiguration(XmlReader reader)
        {
            MemoryStream Ms = new MemoryStream();
            XmlTextWriter tw = XMLServices.GetXmlTextWriter(Ms);
            tw.Formatting = Formatting.Indented;
            tw.WriteStartDocument();
            tw.WriteStartElement("ReliableTransport");
            if (mTmplName != "")
            {
                mTmpl = mAdapter.TransportServices.Templates[mTmplName];
            }
            while (true)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "TransportName":
                            reader.Read();
                            mName = new NameProperty(this, "ServiceName", reader);
                            // In this document the name is written under the element name
                            // ServiceName.
                            tw.WriteElementString("ServiceName", mName.ValueString);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(this.GetLogKey() + "transport name is: " + mName.ValueString);
                            }
                            break;
                        case "Description":
                            reader.Read();
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        case "Service": // Transport Parameters
                        case "Network":
                        case "Daemon":
                            WriteNode(reader, tw);
                            break;
                        default:
                            reader.Read();
                            break;
                    }
                }
                else if ((reader.NodeType == XmlNodeType.EndElement) && (reader.Name == "ReliableTransport"))
                {
                    break;
                }
                else
                {
                    reader.Read();
                }
            }
            PopulateDefaults();
            PopulatePropertiesCollection();

            tw.WriteEndElement();
            tw.Flush();
            string TransportCS = XMLServices.GetXmlString(Ms);
            tw.Close();
            MemoryStream tCs = WriteCustomConfig(false, TransportCS, "");
            tCs.Position = 0;
            XmlReader r = XmlReader.Create(tCs);
            mCusts.ImportXml(r);
        }

        protected internal void ProcessTemplate(TransportServiceTemplate Template, string Name)
        {
            // The property takes its element name from the template's ServiceName property, and
            // its value from the Name argument.
            mName = new NameProperty(this, Template.ServiceName.Name, Name);
            mDesc = new StringProperty(this, Template.Description);

            PopulateFlags(Template, Template);
            // Each template section is copied into a new CustomSection owned by this service.
            foreach (CustomSection Node in Template.CustomConfiguration.AllValues)
            {
                mCusts.Add(new CustomSection(Node, mAdapter, this));
            }
            PopulateDefaults();
            PopulatePropertiesCollection();
        }

        protected internal void ProcessCopy(TransportService Service, string Name)
        {
            mName = new NameProperty(this, "ServiceName", Name);
            mDesc = new StringProperty(this, Service.Description);

            PopulateFlags(Service, Service.Template);
            // The source's OnSaveService runs before its sections are read, so they are copied as
            // they stand after that call.
            Service.OnSaveService();
            foreach (CustomSection Node in Service.CustomConfiguration.AllValues)
            {
                mCusts.Add(new CustomSection(Node, mAdapter, this));
            }
            PopulatePropertiesCollection();
        }

        /// <summary>
        /// Name and description are the only entries added to mProps. Overwrite clears mProps first
        /// so they are not added twice.
        /// </summary>
        private void PopulatePropertiesCollection()
        {
            mProps.Add(mName);
            mProps.Add(mDesc);
        }

        private void PopulateDefaults()
        {
            // This description is used only when none was read or copied.
            if (mDesc == null)
            {
                mDesc = new StringProperty(this, "Description", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.ReliableTransport");
            }
        }
        #endregion

        #region public functions
        /// <summary>
        /// Replaces this service's settings with another service's while keeping this service's own
        /// Name. The cast throws InvalidCastException if the argument is not a TransportService.
        /// </summary>
        public override void Overwrite(IServiceBase IService)
        {
            TransportService Service = (TransportService)IService;
            mProps.Clear();
            mName = new NameProperty(this, "ServiceName", Name);
            mDesc = new StringProperty(this, Service.Description);

            PopulateFlags(Service, Service.Template);
            Service.OnSaveService();
            // The old sections are cleared first, so only the source's sections remain.
            mCusts.Clear();
            foreach (CustomSection Node in Service.CustomConfiguration.AllValues)
            {
                mCusts.Add(new CustomSection(Node, mAdapter, this));
            }
            PopulatePropertiesCollection();
            OnInitializeService();
        }

        #region internal functions

        protected internal override void Start()
        {
            try
            {
                // A disabled service does nothing, and nothing is logged.
                if (mEnabled)
                {
                    BeforeStartService();
                    StartTransport();
                    AfterStartService();
                    if (mLog.IsInfoEnabled)
                    {
                        mLog.Info(this.GetLogKey() + "Service Started");
                    }
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsInfoEnabled)
                {
                    mLog.Info(this.GetLogKey() + "Service failed to start", ex);
                }
                // A start failure is logged at info level and rethrown wrapped. Stop, by contrast,
                // only logs its failures.
                throw MelneLioServiceException.PopulateServiceException(mName.ValueString, this.mSvcType, "", "Service failed to start.", ex);
            }
        }

        protected internal override void Stop()
        {
            try
            {
                if (mEnabled)
                {
                    BeforeStopService();
                    StopTransport();
                    AfterStopService();
                    if (mLog.IsInfoEnabled)
                    {
                        mLog.Info(this.GetLogKey() + "Service Stopped.");
                    }
                }
            }
            catch (Exception ex)
            {
                if (mLog.IsErrorEnabled)
                {
                    mLog.Error(this.GetLogKey() + "Service Failed to Stop.", ex);
                }
            }
        }

        public override ValidationItemCollection Validate()
        {
            base.Validate();
            if (mTmpl != null)
            {
                string cls = ((TransportServiceTemplate)mTmpl).ServiceClass.Class.ValueString;
                // The runtime type's full name must equal the template's class name. An empty
                // class name in the template skips this check.
                if (this.GetType().ToString().CompareTo(cls) != 0)
                {
                    if (cls != "")
                    {
                        mErr.Add(new ValidationItem(Name, ServiceType, "", ValidationItemType.Error, "Incorrect Service Class instantiated. Required = " + cls + ", Actual " + this.GetType().ToString()));
                    }
                }
            }
            // The base class always fails validation, so a usable transport must be a subclass.
            if (this.GetType() == typeof(TransportService))
            {
                mErr.Add(new ValidationItem(Name, ServiceType, "", ValidationItemType.Error, "Cannot use the base TransportService class"));
            }
            return mErr;
        }

        public bool AllowOnServiceType(ServiceType aServiceType)
        {
            // Each debug service type maps to the same capability as its plain type. Every other
            // type is refused.
            if ((aServiceType.CompareTo(ServiceType.Publish) == 0) || (aServiceType.CompareTo(ServiceType.PubishDebug) == 0))
            {
                return CanPublish();
            }
            else if ((aServiceType.CompareTo(ServiceType.Request) == 0) || (aServiceType.CompareTo(ServiceType.RequestDebug) == 0))
            {
                return CanRequest();
            }
            else if ((aServiceType.CompareTo(ServiceType.Respond) == 0) || (aServiceType.CompareTo(ServiceType.RespondDebug) == 0))
            {
                return CanRespond();
            }
            else if ((aServiceType.CompareTo(ServiceType.Subscribe) == 0) || (aServiceType.CompareTo(ServiceType.SubscribeDebug) == 0))
            {
                return CanSubscribe();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// All four capabilities default to true, and subclasses narrow them by overriding.
        /// </summary>
        public virtual bool CanPublish()
        {
            return true;
        }

        public virtual bool CanRequest()
        {
            return true;
        }

        public virtual bool CanRespond()
        {
            return true;
        }

        public virtual bool CanSubscribe()
        {
            return true;
        }

        public virtual void Send(MemoryStream Ms, string Subject, string Binding)
        {
        }

        /// <summary>
        /// The base transport returns no response stream.
        /// </summary>
        public virtual MemoryStream SendRequest(MemoryStream Ms, string Subject, string ResponseSubject, string Binding, double TimeOut)
        {
            return null;
        }

        public virtual void RegisterSubscription(string ServiceName, string Subject, SubscriptionEvent Event)
        {
        }

        public virtual void UnregisterSubscription(string ServiceName)
        {
        }

        public virtual void RegisterResponse(string ServiceName, string Subject, RequestEvent Event)
        {
        }

        public virtual void UnregisterResponse(string ServiceName)
        {
        }
        #endregion
        protected virtual void StartTransport()
        {
        }

        protected virtual void StopTransport()
        {
        }

        /// <summary>
        /// Disposing only stops the transport, using the same hook as Stop but without the before
        /// and after steps.
        /// </summary>
        protected internal virtual void Dispose()
        {
            StopTransport();
        }

        public virtual string[] GetTransportBindings()
        {
            // This single placeholder entry is what TransportBindingProperty offers when a
            // transport does not override this method.
            string[] bindings = { "No Transport Binding Required" };
            return bindings;
        }
        #endregion

        #region Internal Functions

        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {
            try
            {
                // A full export follows the save flag and a partial export follows the export
                // flag. Nothing is written when the chosen flag is false.
                if ((ExportAll && mSave) || (!ExportAll && mExport))
                {
                    writer.WriteStartElement("TransportService");
                    base.WriteAttributes(writer);
                    mName.WriteElement(writer);
                    mDesc.WriteElement(writer);
                    // OnSaveService runs before the custom sections are exported, so they are
                    // written as they stand after that call.
                    OnSaveService();
                    mCusts.ExportXml(writer, ExportAll);
                    writer.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown wrapped, with the service name in the message.
                throw MelneLioServiceException.PopulateServiceException(mName.Value, ServiceType.TransportService, "", "Failed to export configuration for " + mName.ValueString, ex);
            }
        }
        #endregion
    }
}
