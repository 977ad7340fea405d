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
	public interface IPropertyValue
	{
		IPropertyDefinition PropertyDefinition { get; }
		int PropertyDefinitionID { get; }
		string Name { get; }
		object Value { get; }
		IComparable MaximumValue { get; }
		IComparable MinimumValue { get; }
		int UOMID { get; }
		IUOM UOM { get; }
	}
}
