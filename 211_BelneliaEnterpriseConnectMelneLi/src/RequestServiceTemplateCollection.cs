using System;
using System.Xml;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Creates a collection of RequestServiceTemplates
	/// </summary>
	public class RequestServiceTemplateCollection:ServiceBaseCollection
	{
		internal RequestServiceTemplateCollection(Adapter Adapter):base(Adapter)
		{
			mName	= "RequestServiceTemplates";
			mDesc	= "Request Service Templates Collection";
			mAdapter.AllCollections.Add(this);
		}

		public RequestServiceTemplate this[int index]
		{
			get
			{
				return (RequestServiceTemplate)BaseGet(index);
			}
		}

		public RequestServiceTemplate this[string key]
		{
			get
			{
				return (RequestServiceTemplate)BaseGet(key);
			}
		}

		public override ServiceType ServiceType
		{
			get
			{
				return ServiceType.RequestServiceTemplate;
			}
		}

		/// <summary>
		/// Names must be unique; a duplicate throws instead of replacing the existing entry.
		/// </summary>
		internal void Add(RequestServiceTemplate value)
		{
			if(Contains(value.Name) == true)
			{
				throw new SystemException("Entry already exists in Collection.");
			}

			BaseAdd(value.Name, value);
		}

		public override IServiceBase Add(IServiceBase value, string Name)
		{
			//Adds this RequestServiceTemplate to the collection
			return(Add((RequestService)value, Name));
		}

		/// <summary>
		/// Templates are made only from an existing request service, and a null service throws. The
		/// template is then registered with the adapter after it is added.
		/// </summary>
		public RequestServiceTemplate Add(RequestService value, string Name)
		{			
			//a template can only be created from an existing service
			if(value == null)
			{
				throw new SystemException("Must supply a service to create the template from");
			}
			else
			{
				// Global variables in Name are replaced before the template is created.
				Name = mAdapter.GlobalVariables.ReplaceVariables(Name);
				RequestServiceTemplate resSvc = new RequestServiceTemplate(value, Name, mAdapter);
				Add(resSvc);
				mAdapter.SetServiceAdded(resSvc, this);
				return(resSvc);
			}
		}

		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return(Copy((RequestServiceTemplate)CopyThis, NewName));
		}

		public virtual RequestServiceTemplate Copy(RequestServiceTemplate CopyThis, string NewName)
		{
			//this RequestServiceTemplate is being copied from an existing one
			CopyThis.CheckCopyConfiguration(true);
			RequestServiceTemplate resSvc = new RequestServiceTemplate(CopyThis, NewName, mAdapter);

			Add(resSvc);
			mAdapter.SetServiceAdded(resSvc, this);
			return(resSvc);
		}

		internal void Clear()
		{
			BaseClear();
		}

		/// <summary>
		/// Function used by the Adapter to create MelneLio object from an XML
		/// fragment. 
		/// </summary>
		/// <param name="reader">XmlReader positioned at the RequestServiceTemplates element start tag.</param>
		internal void ImportXml(XmlReader reader)
		{
			// An empty RequestServiceTemplates element has no end tag to wait for, so reading is
			// skipped.
			if(reader.IsEmptyElement != true)
			{
				//process file
				while(reader.Read() == true)
				{
					if(reader.NodeType == XmlNodeType.Element)
					{
						if(reader.Name == "RequestServiceTemplate")
						{
							RequestServiceTemplate Request;
							Request = new RequestServiceTemplate(reader, mAdapter);
							// ImportCheck may return null, and in that case the template is
							// dropped. Unlike Add, BaseAdd here does no duplicate check.
							Request = (RequestServiceTemplate)ImportCheck(Request);
							if(Request != null)
							{
								BaseAdd(Request.Name, Request);
							}
							Request = null;
						}
					}
					else if(reader.NodeType == XmlNodeType.EndElement)
					{
						if(reader.Name == "RequestServiceTemplates")
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Function used by the Adapter to create the XML from an MelneLio object.
		/// </summary>
		/// <param name="writer">XmlTextWriter object used to describe the XML document.</param>
		/// <param name="ExportAll">bool flag which specifies if services which have
		/// customization in this instance of the object and none in the base, should 
		/// be written to the XML stream with full configuration.</param>
		internal void ExportXml(XmlTextWriter writer,  bool ExportAll)
		{
			//Export the object that is within here
			if(Count > 0)
			{
				writer.WriteStartElement("RequestServiceTemplates");
				foreach(RequestServiceTemplate temp in AllValues)
				{
					temp.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();	//</RequestServiceTemplates>
			}
		}
	}
}
