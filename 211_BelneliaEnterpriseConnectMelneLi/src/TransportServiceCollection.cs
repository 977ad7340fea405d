using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
using Belnelia.EnterpriseConnect.MelneLio;

using System.Reflection;

namespace Belnelia.EnterpriseConnect.MelneLio
{

	/// <summary>
	/// 	<para>Processes and stores information regarding Process Explorer TransportServices described in
	/// 	the target publishing XML document (or imported document).</para>
	/// 	<para>The Process Explorer architecture describes a publisher to an Information Server. An
	/// 	Information Server is defined as the <b>Adapter&#46;</b>  An <b>Adapter</b>
	/// 	can publish information to multiple Information Server's. There are "N" number of
	/// 	<b>TransportServices</b> for each Adapter instance. There are also 0-to-"N" number of
	/// 	<b>TransportService Templates</b> configured for each Adapter, which are templates from
	/// 	which transport services are created.</para>
	/// </summary>
	
	public class TransportServiceCollection : ServiceBaseCollection
	{

		#region Constructor

		/// <summary>
		/// The template collection is created and registered as a child before this collection
		/// registers itself with the adapter, so it exists in the adapter's collection list ahead
		/// of the services that depend on it.
		/// </summary>
		internal TransportServiceCollection(Adapter Adapter) : base(Adapter)
		{

			mTmpls = new TransportServiceTemplateCollection(mAdapter);

			mColls.Add(mTmpls);

			mName = "TransportServices";
			mDesc = "Transport Services Collection";

			mAdapter.AllCollections.Add(this);

		}
		#endregion

		#region Properties

		/// <summary>
		/// TransportService Indexer property
		/// </summary>
		public TransportService this[int index]
		{
			get
			{
				return (TransportService)this.BaseGet(index);
			}
		}

		/// <summary>
		/// TransportService Indexer property
		/// </summary>
		public TransportService this[string key]
		{
			get
			{
				return (TransportService)this.BaseGet(key);
			}
		}

		/// <summary>
		/// Get array of transport service names based on the service type
		/// </summary>
		/// <param name="aServiceType"></param>
		/// <returns></returns>
		public string[] GetServiceNamesBasedOnServiceType(ServiceType aServiceType)
		{
			List<string> Temp = new List<string>();
			
			for (int i = 0; i < this.Count; i++)
			{
			   if (this[i].AllowOnServiceType(aServiceType))
			   {
				   Temp.Add(this[i].Name);
			   }
			}

			return Temp.ToArray();
		}

		/// <summary>
		/// Get array of transport service instances based on the service type
		/// </summary>
		/// <param name="aServiceType"></param>
		/// <returns></returns>
		public TransportService[] GetServiceInstancesBasedOnServiceType(ServiceType aServiceType)
		{
			List<TransportService> Temp = new List<TransportService>();

			for (int i = 0; i < this.Count; i++)
			{
				TransportService transport = this[i];
				if (transport.AllowOnServiceType(aServiceType))
				{
					Temp.Add(transport);
				}
			}

			return Temp.ToArray();
		}

		/// <summary>
		/// get/set the TransportService Templates
		/// </summary>
		public TransportServiceTemplateCollection Templates
		{
			get
			{
				return (TransportServiceTemplateCollection)mTmpls;
			}
		}

		/// <summary>
		/// This Collection's ServiceType
		/// </summary>
		public override ServiceType ServiceType
		{
			get
			{
				return Interfaces.ServiceType.Transport;
			}
		}

		#endregion

		#region Copy

		/// <summary>
		/// Create new Transport Service using the passed service as the configuration source
		/// </summary>
		/// <param name="CopyThis"></param>
		/// <param name="NewName">A value of nothing results in an exception</param>
		public virtual TransportService Copy(TransportService CopyThis, string NewName)
		{

			// The copy check runs before any service is built, so if it throws, the collection is
			// left unchanged.
			CopyThis.CheckCopyConfiguration(true);

			TransportService servicecopy;
			TransportServiceTemplate templatecopy = (TransportServiceTemplate)CopyThis.Template;

			if ((templatecopy != null))
			{
				// The template's service class gets the first chance to build the copy. If it
				// returns null, a plain TransportService is built from the source instead.
				servicecopy = (TransportService)(templatecopy.ServiceClass.GetService(CopyThis, NewName, mAdapter));
				if ((servicecopy == null))
				{
					servicecopy = new TransportService(CopyThis, NewName, mAdapter);
				}
			}
			else
			{
				servicecopy = new TransportService(CopyThis, NewName, mAdapter);
			}

			// Add throws on a duplicate name, and the adapter is only notified after the add
			// succeeds.
			Add(servicecopy);

			mAdapter.SetServiceAdded(servicecopy, this);

			return servicecopy;
		}

		#endregion

		#region Processing

		internal void Add(TransportService value)
		{
			// Service names are the collection keys. A duplicate is rejected with an exception
			// rather than replacing the existing entry.
			if (Contains(value.Name))
			{
				throw new SystemException("Entry already exists in Collection.");
			}
			BaseAdd(value.Name, value);
		}

		/// <summary>
		/// Add a new Transport Service using a named template as the source.
		/// Unlike Copy(), the name of the transport service differs from the template,
		/// and any variables in the passed name are processed.
		/// </summary>
		/// <exception cref="Interfaces.MelneLioServiceException">
		/// Throws the <b>MelneLioServiceException</b> exception.</exception>
		public TransportService Add(TransportServiceTemplate value, string Name)
		{
			// Variables are expanded before the service is built. Both the stored name and the
			// duplicate check use the expanded name.
			string svcname = mAdapter.GlobalVariables.ReplaceVariables(Name);
			TransportService svc = (TransportService)(value.ServiceClass.GetService(value, svcname, mAdapter));
			if ((svc == null))
			{
				svc = new TransportService(value, svcname, mAdapter);
			}

			Add(svc);

			mAdapter.SetServiceAdded(svc, this);

			return svc;
		}

		internal void Clear()
		{
			Templates.Clear();

			BaseClear();
		}

		/// <summary>
		/// Reads until the closing TransportServices element. Self-closing elements are skipped, so
		/// an empty TransportService produces no service.
		/// </summary>
		internal void ImportXml(System.Xml.XmlReader reader)
		{

			TransportService transport = null;

			while (reader.Read())
			{
				if ((reader.NodeType == XmlNodeType.Element)
					&& !reader.IsEmptyElement)
				{
					string readerName = reader.Name;
					switch (readerName)
					{
						case ("TransportServiceTemplates"):
							Templates.ImportXml(reader);
							break;
						case ("TransportService"):
							Hashtable atts = XMLServices.GetAttributes(reader);

							if (atts.ContainsKey("Template"))
							{
								string templatename = (string)atts["Template"];

								// If the Template attribute names an unknown template, this lookup
								// gives null and a plain TransportService is built from the same
								// reader.
								TransportServiceTemplate template = Templates[templatename];

								if ((template != null))
								{
									transport = (TransportService)(template.ServiceClass.GetService(mAdapter, reader));
								}
							}

							if ((transport == null))
							{
								transport = new TransportService(reader, mAdapter);
							}

							// ImportCheck may return null, in which case the entry is dropped
							// without being added.
							transport = (TransportService)(ImportCheck(transport));

							if ((transport != null))
							{
								Add(transport);
							}
							// Reset so the next TransportService element starts with no service
							// carried over.
							transport = null;
							break;
					}
				}
				else if ((reader.NodeType == XmlNodeType.EndElement)
						&& (reader.Name == "TransportServices"))
				{
					break;
				}
			}
		}

		internal void ImportLegacyXml(System.Xml.XmlReader reader)
		{
			string transportname = "";
			try
			{
				TransportService transport;
				// Before any legacy element is read, the default Rv templates are loaded into
				// Templates, so they sit ahead of the imported legacy templates.
				Assembly asm = Adapter.LoadAssembly("Belnelia.EnterpriseConnect.MelneLio.Transports.Rv");
                // Load the default Cetified Templates.  
                TransportServiceTemplateCollection.CreateCertifiedTransportTemplates(mAdapter);
                
                while (reader.Read())
				{
					if ((reader.NodeType == XmlNodeType.Element)
						&& !reader.IsEmptyElement)
					{
						switch (reader.Name)
						{
							case "TransportTemplates":
								Templates.ImportLegacyXml(reader);
                                break;
							case "ReliableTransport":
								transportname = "ReliableTransport";
								Type type = asm.GetType("Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.ReliableTransport");
								if (type != null)
								{
									object[] param = { reader, Adapter, transportname };

									// The Rv type must have a constructor taking the reader, the
									// adapter and the transport name in that order.
									transport = (TransportService)Activator.CreateInstance(type, param);
									if ((transport == null))
									{
										transport = new TransportService(reader, Adapter, "ReliableTransport");
									}
								}
								else
								{
									transport = new TransportService(reader, Adapter, "ReliableTransport");
								}

								// A duplicate name throws here. The outer catch then logs it and
								// ends the whole legacy import, keeping whatever was added before.
								Add(transport);
                                break;
							case "CertifiedTransport":
								transportname = "CertifiedTransport";
								Type type1 = asm.GetType("Belnelia.EnterpriseConnect.MelneLio.Transports.Rv.CertifiedTransport");
								if (type1 != null)
								{
									object[] param = { reader, Adapter, transportname };
									transport = (TransportService)Activator.CreateInstance(type1, param);
									if ((transport == null))
									{
										transport = new TransportService(reader, Adapter, "CertifiedTransport");
									}
								}
								else
								{
									transport = new TransportService(reader, Adapter, "CertifiedTransport");
								}

								Add(transport);

								break;
						}
					}
					else if ((reader.NodeType == XmlNodeType.EndElement)
							&& (reader.Name == "Transports"))
					{
						break;
					}
				}
			}
			catch (Exception raw)
			{
				// Any failure is logged and swallowed, so the caller gets no exception and may
				// hold a partly imported set.
				Adapter.Log.Error("Failed to process legacy transport conifugration", raw);
			}
		}

		/// <summary>
		/// Exports out the current configuration of the transports. This
		/// config can them be imported back in.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="ExportAll"></param>
		internal void ExportXml(System.Xml.XmlTextWriter writer, bool ExportAll)
		{

			// When there are no services and no templates, nothing is written, not even an empty
			// wrapper.
			if ((Count > 0) || (Templates.Count > 0))
			{
				writer.WriteStartElement("TransportServices");

				// Templates are written before services, so on import each service's Template
				// attribute can be resolved against templates already read.
				Templates.ExportXml(writer, ExportAll);

				foreach (TransportService transport in AllValues)
				{
					transport.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}


		}
		#endregion

	}

}
