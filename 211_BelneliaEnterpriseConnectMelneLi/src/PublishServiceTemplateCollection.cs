/*
 * Keyed collection of publish service templates that registers itself with the adapter's
 * collection list when it is created. Templates enter in three ways: Add builds one from a live
 * publish service, Copy duplicates an existing template, and ImportXml loads them from
 * configuration. Add and Copy go through the internal Add, which rejects a duplicate name, and
 * then notify the adapter. Import filters through ImportCheck and stores directly. ExportXml
 * writes the wrapper element only when the collection holds at least one template.
 */
using System;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class PublishServiceTemplateCollection : ServiceBaseCollection
	{
		internal PublishServiceTemplateCollection(Adapter Adapter) : base(Adapter)
		{		
			mName = "PublishServiceTemplates";
			mDesc = "Publish Service Templates Collection";
			mAdapter.AllCollections.Add(this);		
		}		
		public new PublishServiceTemplate this[int index]
		{
			get {return (PublishServiceTemplate)this.BaseGet(index);}
		}
		public new PublishServiceTemplate this[string key]
		{
			get {return (PublishServiceTemplate)this.BaseGet(key);}
		}		
		public override ServiceType ServiceType
		{
			get {return ServiceType.PublishServiceTemplate;}
		}		
		/// <summary>
		/// Throws if a template with the same name is already present, so a failed add leaves the
		/// collection unchanged.
		/// </summary>
		internal  void Add(PublishServiceTemplate value)
		{
			if (this.Contains(value.Name))
				throw new System.SystemException("Entry already exists in Collection.");
			else
				this.BaseAdd(value.Name, value);
		}		
		public override IServiceBase Add(IServiceBase value, string Name)
		{
			// The general Add builds a template from a publish service, so the value must be a
			// PublishService, not a template.
			return this.Add((PublishService)value, Name);
		}
		public  PublishServiceTemplate Add(PublishService value, string Name)
		{
			if (value == null) throw new System.SystemException("Must supply a service to create the template from");

			// Global variables in the name are resolved before the template is built; Copy does
			// not do this for NewName.
			Name = mAdapter.GlobalVariables.ReplaceVariables(Name);
			PublishServiceTemplate Template = new PublishServiceTemplate(value, Name, mAdapter);			
			this.Add(Template);
			mAdapter.SetServiceAdded(Template, this);
			return Template;
		}		
		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return Copy((PublishServiceTemplate)CopyThis, NewName);
		}
		public virtual PublishServiceTemplate Copy(PublishServiceTemplate CopyThis, string NewName)
		{
			//check the configuration, copied templates are constructed at startup
			CopyThis.CheckCopyConfiguration(true) ;
			// The copy constructor rethrows its errors, so a template that failed to copy is
			// not added.
			PublishServiceTemplate Template = new PublishServiceTemplate(CopyThis, NewName, mAdapter);
			this.Add(Template);
			mAdapter.SetServiceAdded(Template, this);
			return Template;
		}
		internal  void Clear()
		{
			this.BaseClear();
		}		
		#region Methods Inherited from IServiceBaseCollection
		internal void ImportXml(System.Xml.XmlReader reader)
		{
			// An empty element has no children and no end element, so reading on would consume
			// content after it.
			if (reader.IsEmptyElement) return;
			while (reader.Read())
			{
				if (reader.NodeType == System.Xml.XmlNodeType.Element)
				{
					if (reader.Name == "PublishServiceTemplate")
					{						
						PublishServiceTemplate ps = new PublishServiceTemplate(reader, mAdapter);
						// ImportCheck may return null, and the template is then dropped; an
						// accepted one is stored by BaseAdd without the duplicate-name check in
						// Add.
						ps = (PublishServiceTemplate)this.ImportCheck(ps);
						if (ps != null)
						{
							BaseAdd(ps.Name, ps);
							ps = null;
						}
					}					
				}
				else if (reader.NodeType == System.Xml.XmlNodeType.EndElement && reader.Name == "PublishServiceTemplates")
					break;		//quit when we get to the end of this element.
			}//loop
		}
		internal void ExportXml(System.Xml.XmlTextWriter writer, bool ExportAll)
		{
			if (Count > 0)
			{
				writer.WriteStartElement("PublishServiceTemplates");				
				foreach(PublishServiceTemplate ps in AllValues)
				{
					ps.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
