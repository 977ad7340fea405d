namespace Belnelia.EnterpriseConnect.MelneLio
{
	using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
	using System;
	using System.Collections;
	using System.Xml;

	/// <summary>
	/// RequestServiceCollection
	/// </summary>
	public class RequestServiceCollection : ServiceBaseCollection
	{
		#region "Constructors"
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Adapter">Adapter</param>
		internal RequestServiceCollection(Adapter Adapter) : base(Adapter)
		{
			mTmpls = new RequestServiceTemplateCollection(mAdapter);
			mColls.Add(mTmpls);

			mName = "RequestServices";
			mDesc = "Request Services Collection";

			mAdapter.AllCollections.Add(this);
		}
		#endregion

		#region "Services Properties"
		/// <summary>
		/// Gets the service at the index.
		/// </summary>
		/// <param name="index">Index</param>
		/// <returns>RequestService</returns>
		public RequestService this[int index]
		{
			get 
			{
				return (RequestService)BaseGet(index) ;
			}
		}

		/// <summary>
		/// Returns the service with the specified key.
		/// </summary>
		/// <param name="key">Service key</param>
		/// <returns>RequestService</returns>
		public RequestService this[string key] 
		{
			get 
			{
				return (RequestService)BaseGet(key);
			}
		}

		/// <summary>
		/// Returns the Service Type.
		/// </summary>
		public override ServiceType ServiceType 
		{
			get { return ServiceType.RequestService ;}
		}

		/// <summary>
		/// Returns the RequestServiceTemplateCollection of named templates.
		/// </summary>
		public RequestServiceTemplateCollection Templates 
		{
			get { return (RequestServiceTemplateCollection)this.mTmpls;}
		}
		#endregion

		#region "Methods"
		/// <summary>
		/// Copy
		/// </summary>
		/// <param name="CopyThis">RequestService to copy from.</param>
		/// <param name="NewName">The name of the new service.</param>
		/// <returns>The new RequestService.</returns>
		public virtual RequestService Copy(RequestService CopyThis, string NewName)
		{
			// Check that the CopyThis configuration is valid.
			CopyThis.CheckCopyConfiguration(true);

			RequestService Serv;

			// The template's ServiceClass gets the first chance to create the copy, which allows a
			// derived service type to be built. A null result falls back to the base
			// RequestService.
			RequestServiceTemplate tmpl = (RequestServiceTemplate)CopyThis.Template;

			if(tmpl != null) 
			{
				//Call Service Create method
				Serv = (RequestService)tmpl.ServiceClass.GetService(CopyThis, NewName, this.mAdapter);

				// If this is null then create a basic service.
				if(Serv == null) 
				{
					Serv = new RequestService(CopyThis, NewName, this.mAdapter);
				}
			} 
			else 
			{
				//Create a basic service.
				Serv = new RequestService(CopyThis, NewName, this.mAdapter);
			}
			
			//Add to this collection and notify the adapter.
			this.Add(Serv);
			// The adapter is notified only after the service has been added, so a duplicate name
			// throws before any notification.
			this.mAdapter.SetServiceAdded(Serv, this);

			return Serv;
		}

		/// <summary>
		/// Internal method for adding a service.
		/// </summary>
		/// <param name="value">RequestService</param>
		internal void Add(RequestService value) 
		{
			// Names are unique within the collection, and a duplicate throws instead of replacing
			// the existing entry.
			if(Contains(value.Name)) 
				throw new SystemException("Entry already exists in Collection.");

			BaseAdd(value.Name, value);
		}

		/// <summary>
		/// Adds a service using a service template.
		/// </summary>
		/// <param name="value">The service template.</param>
		/// <param name="Name">The new service name.</param>
		/// <returns>The RequestService.</returns>
		public RequestService Add(RequestServiceTemplate value, string Name)
		{
			// Global variables in the requested name are expanded before the service is created
			// and keyed.
			string nm = this.mAdapter.GlobalVariables.ReplaceVariables(Name);

			//Call Service Create method
			RequestService Svc = (RequestService)value.ServiceClass.GetService(value, nm, this.mAdapter);

			// If this is null then create a basic service.
			if(Svc == null) 
			{
				Svc = new RequestService(value, nm, this.mAdapter);
			}
			
			//Add to this collection and notify the adapter.
			this.Add(Svc);
			this.mAdapter.SetServiceAdded(Svc, this);

			return Svc;
		}

		/// <summary>
		/// Clear all Services and Templates.
		/// </summary>
		internal void Clear() 
		{
			this.Templates.Clear();
			this.BaseClear();
		}
		#endregion

		#region "XML configration Import and Export"
		/// <summary>
		/// Imports the configuration from XML
		/// </summary>
		/// <param name="reader">The XmlReader.</param>
		internal void ImportXml(XmlReader reader)
		{
			RequestService Svc = null;

			while(reader.Read()) 
			{
				// Empty elements are skipped, so a self-closing RequestService element creates no
				// service.
				if(reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement) 
				{
					switch(reader.Name) 
					{
						case "RequestServiceTemplates":
							this.Templates.ImportXml(reader);
							break;

						case "RequestService":
						{
							Hashtable Atts = XMLServices.GetAttributes(reader);
							if(Atts.ContainsKey("Template")) 
							{
								string TemplateName = (string)Atts["Template"];
								RequestServiceTemplate tmpl = this.Templates[TemplateName];
								if(tmpl != null) 
								{
									Svc = (RequestService)tmpl.ServiceClass.GetService(mAdapter, reader);
								}
							}

							// If this is null then create a basic service.
							if(Svc == null) 
							{
								Svc = new RequestService(reader, mAdapter);
							}

							// ImportCheck may reject the service, in which case it is dropped
							// rather than added.
							Svc = (RequestService)ImportCheck(Svc);
							if (Svc != null)
								this.Add(Svc);

							// Svc is reset so that the template lookup for the next service starts
							// from null.
							Svc = null;
							break;
						}
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement) 
				{
					if (reader.Name == "RequestServices")
					{
						break ;
					}
				}
			}
		}

		/// <summary>
		/// Export the configuration as XML.
		/// </summary>
		/// <param name="writer">The XmlTextWriter.</param>
		/// <param name="ExportAll">True to export all services regardless of
		/// the ExportWithConfiguration flag.</param>
		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// Nothing is written when there are no services and no templates. Templates are always
			// written before the services that reference them.
			if(this.Count > 0 || this.Templates.Count > 0)
			{
				writer.WriteStartElement("RequestServices");

				this.Templates.ExportXml(writer, ExportAll);
				foreach(RequestService Svc in this.AllValues)
				{
					Svc.ExportXml(writer, ExportAll);
				}

				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
