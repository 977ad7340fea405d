/*
 * Keeps the adapter's timer services by name together with their template collection. Services are
 * created from templates, as copies of other services, or from a TimerServices XML section. When a
 * template names a service class, that class is asked for the instance first, and a plain
 * TimerService is made only when it returns null. Every new service passes through Add, which
 * rejects duplicate names.
 */
using System;
using System.Collections;
using System.Xml;
using log4net;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class TimerServiceCollection : ServiceBaseCollection
	{
		#region Constructor

		internal TimerServiceCollection(Adapter Adapter) : base(Adapter)
		{
			mTmpls			= new TimerServiceTemplateCollection(mAdapter);
			mColls.Add(mTmpls);
			mName			= "TimerServices";
			mDesc			= "Timer Services Collection";
			mAdapter.AllCollections.Add(this);
		}

		#endregion



		#region Methods (Public)

		public TimerService this[int index]
		{
			get { return (TimerService)BaseGet(index);}
		}

		public TimerService this[string key]
		{
			get { return (TimerService)BaseGet(key);}
		}

		public override ServiceType ServiceType
		{
			get { return ServiceType.ExternalTimer; }
		}

		public TimerServiceTemplateCollection Templates
		{
			get { return (TimerServiceTemplateCollection)mTmpls; }
		}


		#endregion



		#region Methods (internal)


		public virtual TimerService Copy(TimerService CopyThis, string NewName)
		{
			TimerService dest;
			CopyThis.CheckCopyConfiguration(true);
			TimerServiceTemplate tmpl = (TimerServiceTemplate)CopyThis.Template;
			if( tmpl!= null)
			{
				// The template's service class may build a subclass instance; a null result falls
				// back to a plain copy.
				dest = (TimerService)tmpl.ServiceClass.GetService(CopyThis, NewName, mAdapter);
				if(dest == null)
				{
					dest = new TimerService((TimerService)CopyThis, NewName, mAdapter);
				}
			}
			else
			{
				dest = new TimerService((TimerService)CopyThis, NewName, mAdapter);
			}
			this.Add(dest);
			mAdapter.SetServiceAdded(dest, this);
			return dest;
		}


		internal void Add(TimerService value)
		{
			// A duplicate name throws SystemException before anything is stored.
			if(this.Contains(value.Name))
			{
				throw new System.SystemException("Entry already exists in Collection.");
			}
					
			this.BaseAdd(value.Name, value);
		}

		/// <summary>
		/// Creates a new service based on a template.
		/// </summary>
		public TimerService Add(TimerServiceTemplate value, string Name)
		{
			// Global variables in Name are replaced before the service is built and stored under
			// that name.
			string svcName = mAdapter.GlobalVariables.ReplaceVariables(Name);
			TimerService temp = (TimerService)value.ServiceClass.GetService(value, svcName, mAdapter);
			if(temp == null)
			{
				temp = new TimerService(value, svcName, mAdapter);
			}
			this.Add(temp);
			mAdapter.SetServiceAdded(temp, this);
			return temp;
		}

		internal void Clear()
		{
			// Templates are cleared together with the services.
			this.Templates.Clear();
			this.BaseClear();
		}

		#endregion



		#region Methods XML Parsing

		internal void ImportXml(XmlReader reader)
		{		
			TimerService ts = null;
			Hashtable attrs;

			// Each template is looked up when its TimerService element is read, so a template must
			// appear earlier in the XML to take effect. ExportXml writes templates first, which
			// keeps that order on re-import.
			while(reader.Read())
			{
				// Empty elements are skipped, so an empty TimerService or TimerServiceTemplates
				// element creates nothing.
				if(reader.NodeType == XmlNodeType.Element
					&& !reader.IsEmptyElement)
				{
					switch (reader.Name)
					{
						case "TimerServiceTemplates":
							Templates.ImportXml(reader);
							break;
						case "TimerService":
							attrs = Belnelia.EnterpriseConnect.MelneLio.XMLServices.GetAttributes(reader);
							if(attrs.ContainsKey("Template"))
							{
								string tmpl = (string)attrs["Template"];
								TimerServiceTemplate service = Templates[tmpl];
								if(service!=null)
								{
									ts = (TimerService)service.ServiceClass.GetService(mAdapter, reader);
								}
							}
							if(ts == null)
							{
								ts = new TimerService(reader, mAdapter);
							}
							// ImportCheck may return null, in which case the service is dropped.
							// ts is reset so the next element does not reuse a template-built
							// instance.
							ts = (TimerService)this.ImportCheck(ts);
							if(ts != null)
							{
								this.Add(ts);
							}
							ts = null;
							break;
					}												
				}
				else if(reader.NodeType == XmlNodeType.EndElement 
					&& reader.Name == "TimerServices")
				{
					break;
				}
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(this.Count > 0 || this.Templates.Count > 0)
			{
				writer.WriteStartElement("TimerServices");

				this.Templates.ExportXml(writer, ExportAll);
				foreach(TimerService service in this.AllValues)
				{
					service.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}

		#endregion
	}

}
