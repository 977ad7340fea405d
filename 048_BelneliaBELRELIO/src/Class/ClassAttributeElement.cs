using System;
using System.Xml;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// Represents a ClassAttribute that is to be added to a Class Definition.
	/// </summary>
	public class ClassAttributeElement
	{
		#region Constructor

		/// <summary>
		/// Construct a ClassAttributeElement from an XML Reader.
		/// <para>
		/// The format of the XML reader as follows:
		/// </para>
	    /// <para><b>Attribute name="Key" use="optional" id="ok1"
	    /// <para>Attribute name="Name" use="required" id="nm1"</para>
	    /// <para>Attribute name="Description" use="optional" id="an1"</para>
	    /// <para>Attribute name="ImageName" use="optional" id="an2"</para>
	    /// <para>Attribute name="ImageOpenName" use="optional" id="an3"</para>
	    /// <para>Attribute name="SortIndex" use="optional" id="an4"></para>
	    /// <para>Attribute name="Attributes" use="optional" id="an5"</para>
	    /// <para>Attribute name="MinimumValue" use="optional" id="an6"</para>
	    /// <para>Attribute name="MaximumValue" use="optional" id="an7"</para>
	    /// <para>Attribute name="DefaultValue" use="optional" id="an8"></para>
	    /// <para>Attribute name="ReferenceClass" use="optional" id="an9"</para>
	    /// <para>Attribute name="Required" use="optional" id="an10"</para>
	    /// <para>Attribute name="ReadOnly" use="optional" id="an11"></para>
	    /// <para>Attribute name="IsArray" use="optional" id="an12"></para>
	    /// <para>Attribute name="QuantityType" use="optional" id="an13"></para>
	    /// <para>Attribute name="UnitOfMeasure" use="optional" id="an14"></para>
		/// <para>Attribute name="CalculationName" use="optional" id="an15"></para>
		/// <para>Attribute name="CanOverrideRetValBinding" use="optional" id="an16"></para>
		/// <para>Attribute name="ReturnValBinding" use="optional" id="an17"></para>
		/// <para>Attribute name="ClassAttributeReference" use="optional" id="an18"></para>
	    /// <para>Attribute name="ValueType" use="required" id="vt1">
	    /// <para>DRAWPARENT SimpleType name="ValueType">
	    /// <para>DRAWINDENT Restriction base="xsd:string"></para>
	    /// <para>DRAWINDENT Enumeration value="string"></para>
	    /// <para>Enumeration value="integer"></para>
	    /// <para>Enumeration value="floatingPoint"></para>
	    /// <para>Enumeration value="fixedPoint"></para>
	    /// <para>Enumeration value="boolean"></para>
	    /// <para>Enumeration value="dateTime"></para>
	    /// <para>Enumeration value="classReference"></para>
	    /// <para>Enumeration value="calculation"></para>
	    /// <para>DRAWUNDENT /Restriction>
	    /// <para>DRAWUNDENT /SimpleType></para>
	    /// </para>
		/// </summary>
		/// <param name="reader"></param>
		public ClassAttributeElement(XmlReader reader)
		{
			// Key is read only as a fallback source for the name; it is not kept on the element.
			string key = reader.GetAttribute("Key", null);

			this.name = reader.GetAttribute("Name", null);

			this.description = reader.GetAttribute("Description", null);
			this.imageName = reader.GetAttribute("ImageName", null);
			this.imageOpenName = reader.GetAttribute("ImageOpenName", null);
			this.sortIndex = reader.GetAttribute("SortIndex", null);
			this.attributes = reader.GetAttribute("Attributes", null);
			this.minValue = reader.GetAttribute("MinimumValue", null);
			this.maxValue = reader.GetAttribute("MaximumValue", null);
			this.defaultValue = reader.GetAttribute("DefaultValue", null);
			this.classRef = reader.GetAttribute("ReferenceClass", null);
			this.required = reader.GetAttribute("Required", null);
			this.readOnly = reader.GetAttribute("ReadOnly", null);
			this.isArray = reader.GetAttribute("IsArray", null);
			this.quantityType = reader.GetAttribute("QuantityType", null);
			this.defaultUnitOfMeasure= reader.GetAttribute("UnitOfMeasure", null);
			this.calculationName = reader.GetAttribute("CalculationName", null);
			this.canOverrideRetVal = reader.GetAttribute("CanOverrideRetValBinding", null);
			this.retValBinding = reader.GetAttribute("ReturnValBinding", null);
			this.classAttributeReference = reader.GetAttribute("ClassAttributeReference", null);
			string valueType = reader.GetAttribute("ValueType", null);

			// Name wins over Key. An empty Name is treated the same as a missing one, so Key is
			// used, and if both are empty the element is rejected.
			if (string.IsNullOrEmpty(this.name))
			{
				//get key attribute for a name
				this.name = key;
				if (string.IsNullOrEmpty(this.name))
				{
					throw TransactionReaderException.MissingRequiredAttribute(reader, "Name");
				}
			}

			// Names must be free of periods. A value such as "Size.Width" is refused here rather
			// than accepted and stored.
			if (this.name.IndexOf('.') >= 0) // we can not have periods in this value
			{
				throw new TransactionReaderException(reader, 
					string.Format("Class Attribute Names can not have periods(.) in them. '{0}'", this.name));
			}
		
			// The comparisons below are exact and case sensitive. "datetime" and "classreference"
			// match in lower case and in the documented "dateTime" and "classReference" forms, and
			// the documented "floatingPoint" and "fixedPoint" fall through to the final else.
			if (valueType == null || 
				valueType.Length == 0)
			{
				throw TransactionReaderException.MissingRequiredAttribute(reader, "ValueType");
			}
			else if (valueType == "string")
			{
				this.valueType = typeof(string);
			}
			else if (valueType == "integer")
			{
				this.valueType = typeof(int);
			}
			else if (valueType == "boolean")
			{
				this.valueType = typeof(bool);
			}
			else if (valueType == "datetime" || valueType == "dateTime")
			{
				this.valueType = typeof(DateTime);
			}
			else if (valueType == "classreference" || valueType == "classReference")
			{
				this.valueType = typeof(IClassDefinition);
			}
			else if (valueType == "calculation")
			{
				this.valueType = typeof(ICalculationDefinition);
			}
			else if (valueType == "double")
			{
				this.valueType = typeof(double);
			}
			else if (valueType == "identifier")
			{
				this.valueType = typeof(IIdentifier);
			}
			else if (valueType == "uriValue")
			{
				this.valueType = typeof(IUriValue);
			}
			else if (valueType == "uriContextValue")
			{
				this.valueType = typeof(IUriContextValue);
			}
			else if (valueType == "uriNavigateValue")
			{
				this.valueType = typeof(IUriNavigateValue);
			}
			else if (valueType == "dynamicDefinitionInteger")
			{
				this.valueType = typeof(IDynamicDefinitionInteger);
			}
			else if (valueType == "dynamicDefinitionDouble")
			{
				this.valueType = typeof(IDynamicDefinitionDouble);
			}
			else if (valueType == "dynamicDefinitionString")
			{
				this.valueType = typeof(IDynamicDefinitionString);
			}
			else if (valueType == "classAttributeReference")
			{
				this.valueType = typeof(IClassAttributeDefinition);
			}
			else if (valueType == "statusIndicator" )
			{
				this.valueType = typeof(IClassAttributeStatusIndicator);
			}
			else
			{
				// Any unrecognised ValueType is reported as a missing ValueType, so a typo
				// produces the same error as an absent attribute.
				throw TransactionReaderException.MissingRequiredAttribute(reader, "ValueType");
			}

			// Reference-like types need their target named up front. Class references need
			// ReferenceClass, calculations need CalculationName and attribute references need
			// ClassAttributeReference.
			if (this.valueType == typeof(IClassDefinition))
			{
				if (string.IsNullOrEmpty(this.classRef))
				{
					throw TransactionReaderException.MissingRequiredAttribute(reader, "ReferenceClass");
				}
			}
			else if (this.valueType == typeof(ICalculationDefinition))
			{
				if (string.IsNullOrEmpty(this.calculationName) )
				{
					throw TransactionReaderException.MissingRequiredAttribute(reader, "CalculationName");
				}
			}
			else if (this.valueType == typeof(IClassAttributeDefinition))
			{
				if (string.IsNullOrEmpty(this.classAttributeReference) )
				{
					throw TransactionReaderException.MissingRequiredAttribute(reader, "classAttributeReference");
				}
			}
		}

		#endregion // Constructor

		#region IClassAttributeBuilder Methods

		/// <summary>
		/// Utility function to convert the sort index to an integer.
		/// </summary>
		/// <returns></returns>
		public int GetSortIndex()
		{
			// A missing or empty SortIndex gives 0. Text that is not an xsd:int makes XmlConvert
			// throw FormatException.
			return ConvertToInteger(this.sortIndex);
		}

		/// <summary>
		/// Return the lower bound for validating the value.
		/// </summary>
		/// <returns></returns>
		public IComparable GetMinValue()
		{
			// Returns null when no bound is given. Otherwise the value is a boxed double whatever
			// the ValueType is, so an integer attribute gets bounds like 5.0.
			return ConvertToIComparable(this.minValue);
		}

		/// <summary>
		/// Return the upper bound for validating the value.
		/// </summary>
		/// <returns></returns>
		public IComparable GetMaxValue()
		{
			return ConvertToIComparable(this.maxValue);
		}

		/// <summary>
		/// Return the flag indicating whether the attribute needs to have a value specified or not.
		/// </summary>
		/// <returns></returns>
		public bool GetRequired()
		{
			// Required, ReadOnly and IsArray default to false when absent or empty.
			return ConvertToBool(this.required);
		}

		/// <summary>
		/// Return the flag indicating whether or not the attribute can be modified on an instance.
		/// </summary>
		/// <returns></returns>
		public bool GetReadOnly()
		{
			return ConvertToBool(this.readOnly);
		}

		/// <summary>
		/// Return the flag indicating whether or not the underlying attribute value is supposed to be a collection.
		/// </summary>
		/// <returns></returns>
		public bool GetIsArray()
		{
			return ConvertToBool(this.isArray);
		}

		#endregion // IClassAttributeBuilder Methods

		#region private Methods

		/// <summary>
		/// Convert the passed text to a bool using the XML now boolean parsing rules.
		/// </summary>
		/// <param name="textValue"></param>
		/// <returns></returns>
		private bool ConvertToBool(string textValue)
		{
			if (!string.IsNullOrEmpty(textValue))
			{
				// The text is lowercased first, so "True" and "FALSE" are accepted as well as
				// XML's "true", "false", "1" and "0". Any other text throws FormatException.
				return XmlConvert.ToBoolean(textValue.ToLower());
			}
			return false;
		}

		/// <summary>
		/// Convert the passed text to an IComparable.
		/// </summary>
		/// <param name="textValue"></param>
		/// <returns></returns>
		private IComparable ConvertToIComparable(string textValue)
		{
			if (!string.IsNullOrEmpty(textValue))
			{
				// until we have support for Generic QuantityTypes, then only do double.
				return XmlConvert.ToDouble(textValue);
			}
			return null;
		}

		/// <summary>
		/// Convert the passed text to an 'int'.
		/// </summary>
		/// <param name="textValue"></param>
		/// <returns></returns>
		private int ConvertToInteger(string textValue)
		{
			if (!string.IsNullOrEmpty(textValue))
			{
				return XmlConvert.ToInt32(textValue.ToLower());
			}
			return 0;
		}

		#endregion // private Methods

		#region Public Members

		public string name;
		public string description;
		public string imageName;
		public string imageOpenName;
		public string sortIndex;
		public string attributes;
		public string minValue;
		public string maxValue;
		public string defaultValue;
		public string classRef;
		/// <summary>
		/// classRefID and calculationDefID are not set by the constructor and stay 0 until assigned
		/// elsewhere.
		/// </summary>
		public int classRefID;
		public string required;
		public string readOnly;
		public string isArray;
		public string quantityType;
		public string defaultUnitOfMeasure;
		public int calculationDefID;
		public string calculationName;
		public string canOverrideRetVal;
		public string retValBinding;
		public string classAttributeReference;
		public Type valueType;
		public ICategory valueCategory;
		/// <summary>
		/// Starts empty for every element and is never filled by the constructor.
		/// </summary>
		public ArrayList parameterValues = new ArrayList();

		#endregion // Public Members
	}
}
