using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	/// <summary>
	/// Custom service Templates Collection
	/// </summary>
	/// <seealso cref="Belnelia.EnterpriseConnect.MelneLio.ServiceBaseCollection">
	/// MelneLio_NET.ServiceBaseCollection</seealso>
	public class CustomServiceTemplateCollection : ServiceBaseCollection
	{ 
		private string mGroupName = "";

		/// <summary>
		/// Registers itself under "&lt;group&gt;Templates"; for a group named "Orders" the key is
		/// "OrdersTemplates".
		/// </summary>
		internal CustomServiceTemplateCollection(Adapter Adapter, string GroupName):base(Adapter)
		{
			mGroupName = GroupName;
			mName = GroupName + "Templates";
			mAdapter.AllCollections.Add(this);
		}

		/// <summary>
		/// Gets the Collection Item specified by its index
		/// </summary>
		public new CustomServiceTemplate this[int index]
		{
			get
			{
				return (CustomServiceTemplate)BaseGet(index);
			}
		}

		/// <summary>
		/// Gets the Collection Item specified by its name
		/// </summary>
		public new CustomServiceTemplate this[string key]
		{
			get
			{
				return (CustomServiceTemplate)BaseGet(key);
			}
		}

		/// <summary>
		/// Service Type of the collection
		/// </summary>
		public override Interfaces.ServiceType ServiceType
		{
			get
			{
				return Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.CustomTemplate;
			}
		}
		/// <summary>
		/// Default Group Name
		/// </summary>
		public string GroupName
		{
			get
			{
				return mGroupName;
			}
		}

		internal void Add(CustomServiceTemplate value)
		{
			if(this.Contains(value.Name))
				throw new SystemException("Entry already exists in Collection.");
			else
				BaseAdd(value.Name, value);

		}

		/// <summary>
		/// Adds an MelneLioService 'object' to this collection
		/// </summary>
		/// <param name="value">The Adapter Service value to add</param>
		/// <param name="Name">The name of the new service to add.</param>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public override IServiceBase Add(IServiceBase value, string Name)
		{
			// A template can only be created from a service; any other type passed here fails the
			// cast.
			return Add((CustomService)value, Name);
		}

		/// <summary>
		/// Adds an Adapter 'object' to this collection
		/// </summary>
		/// <param name="value">The Adapter Service to add</param>
		/// <param name="Name">Name of the Service</param>
		/// <returns>The new service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_net.Interfaces.MelneLioServiceExceptions</exception>
		public CustomServiceTemplate Add(CustomService value, string Name)
		{
			if(value == null)
			{
				throw new SystemException("Must supply a service to create the template from");
			}
			else
			{
				string _name = mAdapter.GlobalVariables.ReplaceVariables(Name);
				CustomServiceTemplate temp = new CustomServiceTemplate(value, _name, mAdapter);
				this.Add(temp);
				mAdapter.SetServiceAdded(temp, this);
				return temp;
			}
		}

		/// <summary>
		/// Copys an Adapter Service in this collection
		/// </summary>
		/// <param name="CopyThis">Adapter Service to copy</param>
		/// <param name="NewName">Name of the Copy</param>
		/// <returns>The new copy of the service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return Copy((CustomServiceTemplate)CopyThis, NewName);
		}

		/// <summary>
		/// Copys an Custom Service Template in this collection
		/// </summary>
		/// <param name="CopyThis">Adapter Service to copy</param>
		/// <param name="NewName">Name of the Copy</param>
		/// <returns>The new copy of the service</returns>
		/// <exception cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.MelneLioServiceException">
		/// MelneLio_NET.Interfaces.MelneLioServiceExceptions</exception>
		public virtual CustomServiceTemplate Copy(CustomServiceTemplate CopyThis, string NewName)
		{
			CustomServiceTemplate CopyThat;
			
			CopyThis.CheckCopyConfiguration(true);
			CopyThat = new CustomServiceTemplate(CopyThis, NewName, mAdapter);
			
			// Throws on a duplicate name before SetServiceAdded runs.
			Add(CopyThat);
			mAdapter.SetServiceAdded(CopyThat, this);
			return CopyThat;
		}

		#region Import / Export XML Services

		internal void Clear()
		{
			BaseClear();
		}

		internal void ImportXml(XmlReader reader)
		{
			// An empty "<CustomServiceTemplates/>" has no end element, so reading on would go past
			// the enclosing group.
			if(reader.IsEmptyElement)
				return;

			CustomServiceTemplate value = null;
			while(reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					// Every child element at this level is taken to be a template; each
					// constructor reads up to its own end element.
					value = new CustomServiceTemplate(reader, mAdapter);
					value = (CustomServiceTemplate)this.ImportCheck(value);
					if (value != null)
					{
						// Uses BaseAdd without the duplicate check that the internal Add makes.
						BaseAdd(value.Name, value);
						// Passes this collection's own registry key, which is what
						// PostInitialization looks up.
						value.PostInitialization(mName);
						value = null;
					}
				}
				else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "CustomServiceTemplates")
				{
					break;
				}
			}
		}

		internal void ExportXml(XmlTextWriter writer, bool ExportAll)
		{
			if(this.Count > 0)
			{
				writer.WriteStartElement("CustomServiceTemplates");
				ICollection coll = this.AllValues;
				foreach(Object o in coll)
				{
					CustomServiceTemplate item = (CustomServiceTemplate)o;
					item.ExportXml(writer, ExportAll);
				}
				writer.WriteEndElement();
			}
		}

		#endregion Import / Export XML Services
	}
}
