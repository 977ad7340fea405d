/*
 * Writes alias definitions out as bulk-load XML, on top of the attribute and class output of its
 * base loaders. An alias definition whose Aliases array is empty reports no export data. When an
 * item is exported, the related-data step first lets the base classes write their elements. It
 * then writes one Reference element naming the repository item that the alias points at, followed
 * by one Alias element for each alias value found in each domain namespace's alias data.
 */
using System;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.GlobalData;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;
using Belnelia.Enterprise.Interop.Excel;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using System.Xml;
using IAliasDefinition = Belnelia.BELRELIO.Alias.IAliasDefinition;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class AliasBulkLoader : AttributedBulkLoader 
	{
		#region Constructors 

		public AliasBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base(definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}

		#endregion

		#region ItemType abstract implementation

		// To be implemented by all class members
		protected override Type ItemType
		{
			get {return typeof(Belnelia.BELRELIO.Alias.IAliasDefinition);} 
		}


        protected override bool ExportDataAvailable(IRepositoryItem item)
        {
            IAliasDefinition aliasDefinition = (IAliasDefinition)item;

            // An empty Aliases array counts as nothing to export.
            if (aliasDefinition.Aliases.Length == 0)
                return false;

            return true;
        }

        protected override bool WriteAssignedIDs
        {
            // Overrides the base flag with false for alias definitions.
            get { return false;}
        }

		#endregion

	    public override void WriteRelatedData(IRepositoryItem item, System.Xml.XmlWriter writer)
		{
            base.WriteRelatedData(item, writer);
            IAliasDefinition def = (IAliasDefinition)item;

            // The alias target must resolve. A lookup miss throws InvalidOperationException naming
            // the alias and its identifier, and no Alias elements are written for that item.
            IRepositoryItem ri = (IRepositoryItem)this.repo.Find( def.BELRELIOIdentifier );

            if (ri != null)
            {
                string key = "";
                Type t = AbstractBulkLoader.ObjectItemTypeLookup(ri);
                writer.WriteStartElement("Reference",this.NameSpace);
                // Type comes from the alias's declared item type. Key is filled by FormatItemName
                // through its ref parameter, and Name is added only when FormatItemName returns
                // true.
                AbstractBulkLoader.WriteItemValue(writer, "Type", this.NameSpace, this.DefinitionTypeLookup(def.ItemType));
                bool useName = this.FormatItemName(t, ri, ref key);
                AbstractBulkLoader.WriteItemValue(writer, "Key", this.NameSpace, key);
                if (useName)
                    AbstractBulkLoader.WriteItemValue(writer, "Name", NameSpace, ri.Name);
                writer.WriteEndElement();
            }
            else
            {
                throw new InvalidOperationException(string.Format("Alias: '{0}'. Item Referneced by Identifier '{1}' Not Found."
                                                                  ,def.Name,def.BELRELIOIdentifier.ToString()));
            }


            IAliasInformation[] infoList = def.GetAllAliasInformation();

            foreach ( IAliasInformation info  in infoList )
            {
                // Namespaces with no alias data, or with data but no values, are skipped. Every
                // remaining value yields its own Alias element.
                if (info.FromDomainNamespaceAliasData != null && info.FromDomainNamespaceAliasData.AliasValues != null)
                {
                    foreach (IAliasValue value in info.FromDomainNamespaceAliasData.AliasValues)
                    {
                        writer.WriteStartElement("Alias",this.NameSpace);
                        AbstractBulkLoader.WriteItemValue(writer, "DomainNamespace", this.NameSpace, this.FormatedItemName(typeof(IDomainNamespace), info.FromDomainNamespace));
                        // Name is written only if non-empty and ID only if greater than zero. So a
                        // value with an empty name and ID 0 produces an Alias element holding only
                        // its DomainNamespace.
                        if (!String.IsNullOrEmpty(value.Name))
                            AbstractBulkLoader.WriteItemValue(writer, "Name", NameSpace, value.Name);
                        if (value.ID > 0)
                            AbstractBulkLoader.WriteItemValue(writer, "ID", NameSpace, AbstractBulkLoader.XmlConvertToString(value.ID));
                        writer.WriteEndElement();
                    }
                }
            }
		}
	}
}
