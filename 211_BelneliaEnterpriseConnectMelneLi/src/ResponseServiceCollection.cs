/*
 * Keeps response services keyed by name, together with a nested collection of their templates, and
 * registers itself with the adapter. New services come from templates, copies or imported XML.
 * Each path first asks the template's ServiceClass for an instance and builds a plain
 * ResponseService when that gives null. The result is then added under a name that must be unique.
 * ExportXml wraps the templates and then the services in one ResponseServices element.
 */
using System;
using System.Xml;
using System.Collections;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	#region Response Service

	public class ResponseServiceCollection : ServiceBaseCollection
	{
		#region Constructors
		internal ResponseServiceCollection(Adapter Adapter) : base(Adapter)
		{
			mTmpls = new ResponseServiceTemplateCollection(this.mAdapter);
			// The template collection is also listed among the nested collections kept by the base
			// class.
			mColls.Add(mTmpls);
			mName = "ResponseService";
			mDesc = "Alias Service Collection";
            this.mAdapter.AllCollections.Add(this);
		}

		#endregion

		#region IMelneLioService Collection Members

		public new ResponseService this[int index]
		{
			get
			{
				return (ResponseService)BaseGet(index);
			}
		}

		public new ResponseService this[string key]
		{
			get
			{
				return (ResponseService)BaseGet(key);
			}
		}

		public new ResponseServiceTemplateCollection Templates
		{
			get
			{
				return (ResponseServiceTemplateCollection)mTmpls;
			}
		}

		public override ServiceType ServiceType
		{
			get
			{
				return ServiceType.Response;
			}
		}

		public virtual ResponseService Copy(ResponseService CopyThis, string NewName)
		{
			// The source is checked before anything is copied from it.
			CopyThis.CheckCopyConfiguration(true);
			ResponseService Service;
			ResponseServiceTemplate Template = (ResponseServiceTemplate)CopyThis.Template;
			if (Template != null)
			{
				Service = (ResponseService)Template.ServiceClass.GetService(CopyThis, NewName, mAdapter);
				if (Service == null)
					Service = new ResponseService(CopyThis, NewName, mAdapter);
			}
			else
				Service = new ResponseService(CopyThis, NewName, mAdapter);

			//add
			Add(Service);
			// The adapter is told only after the service is in the collection.
			mAdapter.SetServiceAdded(Service, this);
			return Service;
		}

		#endregion

		internal void Add(ResponseService value)
		{
			// A second service with an existing name throws instead of replacing the first.
			if (base.Contains(value.Name))
				throw new SystemException("Entry already exists in Collection.");
			else 
				BaseAdd(value.Name, value);
		}

		public ResponseService Add(ResponseServiceTemplate value, string Name)
		{
			// Global variables in the name are expanded first, so the service is stored under the
			// expanded name.
			string tmpName = mAdapter.GlobalVariables.ReplaceVariables(Name);
			ResponseService service;
			service = (ResponseService)value.ServiceClass.GetService(value, tmpName, mAdapter);
			if (service == null)
				service = new ResponseService(value, tmpName, mAdapter);

			//add
			Add(service);
			mAdapter.SetServiceAdded(service, this);
			return service;
		}

		internal void Clear()
		{
			this.Templates.Clear();
			BaseClear();
		}

		#region Configuration Imports
		
		internal void ImportXml(XmlReader reader)
		{
			ResponseService service = null;
			while (reader.Read())
			{
				// Empty elements are skipped, so an empty ResponseService element creates no
				// service.
				if (reader.NodeType == XmlNodeType.Element && reader.IsEmptyElement == false)
				{
					switch (reader.Name)
					{
						case "ResponseServiceTemplates" :
							this.Templates.ImportXml(reader);
							break;
						case "ResponseService" :
							Hashtable atts = XMLServices.GetAttributes(reader);
							//determin if service uses a template
							if (atts.ContainsKey("Template"))
							{
								string TemplateName = (string)atts["Template"];
								ResponseServiceTemplate Template = this.Templates[TemplateName];
								// An unknown template name leaves service null, which falls
								// through to the plain constructor.
								if (Template != null)
									service = (ResponseService)Template.ServiceClass.GetService(mAdapter, reader);
							}
							//no service instantiated, create new instance of the service
							if (service == null)
								service = new ResponseService(reader, mAdapter);

							//check and add to adapter (if not null)
							service = (ResponseService)this.ImportCheck(service);
							if (service != null)
								this.Add(service);
							// Cleared so the next ResponseService element does not reuse this
							// instance.
							service = null;
							break;
						default:
							break;
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "ResponseServices")
				{
					break;
				}
			}
		}
		#endregion

		#region IMelneLioService Collection Members

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// Nothing is written when there are no services and no templates.
			if (this.Count > 0 || this.Templates.Count > 0)
			{
				writer.WriteStartElement("ResponseServices");
				this.Templates.ExportXml(writer, ExportAll);
				foreach (ResponseService service in this.AllValues)
					service.ExportXml(writer, ExportAll);
				writer.WriteEndElement();
			}
		}

		#endregion
	}//public class ResponseServiceCollection : ServiceBaseCollection 
	#endregion
}
