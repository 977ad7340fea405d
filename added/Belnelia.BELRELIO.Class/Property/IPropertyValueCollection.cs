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
	public interface IPropertyValueCollection : ICollection
	{
		IPropertyValue Find(int propertyDefinitionID);
		IPropertyValue Find(IPropertyDefinition propertyDefinition);
	}
}
