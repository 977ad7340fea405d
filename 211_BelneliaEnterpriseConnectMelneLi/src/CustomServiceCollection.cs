using System;
using System.Collections.Specialized;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Custom Services Collection class
	/// </summary>
	/// <seealso cref="Belnelia.EnterpriseConnect.MelneLio.ServiceBaseCollection">
	/// MelneLio_NET.ServiceBaseCollection</seealso>
	public class CustomServiceCollection : ServiceBaseCollection
	{
		/// <summary>
		/// Holds the group name as read from the "GroupName" element or passed to the constructor;
		/// it also becomes the collection's name, so lookups in the adapter's collections go by
		/// this value.
		/// </summary>
		private string mGroupName = "";

		/// <summary>
		/// Used only while importing: the group name, the template collection and the registration
		/// with the adapter are all set up later, when ImportXml meets the "GroupName" element.
		/// </summary>
		internal CustomServiceCollection(Adapter Adapter):base(Adapter)
		{
		}

		/// <summary>
		/// The name given here is both the group name and the collection name; a fresh template
		/// collection is created and both are registered with the adapter.
		/// </summary>
		internal CustomServiceCollection(Adapter Adapter, string GroupName):base(Adapter)
		{
			mGroupName = GroupName;
			mName = GroupName;
			mAdapter.AllCollections.Add(this);
			mTmpls = new CustomServiceTemplateCollection(mAdapter, mName);
			mColls.Add(mTmpls);
		}

		/// <summary>
		/// Gets the Collection Item specified by its index
		/// </summary>
		public new CustomService this[int index]
		{
			get
			{
				return (CustomService)BaseGet(index);
			}
		}

		/// <summary>
		/// Gets the Collection Item specified by its name
		/// </summary>
		public new CustomService this[string key]
		{
			get
			{
				return (CustomService)BaseGet(key);
			}
		}


		/// <summary>
		/// Type of service
		/// </summary>
		public override Interfaces.ServiceType ServiceType
		{
			get
			{
				return  Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.CustomService;
			}
		}

		/// <summary>
		/// Group Name for this collection
		/// </summary>
		public string GroupName
		{
			get
			{
				return mGroupName;
			}
		}

		/// <summary>
		/// Custom Service Templates in this Collection
		/// </summary>
		public CustomServiceTemplateCollection Templates
		{
			get
			{
				return (CustomServiceTemplateCollection)mTmpls;
			}
		}

		/// <summary>
		/// Copies an Adapter Service in this collection
		/// </summary>
		/// <param name="CopyThis">Adapter Service to copy</param>
		/// <param name="NewName">Name of the Copy</param>
		/// <returns>The new copy of the service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return Copy((CustomService)CopyThis, NewName);
		}

		/// <summary>
		/// Copies a Custom Service in this collection
		/// </summary>
		/// <param name="CopyThis">Custom Service to copy</param>
		/// <param name="NewName">Name of the Copy</param>
		/// <returns>The new copy of the service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public virtual CustomService Copy(CustomService CopyThis, string NewName)
		{
			CustomService CopyThat;

			// The source's configuration is checked before anything is built, so a copy is never
			// added for a service that fails the check.
			CopyThis.CheckCopyConfiguration(true);
			CustomServiceTemplate template = (CustomServiceTemplate)CopyThis.Template;
			if (template != null)
			{
				// A template's service class may supply its own subclass of the copy; when it
				// returns null, a plain CustomService is built instead.
				CopyThat = (CustomService)template.ServiceClass.GetService(CopyThis, NewName, mAdapter);
				if (CopyThat == null)
				{
					CopyThat = new CustomService(CopyThis, NewName, mAdapter);
				}
			}
			else
			{
				CopyThat = new CustomService(CopyThis, NewName, mAdapter);
			}
			// Add throws on a duplicate name before SetServiceAdded or PostInitialization run, so
			// a failed copy is not registered with the adapter.
			Add(CopyThat);
			mAdapter.SetServiceAdded(CopyThat, this);
			// PostInitialization runs after the service is in the collection and registered; the
			// template is looked up by name in this group only, so a template from another group
			// resolves to null here.
			CopyThat.PostInitialization(mName, Templates[CopyThat.TemplateName]);
			return CopyThat;
		}

		/// <summary>
		/// Adds an Adapter 'object' to this collection
		/// </summary>
		/// <param name="value">The Adapter Service to add</param>
		/// <param name="Name">Name of the Service</param>
		/// <returns>The new service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_net.Interfaces.MelneLioServiceExceptions</exception>
		public override IServiceBase Add(IServiceBase value, string Name)
		{
			// The generic Add takes a template, not a service: the value is cast to
			// CustomServiceTemplate, and an InvalidCastException results for any other type.
			return Add((CustomServiceTemplate)value, Name);
		}

		/// <summary>
		/// Duplicate names are rejected with a SystemException instead of being replaced; both the
		/// merge of fragments and import rely on this check.
		/// </summary>
		protected internal void Add(CustomService value)
		{
			if(this.Contains(value.Name))
				throw new SystemException("Entry already exists in Collection.");
			
			BaseAdd(value.Name, value);
		}

		/// <summary>
		/// Adds an Adapter 'object' to this collection
		/// </summary>
		/// <param name="value">The Adapter Service to add</param>
		/// <param name="Name">Name of the Service</param>
		/// <returns>The new service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_net.Interfaces.MelneLioServiceExceptions</exception>
		public CustomService Add(CustomServiceTemplate value, string Name)
		{
			CustomService add = null;
			// Global variables in the requested name are expanded first, so the duplicate check
			// and the key both use the expanded name.
			string _name = mAdapter.GlobalVariables.ReplaceVariables(Name);
			add = (CustomService)value.ServiceClass.GetService(value, _name, mAdapter);
			if (add == null)
			{
				add = new CustomService(value, _name, mAdapter);
			}
			Add(add);
			mAdapter.SetServiceAdded(add, this);
			add.PostInitialization(mName, Templates[add.TemplateName]);
			return add;
		}


		#region Import / Export XML Services
		/// <summary>
		/// Removes this group's name from the adapter's collection registry; the template
		/// collection is registered under a different name, "&lt;group&gt;Templates", which is not
		/// removed here.
		/// </summary>
		internal void Clear()
		{
			Templates.Clear();
			mAdapter.AllCollections.Remove(Name);
			BaseClear();
		}

		/// <summary>
		/// Reads until the closing "CustomServiceGroup" element. "GroupName" has to come before
		/// "CustomServiceTemplates" and "CustomService", because it creates the template collection
		/// that those cases use.
		/// </summary>
		internal void ImportXml(XmlReader reader)
		{
			CustomService value = null;
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					if(!reader.IsEmptyElement)
					{
						string str = reader.Name;
						switch(str)
						{
							case "GroupName":
								// Registers this collection and a fresh template collection under
								// the group name just read; a second "GroupName" element would
								// register them again.
								mGroupName = reader.ReadString();
								mName = mGroupName;
								mAdapter.AllCollections.Add(this);
								mTmpls = new CustomServiceTemplateCollection(mAdapter, mName);
								mColls.Add(mTmpls);
								break;
							case "CustomServiceTemplates":
								Templates.ImportXml(reader);
								break;
							case "CustomService":
								Hashtable atts = XMLServices.GetAttributes(reader);
								if(atts.ContainsKey("Template"))
								{
									string templatename = (string)atts["Template"];
									// If the template name is unknown, the value stays null and
									// the service is read as a plain CustomService below.
									CustomServiceTemplate template = Templates[templatename];
									if(template != null)
									{
										value = (CustomService)template.ServiceClass.GetService(mAdapter, reader);
									}
								}
								if(value == null)
								{
									value = new CustomService(reader, mAdapter);    
								}
								// ImportCheck may reject the imported service by returning null,
								// and then it is skipped without being added.
								value = (CustomService)this.ImportCheck(value);
								if (value != null)
								{
									Add(value);
									value.PostInitialization(mName, Templates[value.TemplateName]);
									// The value is reset so the next "CustomService" element does
									// not reuse this service when its template gives none.
									value = null;
								}
								break;
						}
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomServiceGroup")
				{
					break;
				}
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			// An empty group, with no services and no templates, writes nothing at all, so it does
			// not survive an export and re-import.
			if(this.Count > 0 || Templates.Count > 0)
			{
				writer.WriteStartElement("CustomServiceGroup");
				writer.WriteElementString("GroupName", mGroupName);
				// Templates are written before services so that on import each service's template
				// can be found by name when the service is read.
				Templates.ExportXml(writer, ExportAll);
				System.Collections.ICollection coll = this.AllValues;
				foreach(Object o in coll)
				{
					CustomService item = (CustomService)o;
					item.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}

		#endregion Import / Export XML Services
	}

	/// <summary>
	/// Collection for Custom Service Collections
	/// </summary>
	public class CustomServiceGroupsCollection : NameObjectCollectionBase, IValidate
	{
		protected Adapter mAdapter;
		protected log4net.ILog mLog;

		/// <summary>
		/// Keeps the results of the last Validate call; Valid and ValidationErrors report from it.
		/// </summary>
		protected ValidationItemCollection mErr = new ValidationItemCollection();

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Adapter">The Adapter</param>
		public CustomServiceGroupsCollection(Adapter Adapter)
		{
			mAdapter = Adapter;
			mLog = log4net.LogManager.GetLogger(this.GetType().ToString());
		}

		/// <summary>
		/// Gets the Collection Item specified by its index
		/// </summary>
		public new CustomServiceCollection this[int index]
		{
			get
			{
				return (CustomServiceCollection)BaseGet(index);
			}
		}

		/// <summary>
		/// Gets the Collection Item specified by its name
		/// </summary>
		public new CustomServiceCollection this[string key]
		{
			get
			{
				return (CustomServiceCollection)BaseGet(key);
			}
			set
			{
				BaseSet(key, value);
			}
		}

		/// <summary>
		/// The Collection's keys in MelneLioService object format.
		/// </summary>
		public new string[] AllKeys
		{
			get
			{
				return BaseGetAllKeys();
			}
		}

		/// <summary>
		/// The Collection's Values in MelneLioService object format.
		/// </summary>
		public new Array AllValues
		{
			get
			{
				return BaseGetAllValues();
			}
		}

		/// <summary>
		/// Returns true if the collection has items otherwise false
		/// </summary>
		public new bool HasKeys
		{
			get
			{
				return BaseHasKeys();
			}
		}

		/// <summary>
		/// Indicates if a item already exists in the collection
		/// </summary>
		/// <param name="key">item to look for</param>
		/// <returns>true if it exists in the collection, otherwise false.</returns>
		public bool Contains(string key)
		{
			if(BaseGet(key) == null)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Adds an MelneLioService 'object' to this collection
		/// </summary>
		/// <param name="Key">The name or key to identify the value in the collection</param>
		/// <param name="value">The Custom Service Collection to add</param>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		internal void Add(string Key , CustomServiceCollection value)
		{
			// Adds without a duplicate check or an AllowEdit check; it is used by import, where
			// the group name comes from the XML.
			BaseAdd(Key, value); 
		}

		/// <summary>
		/// Adds an MelneLioService 'object' to this collection
		/// </summary>
		/// <param name="Key">The name of the new collection to add collection</param>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public void Add(string Key)
		{
			// When editing is not allowed, this returns silently without adding anything or
			// throwing.
			if(mAdapter.AllowEdit)
			{
				if(this.Contains(Key))
					throw new SystemException("Cannot add Custom service Collection. Duplicate key");
				else
				{
					CustomServiceCollection col = new CustomServiceCollection(mAdapter, Key);
					BaseAdd(Key, col); 
					mAdapter.Collections.Add(col);
				}
			}
		}

		/// <summary>
		/// Removes an entry from the collection by name
		/// </summary>
		/// <param name="key">Name of the item to remove</param>
		public void Remove(string key)
		{
			// The removed group is not taken out of the adapter's collection registries, unlike in
			// Clear.
			if(mAdapter.AllowEdit)
				BaseRemove(key);
		}

		/// <summary>
		/// Removes an entry from the collection
		/// </summary>
		/// <param name="index">Index of the item to remove</param>
		public void Remove(int index)
		{
			if(mAdapter.AllowEdit)
				BaseRemoveAt(index); 
		}

		internal void Start()
		{
			ICollection coll = AllValues;
			foreach(Object o in coll)
			{
				CustomServiceCollection item = (CustomServiceCollection)o;
				item.Start();
			}
		}

		internal void Stop()
		{
			ICollection coll = AllValues;
			foreach(Object o in coll)
			{
				CustomServiceCollection item = (CustomServiceCollection)o;
				item.Stop();
			}
		}

		internal void Shutdown()
		{
			ICollection coll = AllValues;
			foreach(Object o in coll)
			{
				CustomServiceCollection item = (CustomServiceCollection)o;
				item.Shutdown();
			}
		}

		internal void Clear()
		{
			// Each group is cleared and deregistered from both of the adapter's registries before
			// the entries themselves are dropped.
			foreach(CustomServiceCollection coll in AllValues)
			{
				coll.Clear();
				mAdapter.AllCollections.Remove(coll.Name);
				mAdapter.Collections.Remove(coll.Name);
			}
			BaseClear();
		}
		#region Import / Export XML Services

		internal void ImportXml(XmlReader reader)
		{
			while(reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					if (!reader.IsEmptyElement)
					{
						string str = reader.Name;
						switch (str)
						{
							case "CustomServiceGroup":
								// In fragment mode an incoming group is merged into an existing
								// group of the same name. Otherwise it is added as a new group,
								// and a duplicate name then depends on how BaseAdd behaves.
								if(mAdapter.FragmentImport)
								{
									CustomServiceCollection csc = new CustomServiceCollection(mAdapter);
									csc.ImportXml(reader);
									ImportTheFragment(csc);
								}
								else
								{
									CustomServiceCollection nsc = new CustomServiceCollection(mAdapter);
									nsc.ImportXml(reader); 
									Add(nsc.GroupName, nsc);
									mAdapter.Collections.Add(nsc);
								}
								break;
						}
					}                
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomServiceGroups")
				{
					break;
				}
			}
		}

		private void ImportTheFragment(CustomServiceCollection csc)
		{
			// The lookup uses Name, which is set to the group name during import.
			CustomServiceCollection fragcsc = this[csc.Name];
			if(fragcsc != null)//try to merge
			{
				CustomServiceTemplateCollection tmpls = fragcsc.Templates;
				CustomServiceTemplate intmpl = null;
				//merge the service templates
				foreach(CustomServiceTemplate templ in csc.Templates.AllValues)
				{
					intmpl = tmpls[templ.Name];
					if(intmpl == null)
					{
						// The template object from the fragment is moved across as it is, so its
						// parent collection may still refer to the fragment's template collection.
						tmpls.Add(templ);
					}
					else if(mAdapter.OverwriteFragment)
					{
						intmpl.Overwrite(templ);
					}
					else
					{
						if(mLog.IsWarnEnabled) mLog.Warn( "Overwrite not enabled. Did not import " + templ.Name);
					}
				}
				//merge the services
				CustomService inserv = null;
				foreach(CustomService serv in csc.AllValues)
				{
					inserv = fragcsc[serv.Name];
					if(inserv == null)
					{
						// An added service keeps the state from PostInitialization in the
						// fragment; it is not re-initialised against this group's templates.
						fragcsc.Add(serv);
					}
					else if(mAdapter.OverwriteFragment)
					{
						inserv.Overwrite(serv);
					}
					else
					{
						if(mLog.IsWarnEnabled) mLog.Warn( "Overwrite not enabled. Did not import " + serv.Name);
					}
				}
			}
			else
			{
				// A group with no match is taken over whole, together with its template collection
				// that was registered during import.
				Add(csc.GroupName, csc);
				mAdapter.Collections.Add(csc);
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(this.Count > 0)
			{
				writer.WriteStartElement("CustomServiceGroups");       
				ICollection coll = this.AllValues;
				foreach(Object o in coll)
				{
					CustomServiceCollection item = (CustomServiceCollection)o;
					item.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}
		#endregion Import / Export XML Services

		/// <summary>
		/// Validates all Custom Service Collections in this collection
		/// </summary>
		/// <returns>The validation items found</returns>
		public ValidationItemCollection Validate()
		{
			// Results from the previous run are cleared, so Valid reflects only this run.
			this.mErr.Clear();
			foreach(CustomServiceCollection child in this.AllValues)
			{
				mErr.AddRange(child.Validate());
			}
			return mErr;
		}

		/// <summary>
		/// Indicates that the last validation found no errors
		/// </summary>
		public bool Valid
		{
			get
			{
				if(mErr.ErrorCount == 0)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Validation items found by the last validation
		/// </summary>
		public ValidationItemCollection ValidationErrors
		{
			get
			{
				return mErr;
			}
		}

	}
}
