using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;

namespace Belnelia.BELRELIO.Equipment
{
	public interface IEquipmentTypeCollection : IClassedItemCollection
	{
		void Add(IEquipmentType type);
		void Remove(IEquipmentType type);
		void Replace(IEquipmentType oldEquipmentType, IEquipmentType newEquipmentType);
		IEquipmentTypeBuilder CreateEquipmentTypeBuilder();
		IEquipmentType DeleteAt(IEquipmentType origItem, DateTime endTime);
		IEquipmentTypeBuilder ModifyAt(IEquipmentType origItem, DateTime endTime);
	}
}
