using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.Material;

namespace Belnelia.BELRELIO.Material.Lot
{
	public interface IMaterialSubLotDefinition : IAttributedItem
	{
		double ActualQuantity { get; }
		IEquipmentDefinition LocationEquipment { get; }
		int LocationEquipmentID { get; }
		IMaterialDefinition Material { get; }
		IMaterialLotDefinition MaterialLot { get; }
		IMaterialSubLotDefinition ParentSubLot { get; }
		int ParentSubLotID { get; }
		IMaterialSubLotDefinition[] MaterialSubLots();
		IQuantityTypeDefinition QuantityType { get; }
		IMaterialLotStatusDefinition Status { get; }
		int StatusID { get; }
		IUnitOfMeasureDefinition UnitOfMeasure { get; }
		int UnitOfMeasureID { get; }
	}
}
