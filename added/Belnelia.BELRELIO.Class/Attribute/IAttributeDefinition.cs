using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeDefinition : IAttributedItem
	{
		Type ValueType { get; }
		bool IsValid(object val, IUOM uom);
		IComparable MinimumValue { get; }
		IComparable MaximumValue { get; }
		object DefaultValue { get; }
		IUOM DefaultUOM { get; }
		int DefaultUOMID { get; }
		IQuantityType QuantityType { get; }
		int QuantityTypeID { get; }
		string ValidationString { get; }
		ICategory ValueCategory { get; }
		ICategory[] ApplicableCategories { get; }
		bool IsApplicableTo(IAttributedItemBuilder builder);
		bool IsApplicableTo(IAttributedItem item);
		bool IsAvailableTo(IAttributedItemBuilder builder);
		bool IsAvailableTo(IAttributedItem item);
		object[] GetStandardValues(DateTime atTime);
		bool GetStandardValuesExclusive();
		object ParseValue(string s, IFormatProvider provider);
		object ParseValue(string s);
	}
}
