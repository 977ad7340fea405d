/*
 * Writes hierarchy level definitions to XML. After the base output it adds the complex-level flag,
 * image names that are non-empty, a HierarchyLevelParents list that names each parent level, and a
 * HierarchyLevelContentTypes list of allowed categories.
 */
using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// 
	/// </summary>
	public class HierarchyLevelsBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public HierarchyLevelsBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{

		}

		/// <summary>
		/// 
		/// </summary>
		protected override System.Type ItemType
		{
			get
			{
				return typeof( IHierarchyLevelDefinition );
			}
		}

		#region IBulkLoader Members

		/// <summary>
		/// 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput( IRepositoryItem item, XmlWriter writer )
		{
			base.WriteXmlOutput (item, writer);
			// The cast is unchecked, so an item that is not a level definition throws
			// InvalidCastException.
			IHierarchyLevelDefinition lvlDef = (IHierarchyLevelDefinition) item;
			WriteItemValue( writer, "IsComplexLevel", NameSpace, ( lvlDef.IsComplexLevel ? "true" : "false" ) );
			string imageName = lvlDef.ImageName;
			if( imageName != null && imageName.Length > 0 )
				WriteItemValue( writer, "ImageName", NameSpace, imageName );
			string imageOpenName = lvlDef.ImageOpenName;
			if( imageOpenName != null && imageOpenName.Length > 0 )
				WriteItemValue( writer, "ImageOpenName", NameSpace, imageOpenName );
			IHierarchyLevelDefinition[] parents = lvlDef.Parents;
			// A null or empty parent array leaves out the HierarchyLevelParents wrapper element
			// entirely.
			if( parents != null && parents.Length > 0 )
			{
				writer.WriteStartElement( "HierarchyLevelParents" );
				foreach( IHierarchyLevelDefinition parent in parents )
				{
					writer.WriteStartElement( "Parent" );
					// Parent levels are referenced by their Name as the Key.
					WriteItemValue( writer, "Key", NameSpace, parent.Name );
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			ICategory[] contentTypes = lvlDef.ContentTypes;
			if( contentTypes != null && contentTypes.Length > 0 )
			{
				writer.WriteStartElement( "HierarchyLevelContentTypes" );
				// Each allowed category is written through the base AddCategoryInfo helper with
				// the "Allow" tag.
				foreach( ICategory cat in contentTypes )
					AddCategoryInfo( writer, cat, "Allow" );
				writer.WriteEndElement();
			}
		}
		#endregion
	}//end class
}//end namespace
