/*
 * Supplies the bulk-load sections for generic items. An adapter hands out one loader per pass, and
 * two attributed loaders write each generic item type and each generic item to XML. Each writer
 * first emits the base output and then adds a single reference element only when that reference is
 * set.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;

// BELRELIO files
//-This Requires an assembly reference to the belnelia.belrelio.allocation_Interface.dll
using Excel = Belnelia.Enterprise.Interop.Excel;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Property;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Pricing;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Allocation;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.Generic;
using Excel_Interop = Belnelia.Enterprise.Interop.Excel;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	public class GenericBulkLoadAdapter : AbstractBulkLoadAdapter {
		public GenericBulkLoadAdapter( IWorkspace workSpace ) : base( workSpace ) {
		}

		public override Type ComponentType {
			get { return typeof(IGenericRepositoryController); }
		}

		/// <summary>
		/// Pass 0 yields only the item-type loader and pass 1 only the item loader, so the types
		/// are handled in their own earlier pass. Any other pass count gets an empty array rather
		/// than null. The cast of repo to IGenericRepository throws if repo is of another type.
		/// </summary>
		public override IBulkLoader[] XmlSections ( int passCount ) {
			switch( passCount ) {
				case 0:
					return new IBulkLoader[] {
								new GenericTypesBulkLoader( "GenericItemTypes", "GenericItemType", repo, ((IGenericRepository)repo).GenericItemTypes ),
							};
				case 1:
					return new IBulkLoader[] {
								new GenericItemsBulkLoader("GenericItems", "GenericItem", repo, ((IGenericRepository)repo).GenericItems)
							};
				default:
					return new IBulkLoader[0];
			}
		}
	}

	public class GenericItemsBulkLoader : AttributedBulkLoader {
		public GenericItemsBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection )
			: base( definitionSectionName, itemSectionName, repo, itemCollection ) {
		}

		protected override Type ItemType {
			get { return typeof( IGenericItem ); }
		}

		//Called when getting output for XML
		public override void WriteXmlOutput( IRepositoryItem item, System.Xml.XmlWriter writer ) {
			// The GenericItemType element comes after the base output and is left out entirely
			// when the item has no type. Its value goes through FormatedItemName rather than being
			// the plain name.
			base.WriteXmlOutput( item, writer );
			IGenericItemType genericItemType = ( (IGenericItem)item ).GenericItemType;
			if ( genericItemType != null )
				WriteItemValue( writer, "GenericItemType", NameSpace, FormatedItemName( typeof( IGenericItemType ), (IRepositoryItem)genericItemType ) );
		}
	}

	public class GenericTypesBulkLoader : AttributedBulkLoader {
		public GenericTypesBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection )
			: base( definitionSectionName, itemSectionName, repo, itemCollection ) {
		}

		protected override Type ItemType {
			get { return typeof( IGenericItemType ); }
		}

		//Called when getting output for XML
		public override void WriteXmlOutput( IRepositoryItem item, System.Xml.XmlWriter writer ) {
			// BaseType is written as the plain Name of the parent type, unlike the item writer
			// above, and is skipped when the type has no base.
			base.WriteXmlOutput( item, writer );
			IGenericItemType baseType = ( (IGenericItemType)item ).BaseType;
			if ( baseType != null )
				WriteItemValue( writer, "BaseType", NameSpace, baseType.Name );
		}
	}
}
