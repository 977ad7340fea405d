/*
 * Writes material sub-lot definitions to XML after the base property output: the owning lot, an
 * optional parent sub-lot, the actual quantity, then status, location and unit of measure when
 * they are set.
 */
using System;
using System.Xml;

using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.Material.Lot;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Summary description for MaterialSubLotBulkLoader.
	/// </summary>
	public class MaterialSubLotBulkLoader : PropertiedBulkLoader
	{
		/// <summary>
		/// 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public MaterialSubLotBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection ) : base( definitionSectionName, itemSectionName, repo, itemCollection )
		{
		}

		/// <summary>
		/// 
		/// </summary>
		protected override Type ItemType
		{
			get
			{
				return typeof( IMaterialSubLotDefinition );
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

			IMaterialSubLotDefinition material = (IMaterialSubLotDefinition) item;
			IMaterialLotDefinition masterLot = material.MaterialLot;
			// MaterialLot is written for every sub-lot, with no ID or null test before
			// FormatedItemName.
			WriteItemValue( writer, "MaterialLot", NameSpace, FormatedItemName( typeof(IMaterialLotDefinition), masterLot ) );

			// ParentSubLot is written only when its ID is positive, and the resolved object is
			// passed on without the null test that Status and Location get.
			if( material.ParentSubLotID > 0 )
			{
				IMaterialSubLotDefinition parentSubLot = material.ParentSubLot;
				WriteItemValue( writer, "ParentSubLot", NameSpace, FormatedItemName( typeof(IMaterialSubLotDefinition), parentSubLot ) );
			}

			WriteItemValue( writer, "ActualQuantity", NameSpace, XmlConvertToString( material.ActualQuantity ) );
			if( material.StatusID > 0 )
			{
				IMaterialLotStatusDefinition status = material.Status;
				if( status != null  )
					WriteItemValue( writer, "Status", NameSpace, FormatedItemName( typeof(IMaterialLotStatusDefinition), status ) );
			}
			if( material.LocationEquipmentID > 0 )
			{
				Belnelia.BELRELIO.Equipment.IEquipmentDefinition equipment = material.LocationEquipment;
				if( equipment != null  )
					WriteItemValue( writer, "Location", NameSpace, FormatedItemName( typeof( Belnelia.BELRELIO.Equipment.IEquipmentDefinition ), equipment ) );
			}
			// Any non-zero ID, negative values included, reaches the unit-of-measure lookup.
			if( material.UnitOfMeasureID != 0 )
			{
				Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition uom = material.UnitOfMeasure;
				if( uom != null  )
				{
					// Unlike the lot output, a sub-lot writes only the unit's name and no
					// QuantityType.
					WriteItemValue( writer, "UnitOfMeasure", NameSpace, XmlConvertToString( uom.Name ) );
				}
			}
		}
	}
}
