/*
 * Builds a transport service template from configuration XML and writes it back out. A new-format
 * template is read element by element into name, description, service-name and service-class
 * properties plus custom sections. A legacy reliable or certified template is read the same way
 * for its identity fields, while its transport settings are copied into a small XML document. That
 * document is wrapped as CDATA inside generated custom sections and imported as if it were
 * new-format custom configuration. Each parse method ends by filling defaults and then registering
 * the properties in mProps, and ExportXml always writes the new format, so a legacy template
 * exports as a new one.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.IO;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio;

namespace Belnelia.EnterpriseConnect.MelneLio
{
    #region Instance

    /// <summary>
	/// 	<para>Processes and stores information regarding Process Explorer TransportService Templates described in
	/// 	the target publishing XML document (or imported document).</para>
	/// 	<para>The Process Explorer architecture describes a publisher to an Information Server. An
	/// 	Information Server is defined as the <b>Adapter&#46;</b>  An <b>Adapter</b>
	/// 	can publish information to multiple Information Server's. There are "N" number of
	/// 	<b>TransportServices</b> for each Adapter instance. There are also 0-to-"N" number of
	/// 	<b>TransportService Templates</b> configured for each Adapter, which are templates from
	/// 	which transport services are created.</para>
	/// </summary>
	
	public class TransportServiceTemplate : ServiceBase
	{

        #region Instance Vars

        /// <summary>
        /// Underlying service name, set from a ServiceName element, from TransportName in the
        /// legacy formats, or by Overwrite. It stays null when the source XML has neither element,
        /// which is why ExportXml checks it before writing.
        /// </summary>
        private StringProperty mSvcName;
        /// <summary>
        /// Library and class used to create services from this template. PopulateDefaults supplies
        /// a parameterless default when the XML has no ServiceClass element, so after a parse that
        /// runs to its end it is set.
        /// </summary>
        private ServiceClassProperty mSvcCls;

		#endregion

		#region Constructors

		/// <summary>
		/// ProcessConfiguration reads forward from wherever the base constructor left the reader
		/// and stops on the matching TransportServiceTemplate end tag, leaving the reader there for
		/// the calling collection's loop to step past.
		/// </summary>
		public TransportServiceTemplate(XmlReader reader, Adapter Adapter) : base(reader, Adapter)
        {

			// Marks the instance as a template rather than a transport service.
			mSvcType = Interfaces.ServiceType.TransportTemplate;

			if (mLog.IsDebugEnabled)
            {
				mLog.Debug(GetLogKey() + "creating instance.");
            }

			// A parse exception is only logged, so the caller still receives an object; in that
			// case the PopulateDefaults and PopulatePropertiesCollection calls at the end of
			// ProcessConfiguration are not reached.
			try
            {
				ProcessConfiguration(reader);

				if (mLog.IsInfoEnabled)
                {
					mLog.Info(GetLogKey() + "Service Template Instance Created ");
                }
            }
			catch (Exception Exc)
            {
				if (mLog.IsErrorEnabled)
                {
					mLog.Error(FormatMessage("Service template created with errors."), Exc);
                }
            }

        }


		/// <summary>
		/// Constructor used for creating a Legacy service.
		/// </summary>
		/// <remarks></remarks>
		protected internal TransportServiceTemplate(XmlReader reader, Adapter Adapter, string Legacy) : base(reader, Adapter)
        {

			// Same shape as the main constructor, but the Legacy argument chooses which legacy
			// parser runs.
			mSvcType = Interfaces.ServiceType.TransportTemplate;
			if (mLog.IsDebugEnabled)
            {
				mLog.Debug(FormatMessage("creating instance."));
            }
			try
            {
				// Only the two element names passed by
				// TransportServiceTemplateCollection.ImportLegacyXml select a parser; any other
				// value logs an error and leaves the template without parsed properties.
				switch (Legacy)
                {
					case "ReliableTransportTemplate":
						ProcessRTranConfiguration(reader);
                        break;
					case "CertifiedTransportTemplate":
						ProcessCmTranConfiguration(reader);
                        break;
					default:
						if (mLog.IsErrorEnabled)
                        {
							mLog.Error(FormatMessage("Unrecognised Legacy Service configuration."));
                        }
                        break;
                }

				if (mLog.IsInfoEnabled)
                {
					mLog.Info(GetLogKey() + "Service Instance Created ");
                }
            }
			catch (Exception Exc)
            {
				if (mLog.IsErrorEnabled)
                {
					mLog.Error(FormatMessage("Service created with errors."), Exc);
                }
            }

        }


		#endregion

		#region Processing

		/// <summary>
		/// Reads until the TransportServiceTemplate end tag, matching child elements by name and
		/// building each property straight from the reader. Elements not listed are passed over one
		/// node at a time, and a repeated element replaces the earlier property.
		/// </summary>
		internal void ProcessConfiguration(XmlReader reader)
        {

			while (reader.Read())
            {
				if (reader.NodeType == XmlNodeType.Element)
                {
					switch (reader.Name)
                    {
						case "TemplateName":
							mName = new NameProperty(this, "TemplateName", reader);
							if (mLog.IsDebugEnabled)
                            {
								mLog.Debug(GetLogKey() + "service name is: " + mName.Value);
                            }
                            break;
						case "Description":
							mDesc = new StringProperty(this, "Description", reader);
                            break;
						case "ServiceName":
							mSvcName = new StringProperty(this, "ServiceName", reader);
							if (mLog.IsDebugEnabled)
                            {
								mLog.Debug(FormatMessage("service name is: " + mSvcName.ValueString));
                            }
                            break;
						case "ServiceClass":
							mSvcCls = new ServiceClassProperty(this, reader);
							if (mLog.IsDebugEnabled)
                            {
								mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);
                            }
                            break;
						// The custom configuration collection reads the whole CustomConfiguration
						// subtree from this position.
						case "CustomConfiguration":
							mCusts.ImportXml(reader);
                            break;
                    }
                }
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "TransportServiceTemplate")
                {
					break;
                }
            }

        // Defaults must come before PopulatePropertiesCollection so Description and ServiceClass
        // are set when added to mProps; ServiceName gets no default.
        PopulateDefaults();

        PopulatePropertiesCollection();
        }


        /// <summary>
        /// Process custom RV Certified Transport template by wrapping the legacy config
        /// into the new template structure.
        /// </summary>
        /// <param name="reader"></param>
        /// <remarks></remarks>
        internal void ProcessCmTranConfiguration(XmlReader reader)
        {
            // Holds the separate listeners document; it stays empty when the legacy template has
            // no PreregisteredListeners element.
            string preregcontents = "";
            // Wrap the transport parameters in new custom config xml
            MemoryStream transportcontentstream = new MemoryStream();
            // Transport settings are collected into their own in-memory XML document with root
            // CertifiedTransport; once finished it becomes the CDATA of the generated Transport
            // custom section.
            XmlTextWriter transportcontextwriter = XMLServices.GetXmlTextWriter(transportcontentstream);
            transportcontextwriter.Formatting = Formatting.Indented;

            transportcontextwriter.WriteStartDocument();
            transportcontextwriter.WriteStartElement("CertifiedTransport");

            // Copies this template's base attributes onto the CertifiedTransport root; the
            // reliable path writes no attributes on its root.
            base.WriteAttributes(transportcontextwriter);
            // Double convertor required to read in time value
            DoubleConverter Convert = new DoubleConverter();

            bool xmloperationbroken = false;
            // Unlike ProcessConfiguration, this loop looks at the current node before reading,
            // because WriteNode and WritePreRegListeners already leave the reader past what they
            // consumed. Every branch therefore has to move the reader itself, and the loop is left
            // through the break on the CertifiedTransportTemplate end tag.
            while (!xmloperationbroken)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "TemplateName":
                            // Steps onto the text node so the property is built from the element's
                            // content rather than its start tag; the value is also echoed into the
                            // transport document.
                            reader.Read();
                            mName = new NameProperty(this, "TemplateName", reader);
                            transportcontextwriter.WriteElementString("TemplateName", mName.ValueString);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(GetLogKey() + "template name is: " + mName.Value);
                            }
                            break;
                        case "TransportName":
                            reader.Read();
                            // The legacy TransportName value is stored in a property created with
                            // the name ServiceName, the same name ProcessConfiguration uses, while
                            // the transport document keeps the TransportName tag.
                            mSvcName = new StringProperty(this, "ServiceName", reader);
                            transportcontextwriter.WriteElementString("TransportName", mSvcName.ValueString);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(GetLogKey() + "transport service name is: " + mSvcName.ValueString);
                            }
                            break;
                        case "Description":
                            reader.Read();
                            // Description and ServiceClass are kept only as properties and are not
                            // copied into the transport document.
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        case "ServiceClass":
                            reader.Read();
                            mSvcCls = new ServiceClassProperty(this, reader);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);
                            }
                            break;
                        case "Service":
                        case "Network":
                        case "Daemon":
                        case "RelayAgent":
                        case "CmName":
                        case "Ledger":
                        case "SynchronousWrite":
                        case "Timeout":
                        case "OldMessages":
                            // These settings are copied unchanged, attributes included, into the
                            // transport document.
                            WriteNode(reader, transportcontextwriter);
                            break;
                            // Found that it is simpler to write the PreregisteredListners
                            // to a temporary string to get around the limitation that you
                            // can't write a complete xml document as a node in another one
                            // because you combine the document header info.
                            // Grabbing the preregistered listners as text is the only way to catch
                            // embedded conent.. there is no way to catch content with
                            // WriteContent\ReadContent.
                        case "PreregisteredListeners":
                            preregcontents = WritePreRegListeners(reader);
                            break;
                        default:
                            // Any other element, including the enclosing template start tag if the
                            // reader is still on it, is passed over by one node.
                            reader.Read();
                            break;
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "CertifiedTransportTemplate")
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

            transportcontextwriter.WriteEndElement();
            transportcontextwriter.Flush();
            string transportcontents = XMLServices.GetXmlString(transportcontentstream);
            transportcontextwriter.Close();

            // Wraps the transport string and the listener string as CDATA in a generated
            // CustomConfiguration document. The stream is rewound because after writing its
            // position is at the end, where a reader would find nothing.
            MemoryStream customcontentstream = WriteCustomConfig(true, transportcontents, preregcontents);
            customcontentstream.Position = 0;
            XmlReader customcontentreader = XmlReader.Create(customcontentstream);
            // The generated sections are loaded exactly as a new-format CustomConfiguration
            // element would be.
            mCusts.ImportXml(customcontentreader);
        }


        /// <summary>
        /// Copies one text-only element: the start tag with its attributes, then the text read by
        /// ReadString, which stops on the end tag. WriteNode on that end tag closes the written
        /// element and moves the reader past it. For example &lt;Daemon&gt;x&lt;/Daemon&gt; is
        /// written out as &lt;Daemon&gt;x&lt;/Daemon&gt;, and the reader ends on the node after it.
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
        /// Builds a stand-alone PreregisteredListeners document in which each PreregisteredListener
        /// keeps only its CmName and Subject children; every other element is skipped. It starts on
        /// the PreregisteredListeners start tag and normally stops on its end tag, which the
        /// caller's loop then reads past.
        /// </summary>
        private string WritePreRegListeners(XmlReader reader)
        {
            MemoryStream pcontentstream = new MemoryStream();
            XmlTextWriter pcontextwriter = XMLServices.GetXmlTextWriter(pcontentstream);
            pcontextwriter.Formatting = Formatting.Indented;
            pcontextwriter.WriteStartDocument();
            pcontextwriter.WriteStartElement("PreregisteredListeners");
            bool xmloperationbroken = false;
            while (!xmloperationbroken)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // A self-closing PreregisteredListeners has no end tag to wait for, so the
                    // reader is moved past it and the document is closed with no listeners.
                    if (reader.IsEmptyElement && (reader.Name == "PreregisteredListeners"))
                    {
                        reader.Read();
                        break;
                    }
                    switch (reader.Name)
                    {
                        case "PreregisteredListener":
                            pcontextwriter.WriteStartElement("PreregisteredListener");
                            // Copies one listener. The loop starts on the PreregisteredListener
                            // start tag, which falls to the default branch and is passed over.
                            while (!xmloperationbroken)
                            {
                                // Pre-check what type of node we have.. Developer thoughtful, 
                                // it sucks to write an xml document and then not be able to parse it.
                                if (reader.NodeType == XmlNodeType.Element)
                                {
                                    // A self-closing listener still produces an empty
                                    // PreregisteredListener element in the output, because the
                                    // start tag is already written and the end tag follows the
                                    // loop.
                                    if (reader.IsEmptyElement && (reader.Name == "PreregisteredListener"))
                                    {
                                        reader.Read();
                                        break;
                                    }
                                    switch (reader.Name)
                                    {
                                        case "CmName":
                                        case "Subject":
                                            WriteNode(reader, pcontextwriter);
                                            break;
                                        default:
                                            reader.Read();
                                            break;
                                    }
                                }
                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PreregisteredListener")
                                {
                                    // Stops on the listener end tag without consuming it; the
                                    // outer loop's else branch reads past it.
                                    break;
                                }
                                else
                                {
                                    reader.Read();
                                }
                            }
                            pcontextwriter.WriteEndElement();
                            break;
                        default:
                            reader.Read();
                            break;
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "PreregisteredListeners")
                {
                    break;
                }
                else
                {
                    reader.Read();
                }
            }
            pcontextwriter.WriteEndElement();
            pcontextwriter.Flush();
            string preregcontents = XMLServices.GetXmlString(pcontentstream);
            pcontextwriter.Close();
            return preregcontents;
        }

        /// <summary>
        /// Produces a CustomConfiguration document: certified templates get a Transport section and
        /// a Pre-registered Listeners section, reliable ones only a Transport section. The stream
        /// comes back unrewound and the writer is not closed, so callers set Position to 0 before
        /// reading it.
        /// </summary>
        private MemoryStream WriteCustomConfig(bool Certified, string TransportCS, string PreRegCS)
        {
            // Create writer first to force UTF-8 XML document header
            MemoryStream tcontextstream = new MemoryStream();
            XmlTextWriter tcontextwriter = XMLServices.GetXmlTextWriter(tcontextstream);
            tcontextwriter.Formatting = Formatting.Indented;

            tcontextwriter.WriteStartElement("CustomConfiguration");
            if (Certified == true)
            {
                WriteCustomSection(tcontextwriter, "Transport", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.CertifiedTransportCtrl", TransportCS);
                // If the prereg string is blank, still write the section
                if (PreRegCS == "")
                {
                    WriteCustomSection(tcontextwriter, "Pre-registered Listeners", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.RvPreRegListenerCtrl", "");
                }
                else
                {
                    WriteCustomSection(tcontextwriter, "Pre-registered Listeners", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.RvPreRegListenerCtrl", PreRegCS);
                }

            }
            else
            {
                WriteCustomSection(tcontextwriter, "Transport", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.ReliableTransportCtrl", TransportCS);
            }
            // Write CustomConfiguration node
            tcontextwriter.WriteEndElement();
            tcontextwriter.Flush();
            return tcontextstream;
        }

        /// <summary>
        /// Writes one CustomSection whose AllowEdit and Visible attributes come from this
        /// template's mEdit and mVisible flags. Here Convert is System.Convert, since the
        /// DoubleConverter locals named Convert exist only inside the parsing methods; a true flag
        /// gives True, lowered to true. CustomData is written as CDATA, so the embedded XML stays
        /// unparsed text inside the section.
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
            writer.WriteCData(CustomData);
            writer.WriteEndElement();
            // End custom section
            writer.WriteEndElement();
        }


        /// <summary>
        /// Wraps the transport template parameters in a new custom configuration xml template
        /// just like Hs
        /// </summary>
        /// <param name="reader"></param>
        /// <remarks></remarks>
        internal void ProcessRTranConfiguration(XmlReader reader)
        {
            // Wrap the transport parameters in new custom config xml
            MemoryStream transportcontentstream = new MemoryStream();
            // Same wrapping as the certified path, but the root is ReliableTransport with no
            // attributes, only Service, Network and Daemon are copied, and no listener document is
            // built. The loop ends at the ReliableTransportTemplate end tag.
            XmlTextWriter transportcontextwriter = XMLServices.GetXmlTextWriter(transportcontentstream);
            transportcontextwriter.Formatting = Formatting.Indented;

            transportcontextwriter.WriteStartDocument();
            transportcontextwriter.WriteStartElement("ReliableTransport");
            
            // Double convertor required to read in time value
            System.ComponentModel.DoubleConverter Convert = new System.ComponentModel.DoubleConverter();


            bool xmloperationbroken = false;
            while (!xmloperationbroken)
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    switch (reader.Name)
                    {
                        case "TemplateName":
                            reader.Read();
                            mName = new NameProperty(this, "TemplateName", reader);
                            transportcontextwriter.WriteElementString("TemplateName", mName.ValueString);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(GetLogKey() + "template name is: " + mName.Value);
                            }
                            break;
                        case "TransportName":
                            reader.Read();
                            mSvcName = new StringProperty(this, "ServiceName", reader);
                            transportcontextwriter.WriteElementString("TransportName", mSvcName.ValueString);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(GetLogKey() + "transport service name is: " + mSvcName.ValueString);
                            }
                            break;
                        case "Description":
                            reader.Read();
                            mDesc = new StringProperty(this, "Description", reader);
                            break;
                        case "ServiceClass":
                            reader.Read();
                            mSvcCls = new ServiceClassProperty(this, reader);
                            if (mLog.IsDebugEnabled)
                            {
                                mLog.Debug(GetLogKey() + "service name is: " + mSvcCls.ValueString);
                            }
                            break;
                        // Grab Service, Network and Daemon
                        case "Service":
                        case "Network":
                        case "Daemon":
                            WriteNode(reader, transportcontextwriter);
                            break;
                        default:
                            reader.Read();
                            break;
                    }
                }
                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "ReliableTransportTemplate")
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
            // Write Transport Node
            transportcontextwriter.WriteEndElement();
            transportcontextwriter.Flush();
            string transportcontents = XMLServices.GetXmlString(transportcontentstream);
            transportcontextwriter.Close();
            // With Certified false the empty listener string is not written anywhere.
            MemoryStream customcontentstream = WriteCustomConfig(false, transportcontents, "");
            customcontentstream.Position = 0;
            XmlReader customcontentreader = XmlReader.Create(customcontentstream);
            mCusts.ImportXml(customcontentreader);
        }

        /// <summary>
        /// Registers the four properties in a fixed order: name, service name, description, service
        /// class. It does not clear mProps, so Overwrite clears the list before calling it.
        /// </summary>
        private void PopulatePropertiesCollection()
        {

            mProps.Add(mName);
            mProps.Add(mSvcName);
            mProps.Add(mDesc);
            mProps.Add(mSvcCls);

        }

        /// <summary>
        /// Only Description and ServiceClass get defaults; the Description default is a fixed text.
        /// </summary>
        private void PopulateDefaults()
        {

            if ((mDesc == null))
            {
                mDesc = new StringProperty(this, "Description", "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.ReliableTransport");
            }
            if ((mSvcCls == null))
            {
                mSvcCls = new ServiceClassProperty(this);
            }
        }


        #endregion

        #region Methods
        /// <summary>
        /// Copies another template's settings onto this one while keeping this template's own name.
        /// The argument must be a TransportServiceTemplate, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public override void Overwrite(IServiceBase Service)
        {

            TransportServiceTemplate svc = (TransportServiceTemplate)Service;

            // properties - copy value

            mName = new NameProperty(this, "TemplateName", Name);
            mDesc = new StringProperty(this, svc.Description);
            // Cleared before the properties are rebuilt so PopulatePropertiesCollection does not
            // add a second set.
            mProps.Clear();

            // ServiceClass is rebuilt from svc's library and class strings, so this template gets
            // its own property object.
            mSvcCls = new ServiceClassProperty(this, svc.ServiceClass.Library.ValueString, svc.ServiceClass.Class.ValueString);

            // ServiceName is taken from this template's own Name, not from svc.ServiceName.
            mSvcName = new StringProperty(this, "ServiceName", Name);

            PopulateFlags(svc, svc);

            // custom configuration - new but just setting the reference is enough
			mCusts.Clear();
			// Each section is rebuilt with this template as its owner instead of sharing svc's
			// section objects.
			foreach (CustomSection section in svc.CustomConfiguration.AllValues)
			{
				mCusts.Add(new CustomSection(section, mAdapter, this));
			}

            // Properties are registered again before the notification that follows, so handlers
            // see the finished state.
            PopulatePropertiesCollection();

            // notification
            OnInitializeService();

        }


        #endregion

        #region Public Property Support

        /// <summary>
        /// The transport's underlying service name.
        /// </summary>
        public StringProperty ServiceName
        {
            // Null when the source XML had no ServiceName or TransportName element.
            get
            {
                return mSvcName;
            }
        }

        /// <summary>
        /// Set after a parse that runs to its end, because PopulateDefaults supplies a default.
        /// </summary>
        public ServiceClassProperty ServiceClass
        {
            get
            {
                return mSvcCls;
            }
        }
        #endregion

        #region XML Processing

        /// <summary>
        /// Exports out the current configuration of the transport template.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="ExportAll"></param>
        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {

			// Always writes the new format, whatever format the template was read from:
			// attributes, name, description, service class, the service name if present, then the
			// custom sections. A template whose export flag is off is written only when ExportAll
			// is true.
			try
            {
				if (ExportAll || mExport)
                {
					writer.WriteStartElement("TransportServiceTemplate");

					WriteAttributes(writer);

					mName.WriteElement(writer);
					mDesc.WriteElement(writer);

					mSvcCls.ExportXml(writer);

					// Write local properties
					if (mSvcName != null)
					{
						mSvcName.WriteElement(writer);
					}

					mCusts.ExportXml(writer, ExportAll);

					writer.WriteEndElement();
				}
			}
			catch (Exception Exc)
            {
				// Any failure is rethrown as a MelneLioServiceException carrying the template name
				// and type.
				throw MelneLioServiceException.PopulateServiceException(mName.Value, Interfaces.ServiceType.TransportTemplate, "", "Failed to export template configuration for " + mName.Value, Exc);
            }
        }


		#endregion

	}

    #endregion

}
