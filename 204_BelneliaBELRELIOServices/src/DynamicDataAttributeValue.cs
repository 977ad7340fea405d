/*
 * Holds a snapshot of one dynamic-data attribute value for a service response: an identifier,
 * parallel arrays of data field names and values, the dynamic source name and an error text. The
 * reference-based constructor copies these from a dynamic value reference. The error constructor
 * builds a result with empty arrays and no reference. The parameterless one leaves every field
 * empty. XML and SOAP serialization write the public fields, while the matching read-only
 * properties are excluded from it; three of those properties expose the item, attribute value and
 * reference, which only the reference-based constructor sets.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Workspace;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;

using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Services
{
	[CLSCompliant(false)]
	public class DynamicDataAttributeValue : IDynamicDataAttributeValue
	{
		private readonly IRepositoryItem				item;
		private readonly IClassAttributeValue			attributeValue;
		private readonly IDynamicValueReference			dynamicValueReference ;

		public string dynamicDataIdentifier;
		public string[] dataFieldNames;
		public string[] dataFieldValues;
		public string dynamicSourceName;
		public string errorText;

		/// <summary>
		/// Every string starts empty and both arrays start at zero length, so readers never see
		/// null here; XML serialization needs this parameterless constructor to rebuild an
		/// instance.
		/// </summary>
		public DynamicDataAttributeValue()
		{
			this.dynamicDataIdentifier = "";
			this.dataFieldNames = new string[0];
			this.dataFieldValues = new string[0];
			this.dynamicSourceName	= "";
			this.errorText = "";
			this.item = null;
			this.attributeValue= null;
			this.dynamicValueReference = null;
		}
		public DynamicDataAttributeValue(string dynamicDataIdentifier,
										IRepositoryItem item,
										IClassAttributeValue attributeValue,
										IDynamicValueReference dynamicValueReference)
		{
			this.dynamicDataIdentifier = dynamicDataIdentifier;
			this.item = item;
			this.attributeValue = attributeValue;
			this.dynamicValueReference = dynamicValueReference;

			// Each returned entry fills the same index in both arrays, so DataFieldNames[i] pairs
			// with DataFieldValues[i]. A null dynamicValueReference throws NullReferenceException
			// at this call.
			IDataFieldAttributeValue [] dataFieldAttArray = dynamicValueReference.DataFieldAttributeValues(0);
			this.dataFieldNames = new string[dataFieldAttArray.Length];
			this.dataFieldValues = new string [dataFieldAttArray.Length];

			for (int i=0; i < dataFieldAttArray.Length; i++)
			{
				this.dataFieldNames[i] = dataFieldAttArray[i].Name;
				this.dataFieldValues[i] = dataFieldAttArray[i].Value;
			}
			this.dynamicSourceName = dynamicValueReference.DynamicDataSourceDefinition.Name;
			this.errorText = "";

		}

		/// <summary>
		/// No reference is read here. A null errorText leaves the errorText field null rather than
		/// empty.
		/// </summary>
		public DynamicDataAttributeValue(string dynamicDataIdentifier, string errorText)
		{
			this.dynamicDataIdentifier = dynamicDataIdentifier;

			this.item = null;
			this.attributeValue= null;
			this.dynamicValueReference = null;
			this.dataFieldNames = new string[0];
			this.dataFieldValues = new string [0];
			this.dynamicSourceName	= "";

			if (errorText != null)
			{
				this.errorText = errorText;
			}
		}

		/// <summary>
		/// The properties are skipped by XML and SOAP serialization so each value is written only
		/// once, through its public field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string DynamicDataIdentifier { get { return dynamicDataIdentifier;} }

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string[] DataFieldNames { get { return dataFieldNames; } }

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string[] DataFieldValues { get { return dataFieldValues; } }

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public string DynamicSourceName { get { return dynamicSourceName;} }

		/// <summary>
		/// Item, AttributeValue and DynamicValueReference have no public field, so they are never
		/// serialized and are null after deserialization or after the error constructor.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public IRepositoryItem Item { get { return item;} }

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public IClassAttributeValue AttributeValue { get { return attributeValue;} }

		[System.Xml.Serialization.XmlIgnoreAttribute]
		[System.Xml.Serialization.SoapIgnore]	
		public IDynamicValueReference DynamicValueReference { get { return dynamicValueReference;} }
	}
}
