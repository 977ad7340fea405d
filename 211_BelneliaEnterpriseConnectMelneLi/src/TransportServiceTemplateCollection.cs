/*
 * Holds one adapter's transport service templates, keyed by template name, and loads them from
 * new-format XML, from legacy template XML, or from a built-in pair of defaults. Each template
 * parses its own element from the shared reader. The import loops here only pick out template
 * start tags and stop at the enclosing end tag, so they rely on each template constructor stopping
 * on its own end tag. CreateCertifiedTransportTemplates feeds a generated document through
 * ImportXml on the adapter's TransportServices.Templates, and ExportXml writes the collection back
 * in the new format.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.IO;
using System.Text;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio;

namespace Belnelia.EnterpriseConnect.MelneLio
{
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
	
	public class TransportServiceTemplateCollection : ServiceBaseCollection
	{

		#region Constructor

		/// <summary>
		/// Registers itself in the adapter's list of all collections; the owning
		/// TransportServiceCollection also adds it to its own child collections.
		/// </summary>
		internal TransportServiceTemplateCollection(Adapter Adapter) : base(Adapter)
        {

			mName = "TransportServiceTemplates";
			mDesc = "Transport Service Templates Collection";

			mAdapter.AllCollections.Add(this);

        }
		#endregion

        #region Properties

        /// <summary>
        /// TransportServiceTemplate Indexer property
        /// </summary>
        public TransportServiceTemplate this[int index]
        {
            get
            {
                return (TransportServiceTemplate)BaseGet(index);
            }
        }

        /// <summary>
        /// TransportServiceTemplate Indexer property
        /// </summary>
        public TransportServiceTemplate this[string key]
        {
            get
            {
                // Looks up by template name, the key used by every add in this class.
                return (TransportServiceTemplate)BaseGet(key);
            }
        }

        /// <summary>
        /// This Collection's ServiceType
        /// </summary>
        public override ServiceType ServiceType
        {
            get
            {
                return Interfaces.ServiceType.TransportTemplate;
            }
        }



		#endregion

		#region Processing


		/// <summary>
		/// No existing-name check is made here, unlike TransportServiceCollection.Add, so a
		/// repeated name is handled however BaseAdd handles it.
		/// </summary>
		internal void Add(TransportServiceTemplate value)
		{
			BaseAdd(value.Name, value);
		}


		/// <summary>
		/// Called from TransportServiceCollection.Clear before that collection clears its services.
		/// </summary>
		internal void Clear()
		{
			BaseClear();
		}

		/// <summary>
		/// Expects the reader on the TransportServiceTemplates start tag; a self-closing one is
		/// left unread because it has no templates and no end tag. On the initial node of a fresh
		/// reader, as in CreateCertifiedTransportTemplates, IsEmptyElement is false, and the
		/// wrapper start tag is then passed over like any other element.
		/// </summary>
		internal void ImportXml(XmlReader reader)
		{

			if (reader.IsEmptyElement == false)
            {
				while (reader.Read())
				{
					if ((reader.NodeType == XmlNodeType.Element))
                    {
						if (reader.Name == "TransportServiceTemplate")
                        {
							// The constructor reads through this template and stops on its end
							// tag; the next Read in this loop moves past it.
							TransportServiceTemplate template = new TransportServiceTemplate(reader, mAdapter);

							// ImportCheck returns the template to store, or null, in which case
							// nothing is added.
							template = (TransportServiceTemplate)(ImportCheck(template));

							if ((template != null))
                            {
								BaseAdd(template.Name, template);
								template = null;
                            }
                        }
                    }
					else if ((reader.NodeType == XmlNodeType.EndElement)
							&& (reader.Name == "TransportServiceTemplates"))
                    {
						break;
                    }
				}
								// No child elements other than CustomConfiguration in process configuration
				// - CustomConfiguration elements must be followed immediately by the matching EndElement
            }
        }

        /// <summary>
        /// Reads the legacy TransportTemplates block and turns each ReliableTransportTemplate or
        /// CertifiedTransportTemplate element into a template through the legacy constructor; other
        /// elements are skipped. These templates go straight to BaseAdd without ImportCheck.
        /// </summary>
        internal void ImportLegacyXml(XmlReader reader)
        {
            try
            {
                while (reader.Read())
                {
                    if ((reader.NodeType == XmlNodeType.Element))
                    {
                        switch (reader.Name)
                        {
                            case "ReliableTransportTemplate":
                                {
                                    //last property as TransportServiceTemplate
                                    TransportServiceTemplate template = new TransportServiceTemplate(reader, Adapter, "ReliableTransportTemplate");
                                    BaseAdd(template.Name, template);
                                    template = null;
                                    break;
                                }
                            case "CertifiedTransportTemplate":
                                {
                                    //last property as TransportServiceTemplate
                                    TransportServiceTemplate template = new TransportServiceTemplate(reader, Adapter, "CertifiedTransportTemplate");
                                    BaseAdd(template.Name, template);
                                    template = null;
                                    break;
                                }
                        }
                        // No child elements other than CustomConfiguration in process configuration
                        // - CustomConfiguration elements must be followed immediately by the matching EndElement
                    }
                    else if ((reader.NodeType == XmlNodeType.EndElement)
                            && (reader.Name == "TransportTemplates"))
                    {
                        break;
                    }
                }
            }
            catch (Exception Exc)
            {
                // A failure is logged, not rethrown; templates added before it stay in the
                // collection.
                Adapter.Log.Error("Failed to process legacy transport conifugration", Exc);
            }

        }

        /// <summary>
        /// Create the default certified and reliable rv transports with certified
        /// being first.
        /// </summary>
        /// <param name="Adapter"></param>
        /// <remarks></remarks>
        internal static void CreateCertifiedTransportTemplates(Adapter Adapter)
        {
            // Builds the defaults as one XML string, the reliable template first and then the
            // certified one. The certified template also carries a Pre-registered Listeners
            // section. Both use the section names and editor classes that WriteCustomConfig writes
            // for converted legacy templates. TransportServiceCollection.ImportLegacyXml calls
            // this before it reads any legacy elements.
            StringBuilder strBld = new StringBuilder();
            strBld.Append("<TransportServiceTemplates>");
            // The tabs only add whitespace between elements, which the import loops ignore; inside
            // CustomData they become part of the CDATA text.
            strBld.Append("\t<TransportServiceTemplate AllowCopy=\"true\" AllowEdit=\"true\" AllowDelete=\"true\" AllowSave=\"true\" Visible=\"true\" Enabled=\"true\">");
            strBld.Append("\t\t<TemplateName>Reliable Rv Transport</TemplateName>");
            strBld.Append("\t\t<Description AllowEdit=\"true\">Rv Reliable Transport Service Template</Description>");
            strBld.Append("\t\t<ServiceClass>");
            strBld.Append("\t\t\t<Library>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv</Library>");
            strBld.Append("\t\t\t<Class>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.ReliableTransport</Class>");
            strBld.Append("\t</ServiceClass>");
            strBld.Append("\t<ServiceName AllowEdit=\"true\">ReliableRv_</ServiceName>");
            strBld.Append("\t<CustomConfiguration>");
            strBld.Append("\t\t<CustomSection AllowEdit=\"true\" Visible=\"true\">");
            strBld.Append("\t\t\t<Name>Transport</Name>");
            strBld.Append("\t\t\t<IconIndex AllowEdit=\"true\">1</IconIndex>");
            strBld.Append("\t\t\t<CustomEditor>");
            strBld.Append("\t\t\t\t<Library>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv</Library>");
            strBld.Append("\t\t\t\t<Class>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.ReliableTransportCtrl</Class>");
            strBld.Append("\t\t\t</CustomEditor>");
            strBld.Append("\t\t\t<CustomData AllowEdit=\"true\"><![CDATA[<ReliableTransport>");
            strBld.Append("</ReliableTransport>]]></CustomData>");
            strBld.Append("\t\t</CustomSection>");
            strBld.Append("\t</CustomConfiguration>");
            strBld.Append("</TransportServiceTemplate>");
            strBld.Append("<TransportServiceTemplate AllowCopy=\"true\" AllowEdit=\"true\" AllowDelete=\"true\" AllowSave=\"true\" Visible=\"true\" Enabled=\"true\">");
            strBld.Append("\t<TemplateName>Certified Rv Transport</TemplateName>");
            strBld.Append("\t<Description AllowEdit=\"true\">TransportServiceTemplate</Description>");
            strBld.Append("\t<ServiceClass>");
            strBld.Append("\t\t\t<Library>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv</Library>");
            strBld.Append("\t\t\t<Class>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CertifiedTransport</Class>");
            strBld.Append("\t</ServiceClass>");
            strBld.Append("\t<ServiceName AllowEdit=\"true\">CertifiedRv_</ServiceName>");
            strBld.Append("\t<CustomConfiguration>");

            strBld.Append("\t\t<CustomSection AllowEdit=\"true\" Visible=\"true\">");
            strBld.Append("\t\t\t<Name>Transport</Name>");
            strBld.Append("\t\t\t<IconIndex AllowEdit=\"true\">1</IconIndex>");
            strBld.Append("\t\t\t<CustomEditor>");
            strBld.Append("\t\t\t\t<Library>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv</Library>");
            strBld.Append("\t\t\t\t<Class>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.CertifiedTransportCtrl</Class>");
            strBld.Append("\t\t\t</CustomEditor>");
            strBld.Append("\t\t\t<CustomData AllowEdit=\"true\"><![CDATA[<CertifiedTransport>");
            strBld.Append("\t<CmName AllowEdit = \"true\">ASSIGN CM NAME</CmName>");
            strBld.Append("\t<SynchronousWrite AllowEdit=\"true\">false</SynchronousWrite>");
            strBld.Append("\t<Timeout AllowEdit=\"true\">0</Timeout>");
            strBld.Append("\t<OldMessages AllowEdit=\"true\">false</OldMessages>");
            strBld.Append("</CertifiedTransport>]]></CustomData>");
            strBld.Append("\t\t</CustomSection>");
            strBld.Append("\t\t<CustomSection AllowEdit=\"true\" Visible=\"true\">");
            strBld.Append("\t\t\t<Name>Pre-registered Listeners</Name>");
            strBld.Append("\t\t\t<IconIndex AllowEdit=\"true\">1</IconIndex>");
            strBld.Append("\t\t\t<CustomEditor>");
            strBld.Append("\t\t\t\t<Library>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv</Library>");
            strBld.Append("\t\t\t\t<Class>Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CustomControl.RvPreRegListenerCtrl</Class>");
            strBld.Append("\t\t\t</CustomEditor>");
            strBld.Append("\t\t\t<CustomData AllowEdit=\"true\"><![CDATA[<PreRegisteredListeners/>]]></CustomData>");
            strBld.Append("\t\t</CustomSection>");
            strBld.Append("\t</CustomConfiguration>");
            strBld.Append("</TransportServiceTemplate>");
            strBld.Append("</TransportServiceTemplates>");
            string cstring = strBld.ToString();

            // Rewinding makes the reader start at the first character whatever position the helper
            // left the stream at.
            MemoryStream cstream = XMLServices.GetStreamFromString(ref cstring);
            cstream.Position = 0;
            // Because the method is static, the import targets the adapter's
            // TransportServices.Templates, and each default passes through ImportCheck like any
            // loaded template.
            XmlReader reader = XmlReader.Create(cstream);

            // Load TransportServiceTemplateCollection
            Adapter.TransportServices.Templates.ImportXml(reader);

        }


        /// <summary>
        /// Exports out the current configuration of the transport templates.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="ExportAll"></param>

        internal void ExportXml(XmlTextWriter writer, bool ExportAll)
        {

			// The wrapper is written whenever the collection holds templates, even if every
			// template declines to export, which leaves an empty TransportServiceTemplates
			// element.
			if (Count > 0)
			{
				writer.WriteStartElement("TransportServiceTemplates");

				foreach (TransportServiceTemplate template in AllValues)
				{
					template.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
        }




        #endregion

    };

}
