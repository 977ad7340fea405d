/*
 * Writes material types to XML: the base fields, then for an item with an ID below 100000 an
 * Action element that depends on whether the item has associated data.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;

using Belnelia.Enterprise.BELRELIO_BulkLoader;

using Belnelia.BELRELIO.Material;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// 
	/// </summary>
	public class MaterialTypeBulkLoader : ClassedBulkLoader
	{
		public MaterialTypeBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}


		/// <summary>
		/// 
		/// </summary>
		protected override System.Type ItemType
		{
			get
			{
				return typeof( IMaterialType );
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput( IRepositoryItem item, XmlWriter writer )
		{
			base.WriteXmlOutput (item, writer);
			// An ID of 100000 or more writes no Action. A lower ID writes "Validate" and returns
			// when HasAssociatedData is false, or writes "Modify" when it is true.
			if( item.ID < 100000 )
			{
				if( !HasAssociatedData( item ) ) 
				{
					WriteItemValue( writer, "Action", NameSpace, "Validate" );
					return;
				}
				
				WriteItemValue( writer, "Action", NameSpace, "Modify" );
			}
		}

	}
}
