/*
 * Holds timer service templates by name and loads them from a TimerServiceTemplates XML section.
 * Each template is parsed by its own constructor and then filtered through ImportCheck. Export
 * writes the section only when at least one template exists.
 */
using System.Xml;
using log4net;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;
namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class TimerServiceTemplateCollection : ServiceBaseCollection
	{
		#region Constructor

		internal TimerServiceTemplateCollection(Adapter Adapter) : base(Adapter)
		{
			mName			= "TimerService Templates";
			mDesc			= "Timer Service Templates Collection";
			mAdapter.AllCollections.Add(this);
		}

		#endregion



		#region Methods (public)

		public TimerServiceTemplate this[int index]
		{
			get { return (TimerServiceTemplate)BaseGet(index);}
		}

		public TimerServiceTemplate this[string key]
		{
			get { return (TimerServiceTemplate)BaseGet(key);}
		}

		public override ServiceType ServiceType
		{
			get { return ServiceType.TimerTemplate; }
		}

		#endregion

		#region Methods (internal)

		internal void Add(TimerServiceTemplate value)
		{
			// Stores under the template's name without first checking for an existing entry.
			this.BaseAdd(value.Name, value);
		}

		internal void Clear()
		{
			this.BaseClear();
		}

		#endregion



		#region Methods XML Processing

		internal void ImportXml(XmlReader reader)
		{
			// An empty element has no end tag, so the loop is skipped entirely; otherwise reading
			// would run on into the sections that follow.
			if(!reader.IsEmptyElement)
			{
				while(reader.Read())
				{
					if(reader.NodeType == XmlNodeType.Element)
					{
						if(reader.Name == "TimerServiceTemplate")
						{
							TimerServiceTemplate tst = new TimerServiceTemplate(reader, mAdapter);
							tst = (TimerServiceTemplate)this.ImportCheck(tst);
							if(tst != null)
							{
								this.BaseAdd(tst.Name, tst);
							}
							tst = null;
						}													
					}
					else if(reader.NodeType == XmlNodeType.EndElement 
						&& reader.Name == "TimerServiceTemplates")
					{
						break;
					}
				}
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(this.Count > 0)
			{
				writer.WriteStartElement("TimerServiceTemplates");

				foreach(TimerServiceTemplate svc in this.AllValues)
				{
					svc.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}

		#endregion
	}
}
