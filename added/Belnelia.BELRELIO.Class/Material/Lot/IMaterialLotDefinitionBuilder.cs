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
	public interface IMaterialLotDefinitionBuilder : IAttributedItemBuilder
	{
		double ActualQuantity { get; set; }
		int LocationEquipmentID { get; set; }
		int MaterialID { get; set; }
		int StatusID { get; set; }
		int UnitOfMeasureID { get; set; }
	}
}
