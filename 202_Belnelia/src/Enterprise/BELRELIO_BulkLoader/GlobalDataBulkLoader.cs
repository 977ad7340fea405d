/*
 * Writes global data definitions to XML through the shared bulk-loader base, adding only the
 * definition's value to what the base already emits.
 */
using System;
using System.Xml.Schema;

// BELRELIO files
//-This Requires an assembly reference to the belnelia.belrelio.allocation_Interface.dll
using Excel = Belnelia.Enterprise.Interop.Excel;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.GlobalData;
using Belnelia.Enterprise.Repository;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader {
	public class GlobalDataBulkLoader : AbstractBulkLoader {
		public GlobalDataBulkLoader( string definitionSectionName, string itemSectionName,
									IRepository repo, IRepositoryItemCollection itemCollection ) :
			base( definitionSectionName, itemSectionName, repo, itemCollection ) {
		}


		protected override Type ItemType {
			get {
				return typeof( IGlobalDataDefinition );
			}
		}

		//Called when getting output for XML
		public override void WriteXmlOutput(IRepositoryItem item, System.Xml.XmlWriter writer) {
			// The Value element follows the base output and is omitted when Value is null, so a
			// definition without a value produces only the base fields.
			base.WriteXmlOutput( item, writer );
			IGlobalDataDefinition gDef = (IGlobalDataDefinition)item;
			if ( gDef.Value != null ) {
				WriteItemValue( writer, "Value", NameSpace, gDef.Value );
			}
		}
	}
}
