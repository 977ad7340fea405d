using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;

namespace Belnelia.BELRELIO.Equipment
{
	public interface IEquipmentDefinitionBuilder : IAttributedItemBuilder
	{
		IEquipmentDefinition CreateEquipmentDefinition();
		int EquipmentTypeID { get; set; }
		string EquipmentTypeName { get; set; }
		int LocationID { get; set; }
		string LocationName { get; set; }
	}
}
