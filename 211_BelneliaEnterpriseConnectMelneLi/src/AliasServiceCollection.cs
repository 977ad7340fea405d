using System;
using System.Xml;
using System.Collections;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>A collection for AliasServices</summary>
	/// <remarks>Acts as a container for the configured AliasServices in the Adapter.  It is a strongly based dictionary based
	/// collection with some custom behaviors for cloning and copying AliasServices</remarks>
	public class AliasServiceCollection : ServiceBaseCollection
	{
		/// <summary>
		/// Registers the template collection as a child collection before the adapter sees this
		/// collection, so both are in place when AllCollections is walked.
		/// </summary>
		internal AliasServiceCollection(Adapter Adapter) : base(Adapter)
		{			
			mTmpls = new AliasServiceTemplateCollection(Adapter);
			mColls.Add(mTmpls);

			mName = "AliasServices";
			mDesc = "Alias Services Collection";

			// Adds this collection to the adapter's list of all collections; every new instance is
			// registered there.
			mAdapter.AllCollections.Add(this);
		}
		
		/// <summary>Strongly typed get by index</summary>
		/// <param name="index">0 based numerical index</param>
		/// <value>An AliasService object</value>
		public AliasService this[int index] {get {return (AliasService)base.BaseGet(index);}}
	
		/// <summary>Strongly typed get by key</summary>
		/// <param name="key">An AliasService name</param>
		/// <value>An AliasService object</value>
		public AliasService this[string key] {get {return (AliasService)base.BaseGet(key);}}

		/// <summary>The type of the service</summary>
		/// <value><see cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasService"/></value>
		public override Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType{get{return Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.AliasService;}}
				
		/// <summary>Gets the template collection</summary>
		/// <value>The AliasServiceTemplateCollection object</value>
		public AliasServiceTemplateCollection Templates{get{return (AliasServiceTemplateCollection)mTmpls;}}
		
		/// <summary>Makes a copy of an AliasService and places the copy in the collection</summary>
		/// <param name="CopyThis">The service to copy</param>
		/// <param name="NewName">The name for the new service</param>
		/// <returns>A new AliasService</returns>
		/// <remarks>If the AliasService has an AliasServiceTemplate, the template's service class may supply the copy.  If not
		/// then a copy of the actual service is made.</remarks>
		public virtual AliasService Copy(AliasService CopyThis, string NewName)
		{
			// Runs the copy check before anything is built, so a failing check leaves the
			// collection unchanged.
			CopyThis.CheckCopyConfiguration(true);
			AliasService osvc;
	
			AliasServiceTemplate tmpl = (AliasServiceTemplate)CopyThis.Template;

			if(tmpl != null)
			{
				// The template's service class may return a custom AliasService; a null result
				// falls back to a plain copy of the service.
				osvc = (AliasService)tmpl.ServiceClass.GetService((IServiceBase)CopyThis, NewName, mAdapter);

				if(osvc == null)
				{
					osvc = new AliasService(CopyThis, NewName, mAdapter);
				}
			}
			else
			{	
				osvc = new AliasService(CopyThis, NewName, mAdapter);
			}
		
			// Add throws on a duplicate name, so a copy with an existing name is built but never
			// stored.
			this.Add(osvc);

			return osvc;
		}
		
		/// <summary>Adds an AliasService to the collection</summary>
		/// <param name="value">The service to add</param>
		protected internal void Add(AliasService value)
		{
			// Names are unique keys; a duplicate raises SystemException instead of replacing the
			// stored entry.
			if(Contains(value.Name)) {throw new SystemException("Entry already exists in Collection.");}
			base.BaseAdd(value.Name, value);
		}

    /// <summary>
    /// Adds a new AliasService using a passed AliasServiceTemplate
    /// </summary>
    /// <param name="value">AliasServiceTemplate to use to generate the new service</param>
    /// <param name="Name">Name of the new service</param>
    /// <returns>The new AliasService</returns>
		public AliasService Add(AliasServiceTemplate value, string Name)
		{
			// Global variables are resolved before the name is used, so the stored key is the
			// resolved name.
			string newName = mAdapter.GlobalVariables.ReplaceVariables(Name);
			AliasService osvc = (AliasService)value.ServiceClass.GetService(value, newName, mAdapter);

			if(osvc == null) 
				osvc = new AliasService(value, newName, this.Adapter);

			Add(osvc);

			// The adapter is told about the new service only after it has been stored, so a
			// duplicate name never reaches it.
			mAdapter.SetServiceAdded(osvc, this);

			return osvc;
		}
		
		/// <summary>Makes a copy of an AliasService and places the copy in the collection</summary>
		/// <param name="CopyThis">The service to copy</param>
		/// <param name="NewName">The name for the new service</param>
		/// <returns>A new AliasService as an IServiceBase</returns>
		/// <remarks>If the AliasService has an AliasServiceTemplate, the template's service class may supply the copy.  If not
		/// then a copy of the actual service is made.</remarks>
		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			AliasService newSvc = Copy((AliasService)CopyThis, NewName);

			// The typed Copy does not notify the adapter; only this interface overload calls
			// SetServiceAdded.
			mAdapter.SetServiceAdded(newSvc, this);
	
			return newSvc;
		}

		/// <summary>Creates a new AliasService from a template</summary>
		/// <param name="value">The template to use</param>
		/// <param name="Name">The name for the new service</param>
		/// <returns>A new AliasService</returns>
		/// <remarks>Global variables in the name are resolved.  The <see cref="ServiceClassProperty"/> of the passed
		/// <see cref="AliasServiceTemplate"/> is asked through <see cref="ServiceClass.GetService"/> for a custom implementation
		/// of <see cref="AliasService"/>.  If it returns null the <see cref="AliasService"/> is
		/// created from the passed <see cref="AliasServiceTemplate"/>.</remarks>
		public override IServiceBase Add(IServiceBase value, string Name)
		{
			return Add((AliasServiceTemplate)value, Name);
		}

		/// <summary>Clears all of the root level (AliasServices) and children (AliasServiceTemplates) 
		/// collection objects. This is for internal use only.</summary>
		internal void Clear()
		{
			// Templates are cleared together with the services so no template outlives the
			// collection.
			Templates.Clear();
			base.BaseClear();
		}

		internal void ImportXml(XmlReader reader)
		{
			// An empty AliasServices element has no children and no end element, so reading on
			// would pass into the next section.
			if(reader.IsEmptyElement) return;
			AliasService csvc = null;
			
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					switch(reader.LocalName)
					{
						case ("AliasServiceTemplates"):
							Templates.ImportXml(reader);
							break;

						case ("AliasService"):
					
							Hashtable attr = XMLServices.GetAttributes(reader);
						
							if(attr.ContainsKey("Template"))
							{
								// When the named template is missing, or its class returns null,
								// the service is read directly from the reader.
								string tmplName = (string)attr["Template"];
								AliasServiceTemplate tmpl = Templates[tmplName];

								if(tmpl != null)
									csvc = (AliasService)(tmpl.ServiceClass.GetService(mAdapter, reader));
							}
						
							if(csvc == null) 
								csvc = new AliasService(reader, mAdapter);

							// ImportCheck may return null, and then the service is dropped without
							// being added.
							csvc = (AliasService)ImportCheck(csvc);

							if(csvc != null)
							{
								this.Add(csvc);
								// Resets the variable so the next AliasService element does not
								// reuse this instance, which would skip its template lookup and be
								// added again.
								csvc = null;
							}

							break;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "AliasServices")
					break;
				else
					continue;
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// Nothing is written when there are neither services nor templates, not even an empty
			// element.
			if(Count < 1 && Templates.Count < 1) return;

			writer.WriteStartElement("AliasServices");
			
			// Templates are written before the services, matching the order the import expects.
			Templates.ExportXml(writer, ExportAll);

			foreach(AliasService svc in base.AllValues)
			{
				svc.ExportXml(writer, ExportAll);
			}
			
			writer.WriteEndElement();
		}
	}
}
