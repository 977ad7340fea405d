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

namespace Belnelia.BELRELIO.Property
{
	public interface IPropertyDefinitionBuilder : IClassedItemBuilder
	{
		int QuantityTypeID { get; set; }
		int DefaultUOMID { get; set; }
		object DefaultValue { get; set; }
		IComparable MaximumValue { get; set; }
		IComparable MinimumValue { get; set; }
		Type ValueType { get; set; }
		IPropertyDefinition CreatePropertyDefinition();
	}
}
