/*
 * A query that states which kinds of item content to return, as four flags fixed at construction;
 * the constructor that takes only a description leaves DisplayNames true and the other three
 * false.
 */
using log4net;


namespace Belnelia.Enterprise
{
	public class ItemContentQuery : QueryBase, IItemContentQuery
	{
		private bool displayNames = true;
		private bool attributeValues = false;
		private bool classValues = false;
		private bool propertyValues = false;

		public ItemContentQuery(string description) : base(description)
		{			
		}

		/// <summary>
		/// The parameter order is displayNames, classValues, attributeValues, propertyValues, which
		/// differs from the field order, so positional callers must follow this order.
		/// </summary>
		public ItemContentQuery(string description, 
			bool displayNames, 
			bool classValues,
			bool attributeValues,
			bool propertyValues) : base(description)
		{
			this.displayNames = displayNames;
			this.classValues = classValues;
            this.attributeValues = attributeValues;
            this.propertyValues = propertyValues;
		}

		public bool AttributeValues
		{
			get
			{
				return attributeValues;
			}
		}

		public bool ClassValues
		{
			get
			{
				return classValues;
			}			
		}

		public bool DisplayNames
		{
			get
			{
				return displayNames;
			}
		}

		public bool PropertyValues
		{
			get
			{
				return propertyValues;
			}
		}
	}
}
