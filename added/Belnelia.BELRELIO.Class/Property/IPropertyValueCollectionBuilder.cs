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
	public interface IPropertyValueCollectionBuilder : IPropertyValueCollection
	{
		void Add(int propertyDefinitionID, object value, IComparable minimumValue, IComparable maximumValue, int uomID);
		void Replace(int propertyDefinitionID, object value, IComparable minimumValue, IComparable maximumValue, int uomID);
		void Remove(int propertyDefinitionID);
	}
}
