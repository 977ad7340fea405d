using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	public interface IAttributeDefinitionBuilder : IAttributedItemBuilder
	{
		Type ValueType { get; set; }
		ICategory ValueCategory { get; set; }
		ICategory[] ApplicableCategories { get; set; }
		ICategory ApplicableCategory { set; }
		void SetApplicableCategories(IList categories);
		IComparable MinimumValue { get; set; }
		IComparable MaximumValue { get; set; }
		object DefaultValue { get; set; }
		int DefaultUOMID { get; set; }
		int QuantityTypeID { get; set; }
		string ValidationString { get; set; }
		IAttributeDefinition CreateAttributeDefinition();
	}
}
