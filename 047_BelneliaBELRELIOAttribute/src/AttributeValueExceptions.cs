using System;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.UOM;

namespace Belnelia.BELRELIO.Attribute
{
	/// <summary>
	/// An attribute definition is given a value type that attribute values cannot hold.
	/// </summary>
	[Serializable]
	public class UnsupportedAttributeDatatypeException : InvalidOperationException
	{
		public UnsupportedAttributeDatatypeException(int attributeDefinitionID, Type valueType)
			: base(String.Format("Attribute definition {0}: value type {1} is not supported.", attributeDefinitionID, valueType))
		{
		}

		public UnsupportedAttributeDatatypeException(int attributeDefinitionID, int valueTypeCode)
			: base(String.Format("Attribute definition {0}: value type code {1} is not supported.", attributeDefinitionID, valueTypeCode))
		{
		}
	}

	/// <summary>
	/// A limit or default of an attribute definition does not fit its value type or its other limits.
	/// </summary>
	[Serializable]
	public class IncompatibleAttributeValueException : ArgumentException
	{
		public IncompatibleAttributeValueException(string argumentName, Type valueType, Type givenType)
			: base(String.Format("{0} of type {1} does not match the value type {2}.", argumentName, givenType, valueType), argumentName)
		{
		}

		public IncompatibleAttributeValueException(string argumentName, object value, IUOM uom, object limit)
			: base(String.Format("{0} {1} is not compatible with {2}.", argumentName, value, limit), argumentName)
		{
		}
	}

	/// <summary>
	/// Validation error: an attribute value is added to an item the attribute does not apply to.
	/// </summary>
	[Serializable]
	public class InappropriateAttributeValueException : ValidationException
	{
		public InappropriateAttributeValueException(IIdentityBuilder item, IAttributeDefinition attributeDefinition)
			: base(null, attributeDefinition, String.Format("Attribute {0} does not apply to item {1}.", attributeDefinition.Name, item.Name))
		{
		}
	}

	/// <summary>
	/// Validation error: an attribute value is not valid for its attribute definition.
	/// </summary>
	[Serializable]
	public class InvalidAttributeValueException : ValidationException
	{
		public InvalidAttributeValueException(IIdentityBuilder item, IAttributeDefinition attributeDefinition, object value, IUOM uom)
			: base(null, attributeDefinition, String.Format("Value {0} is not valid for attribute {1} of item {2}.", value, attributeDefinition.Name, item.Name))
		{
		}

		public InvalidAttributeValueException(IIdentityBuilder item, IAttributeValue attributeValue)
			: base(null, attributeValue, String.Format("Value {0} is not valid for attribute {1} of item {2}.", attributeValue.Value, attributeValue.AttributeDefinitionID, item.Name))
		{
		}
	}

	/// <summary>
	/// Validation error: an item is given a second value for one attribute.
	/// </summary>
	[Serializable]
	public class DuplicateAttributeValueException : ValidationException
	{
		public DuplicateAttributeValueException(IIdentityBuilder item, IAttributeDefinition attributeDefinition, object value, IUOM uom)
			: this(item, attributeDefinition.ID, value, uom == null ? 0 : uom.ID)
		{
		}

		public DuplicateAttributeValueException(IIdentityBuilder item, int attributeDefinitionID, object value, int uomID)
			: base(null, attributeDefinitionID, String.Format("Item {0} already has a value for attribute {1}; {2} is not added.", item.Name, attributeDefinitionID, value))
		{
		}
	}

	/// <summary>
	/// Validation error: an attribute value is null.
	/// </summary>
	[Serializable]
	public class AttributeValueNullException : ValidationException
	{
		public AttributeValueNullException(IIdentityBuilder item, int attributeDefinitionID)
			: base(null, attributeDefinitionID, String.Format("The value of attribute {0} of item {1} is null.", attributeDefinitionID, item.Name))
		{
		}
	}
}
