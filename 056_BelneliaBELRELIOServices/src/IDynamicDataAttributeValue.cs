using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IDynamicDataAttributeValue.
	/// </summary>
	public interface IDynamicDataAttributeValue
	{
		/// <summary>
		/// normal data identifier for the dynamic data
		/// </summary>
		string DynamicDataIdentifier
		{
			get;
		}

		/// <summary>
		/// DynamicSource name that produced the resulting dynamic data
		/// </summary>
		string DynamicSourceName
		{
			get;
		}

		/// <summary>
		/// names for the data fields used to create the data source
		/// </summary>
		string[] DataFieldNames
		{
			// Pairs with DataFieldValues by index, so both arrays must be the same length and in
			// the same order.
			get;
		}

		/// <summary>
		/// values for the data fields used to create the data source
		/// </summary>
		string[] DataFieldValues
		{
			// The entry at index i is the value for DataFieldNames at index i.
			get;
		}

		/// <summary>
		/// Item for the class instance that produced the resulting dynamc data
		/// </summary>
        Enterprise.Repository.IRepositoryItem Item
		{
			// Together with AttributeValue, this locates where the data source was defined.
			get;
		}

		/// <summary>
		/// Attribute value that contained the data source on the class instance
		/// </summary>
        Class.IClassAttributeValue AttributeValue
		{
			get;
		}

		/// <summary>
		/// Dynamic value reference that is used to read the dynamic data
		/// </summary>
		DynamicData.IDynamicValueReference DynamicValueReference
		{
			// Reads of the dynamic data go through this reference.
			get;
		}
	}
}
