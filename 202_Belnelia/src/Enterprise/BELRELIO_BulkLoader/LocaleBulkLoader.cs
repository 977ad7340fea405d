/*
 * Writes locale definitions to XML: the base fields, Culture and UICulture when they are set, and
 * for items with an ID below 100000 an Action of Validate or Modify that depends on whether the
 * item has associated data.
 */
using System;
using System.Xml;

using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Locale;


namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// 
	/// </summary>
	public class LocaleBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public LocaleBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		protected override System.Type ItemType
		{
			get
			{
				return typeof( ILocaleDefinition );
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

			ILocaleDefinition locale = (ILocaleDefinition) item;
			// Only null is tested, so an empty Culture or UICulture string is still written.
			if( locale.Culture != null )
				WriteItemValue( writer, "Culture", NameSpace, locale.Culture );
			if( locale.UICulture != null )
				WriteItemValue( writer, "UICulture", NameSpace, locale.UICulture );
			
			// Items with an ID of 100000 or more get no Action element. For example, ID 42 without
			// associated data gets "Validate" and returns early, while ID 42 with associated data
			// gets "Modify".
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
