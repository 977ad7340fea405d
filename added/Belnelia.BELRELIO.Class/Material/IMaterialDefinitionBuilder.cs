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
	public interface IMaterialDefinitionBuilder : IAttributedItemBuilder
	{
		int MaterialTypeID { get; set; }
		string MaterialTypeName { get; set; }
		Belnelia.BELRELIO.Property.IPropertyValueCollectionBuilder PropertyValues { get; }
		IMaterialDefinition CreateMaterialDefinition();
	}
}
