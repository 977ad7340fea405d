/*
 * Writes material lot definitions to XML after the base property output: the actual quantity, then
 * the status, material, location equipment and unit of measure when the lot refers to them. Each
 * reference is written by formatted name or by name, so other items are identified by name rather
 * than by ID.
 */
using System;
using System.Xml;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Material.Lot;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for MaterialLotBulkLoader.
	/// </summary>
	public class MaterialLotBulkLoader : PropertiedBulkLoader
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public MaterialLotBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		protected override Type ItemType
		{
			get
			{
				return typeof( IMaterialLotDefinition );
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput( IRepositoryItem item, XmlWriter writer )
		{
			base.WriteXmlOutput( item, writer );

			IMaterialLotDefinition material = (IMaterialLotDefinition) item;
			// ActualQuantity is always written, converted through XmlConvertToString.
			WriteItemValue( writer, "ActualQuantity", NameSpace, XmlConvertToString( material.ActualQuantity ) );
			// Each reference is written only when its ID is positive and the resolved object is
			// not null. Status, material and location are named through FormatedItemName with
			// their interface type.
			if( material.StatusID > 0 )
			{
				IMaterialLotStatusDefinition status = material.Status;
				if( status != null  )
					WriteItemValue( writer, "Status", NameSpace, FormatedItemName( typeof(IMaterialLotStatusDefinition), status ) );
			}
			if( material.MaterialID > 0 )
			{
				Belnelia.BELRELIO.Material.IMaterialDefinition materialDef = material.Material;
				if( materialDef != null  )
					WriteItemValue( writer, "Material", NameSpace, FormatedItemName( typeof( Belnelia.BELRELIO.Material.IMaterialDefinition ), materialDef ) );
			}
			if( material.LocationEquipmentID > 0 )
			{
				Belnelia.BELRELIO.Equipment.IEquipmentDefinition equipment = material.LocationEquipment;
				if( equipment != null  )
					WriteItemValue( writer, "Location", NameSpace, FormatedItemName( typeof( Belnelia.BELRELIO.Equipment.IEquipmentDefinition ), equipment ) );
			}
			// The unit-of-measure ID is tested with != 0 rather than > 0, so a negative ID also
			// reaches the lookup.
			if( material.UnitOfMeasureID != 0 )
			{
				Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition uom = material.UnitOfMeasure;
				if( uom != null  )
				{
					// Both the quantity type's name and the unit's own name are written for a lot.
					WriteItemValue( writer, "QuantityType", NameSpace, XmlConvertToString( uom.QuantityType.Name ) );
					WriteItemValue( writer, "UnitOfMeasure", NameSpace, XmlConvertToString( uom.Name ) );
				}
			}
		}
	}
}
