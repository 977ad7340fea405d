using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Location;

namespace Belnelia.BELRELIO.Equipment
{
	public interface IEquipmentDefinitionCollection : IClassedItemCollection
	{
		void Add(IEquipmentDefinition definition);
		void Remove(IEquipmentDefinition definition);
		void Replace(IEquipmentDefinition oldEquipment, IEquipmentDefinition newEquipment);
		IEquipmentDefinitionBuilder CreateEquipmentDefinitionBuilder();
		IEquipmentDefinition DeleteAt(IEquipmentDefinition origItem, DateTime endTime);
		IEquipmentDefinitionBuilder ModifyAt(IEquipmentDefinition origItem, DateTime endTime);
	}
}
