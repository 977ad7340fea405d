using System;
using System.Xml;

namespace Belnelia.EnterpriseConnect.MelneLio
{
  /// <summary>
  /// A collection for AliasServiceTemplates
  /// </summary>
  /// <remarks>Acts as a container for the AliasServiceTemplate objects in the Adapter.  It is a strongly based dictionary based
  /// collection.</remarks>
  public class AliasServiceTemplateCollection : ServiceBaseCollection
  {
    #region Class Constructors - For Internal Use Only

    internal AliasServiceTemplateCollection(Adapter Adapter) : base(Adapter)
    {
      // Adding to AllCollections happens for every new instance, the same as for the service
      // collection.
      mName = "AliasServiceTemplates";
			mDesc = "Alias Service Templates Collection";

			mAdapter.AllCollections.Add(this);
    }

    #endregion

    #region Class Properties
    /// <summary>Strongly typed get by index</summary>
    /// <param name="index">0 based numerical index</param>
    /// <value>An AliasServiceTemplate object</value>
    public AliasServiceTemplate this[int index] { get { return (AliasServiceTemplate)base.BaseGet(index); } }

    /// <summary>Strongly typed get by key</summary>
    /// <param name="key">An AliasServiceTemplate name</param>
    /// <value>An AliasServiceTemplate object</value>
    public AliasServiceTemplate this[string key] { get { return (AliasServiceTemplate)base.BaseGet(key); } }
    
    /// <summary>The type of the service</summary>
    /// <value><see cref="Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.PublishServiceTemplate"/></value>
    public override Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType ServiceType { get { return Belnelia.EnterpriseConnect.MelneLio.Interfaces.ServiceType.PublishServiceTemplate; } }
    
    #endregion

    #region Custom Members

    /// <summary>Adds an AliasServiceTemplate to the collection</summary>
    /// <param name="value">The AliasServiceTemplate to add</param>
    internal void Add(AliasServiceTemplate value)
    {
      // Template names are unique keys; a duplicate raises SystemException.
      if(Contains(value.Name)) throw new System.SystemException("Entry already exists in Collection.");
			
      this.BaseAdd(value.Name, value);
    }

    /// <summary>Adds a new AliasServiceTemplate to the collection</summary>
    /// <param name="value">A AliasServiceTemplate object</param>
    /// <param name="Name">The name of service</param>
    /// <returns>An AliasServiceTemplate of <see cref="AliasServiceTemplate"/></returns>
    /// <remarks>This will throw a exception if the name already exists</remarks>
    public override IServiceBase Add(IServiceBase value, string Name)
    {
      return Add((AliasService)value, Name);
    }

    /// <summary>
    /// Creates a new template from a service
    /// </summary>
    /// <param name="Name">The name of the template</param>
    /// <param name="value">the service to model off of</param>
    /// <returns>a new service</returns>
    public AliasServiceTemplate Add(AliasService value, string Name)
    {
      if(value == null) throw new System.SystemException("Must supply a service to create the template from");

      // The resolved name is computed here, and it is what the template receives.
      string newName = mAdapter.GlobalVariables.ReplaceVariables(Name);

      AliasServiceTemplate bst = new AliasServiceTemplate(value, newName, this.Adapter);

      // The template is stored before the adapter is notified, so a duplicate name throws before
      // notification.
      this.Add(bst);
			
      mAdapter.SetServiceAdded(bst, this);

      return bst;
    }

		/// <summary>Makes a copy of an AliasServiceTemplate and places the copy in the collection</summary>
		/// <param name="CopyThis">The template to copy</param>
		/// <param name="NewName">The name for the new template</param>
		/// <returns>A new AliasServiceTemplate</returns>
		public override IServiceBase Copy(IServiceBase CopyThis, string NewName)
		{
			return Copy((AliasServiceTemplate)CopyThis, NewName);
		}
		
		/// <summary>Makes a copy of an AliasServiceTemplate and places the copy in the collection</summary>
    /// <param name="CopyThis">The template to copy</param>
    /// <param name="NewName">The name for the new template</param>
    /// <returns>A new AliasServiceTemplate</returns>
    public virtual AliasServiceTemplate Copy(AliasServiceTemplate CopyThis, string NewName)
    {
      // The copy check runs before the copy is built and stored.
      CopyThis.CheckCopyConfiguration(true);
      
			AliasServiceTemplate temp = new AliasServiceTemplate(CopyThis, NewName, mAdapter);

      this.Add(temp);

			mAdapter.SetServiceAdded(temp, this);
			
      return temp;
    }

    internal void Clear()
    {
      base.BaseClear();
    }

    internal void ImportXml(XmlReader reader)
    {
      // An empty AliasServiceTemplates element has no end element, so reading is stopped at once.
      if(reader.IsEmptyElement) return;
      AliasServiceTemplate temp = null;
			
      while(reader.Read())
      {
        if(reader.NodeType == XmlNodeType.Element)
        {
          if(reader.Name == "AliasServiceTemplate")
          {
            temp = new AliasServiceTemplate(reader, mAdapter);
						// Templates rejected by ImportCheck are dropped; imported names go in
						// without the duplicate check of Add.
						temp = (AliasServiceTemplate)ImportCheck(temp);
					
						if(temp != null)
						{
							BaseAdd(temp.Name, temp);
							temp = null;
						}
          }
        }
        else if(reader.NodeType == XmlNodeType.EndElement && reader.Name == "AliasServiceTemplates")
          break;
      }
    }

    internal void ExportXml(XmlTextWriter writer, bool ExportAll)
    {
      // An empty collection writes no element at all.
      if(this.Count < 1) return;

      writer.WriteStartElement("AliasServiceTemplates");

      foreach(AliasServiceTemplate aStmpl in this.AllValues)
        aStmpl.ExportXml(writer, ExportAll);

      writer.WriteEndElement();
    }
    #endregion
  }
}
