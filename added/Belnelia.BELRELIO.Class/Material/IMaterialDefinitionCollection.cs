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

namespace Belnelia.BELRELIO.Material
{
	public interface IMaterialDefinitionCollection : IClassedItemCollection
	{
		void Add(IMaterialDefinition material);
		void Replace(IMaterialDefinition oldMaterial, IMaterialDefinition newMaterial);
		IMaterialDefinition DeleteAt(IMaterialDefinition origItem, DateTime endTime);
		IMaterialDefinitionBuilder CreateMaterialDefinitionBuilder();
		void Remove(IMaterialDefinition material);
	}
}
