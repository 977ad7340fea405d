using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;

namespace Belnelia.BELRELIO.Equipment
{
	public interface IEquipmentDefinition : IAttributedItem
	{
		int EquipmentTypeID { get; }
		int LocationID { get; }
		ILocationDefinition Location { get; }
		IEquipmentType EquipmentType { get; }
	}
}
