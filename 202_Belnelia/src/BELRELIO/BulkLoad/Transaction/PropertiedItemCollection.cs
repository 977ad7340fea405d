/*
 * Extends attributed item reading with PropertyValue child elements. ReadPropertyValue parses each
 * one into a PropertyValueElement that holds the action, the property definition key, one typed
 * value, optional double bounds and a UOM abbreviation. The element is performed on the builder at
 * once; if that reports failure, it is queued on the definition context as a pending action.
 * ValidatePropertyValue compares an existing property value with supplied values and throws on the
 * first mismatch.
 */
using System;
using System.ComponentModel;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.Property;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for PropertiedItemCollection.
	/// </summary>
	public class PropertiedItemCollection : AttributedItemCollection
	{
		#region Constructor
		public PropertiedItemCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{ }
		#endregion


		#region IDefinitionSchemaNodeFactory Members

		public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
				return true;

			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "PropertyValue")
			{
				

				// Perform is tried at once with raiseExceptions false and no definition context. A
				// false result defers the element to the definition context's pending actions.
				PropertyValueElement propVal = ReadPropertyValue(reader, definitionContext);
				if (!propVal.Perform(builder, this.Context, null, false))
					definitionContext.AddPendingAction(propVal);

				return true;
			}
			
			return false;
		}

		#endregion

		/// <summary>
		/// Every exception raised inside, including the TransactionReaderExceptions thrown here,
		/// passes through TransactionReaderException.Create with the reader. ConsumeEmptyContent
		/// runs in the finally block on every exit, so on the missing-PropertyDefinition path it
		/// runs a second time.
		/// </summary>
		private PropertyValueElement ReadPropertyValue(XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			try
			{
				string propDef = reader.GetAttribute("PropertyDefinition");
				if (propDef == null)
				{
					TransactionReader.ConsumeEmptyContent(reader);
					throw TransactionReaderException.MissingRequiredAttribute(reader, "PropertyDefinition");
				}

				PropertyValueActionType action = PropertyValueActionType.Add;
				// The Action attribute is read only in PartialCollection mode. Validate becomes
				// Add when the definition context's action is ImportReference.
				if (this.contxt.ImportSynchMode == SynchMode.PartialCollection)
				{
					string actionText = reader.GetAttribute("Action");
					if (actionText != null)
					{
						action = (PropertyValueActionType)propertyActionTypeConverter.ConvertFromInvariantString(actionText);
						if (action == PropertyValueActionType.Validate && definitionContext.Action == DefinitionActionType.ImportReference)
							action = PropertyValueActionType.Add;
					}
						
						
				}

				string stringVal = reader.GetAttribute("StringValue");
				string intVal = reader.GetAttribute("IntegerValue");
				string dblVal = reader.GetAttribute("DoubleValue");
				string minVal = reader.GetAttribute("MinimumValue");
				string maxVal = reader.GetAttribute("MaximumValue");
				string uomAbbrev = reader.GetAttribute("UOM");

				// To make sure none or more than one value is specified in the xml.
				int count = 0;
				if (stringVal != null) count ++;
				if (intVal != null) count ++;
				if (dblVal != null) count ++;

				// If none is specified, its an error.
				if (count == 0)
				{
					// Delete and Modify may carry no value and produce an element whose value
					// fields are all null.
					if (action == PropertyValueActionType.Delete || action == PropertyValueActionType.Modify)
						return new PropertyValueElement(reader, action, propDef, null, null, null, null);

					throw new TransactionReaderException(reader, "No value specified for property value");
				}
				
				if (count > 1)
					throw new TransactionReaderException(reader, "Multiple values specified for property value");

				if (stringVal != null)
				{
					return new PropertyValueElement(reader, action, propDef, stringVal, null, null, uomAbbrev);
				}
				else if (dblVal != null)
				{
					// Only a double value takes MinimumValue and MaximumValue, boxed as
					// IComparable; string and integer values ignore them.
					double val = (double) XmlConvert.ToDouble(dblVal);
					IComparable min = null;
					if (minVal != null)
						min = (IComparable) XmlConvert.ToDouble(minVal);
					IComparable max = null;
					if (maxVal != null)
						max = (IComparable) XmlConvert.ToDouble(maxVal);
					return new PropertyValueElement(reader, action, propDef, val, min, max, uomAbbrev);
				}
				else if (intVal != null)
				{
					int val = (int) XmlConvert.ToInt32(intVal);
					return new PropertyValueElement(reader, action, propDef, val, null, null, uomAbbrev);
				}
			}
			catch (Exception e)
			{
				throw TransactionReaderException.Create(reader, e);
			}
			finally
			{
				TransactionReader.ConsumeEmptyContent(reader);
			}
			return null;
		}

		

		/// <summary>
		/// Converts Action text to a PropertyValueActionType, with one instance shared by all
		/// readers.
		/// </summary>
		private static TypeConverter propertyActionTypeConverter = TypeDescriptor.GetConverter(typeof(PropertyValueActionType));

		/// <summary>
		/// Checks run in this order: the existing value is present, the supplied value is present,
		/// the values are equal, the minimums are equal, the maximums are equal and the UOM IDs are
		/// equal. The first failure throws with the given source position. In the bound messages, a
		/// null bound prints as null and the supplied bound appears before the existing one.
		/// </summary>
		public static void ValidatePropertyValue(string source, int lineNumber, int linePosition, IPropertyValue oldVal, int propertyDefinitionID, object val, IComparable minimumValue, IComparable maximumValue, int uomID)
		{
			if (oldVal == null)
				throw TransactionReaderException.Create(source, lineNumber, linePosition, "Validation failed since existing item did not contain value for property " + propertyDefinitionID.ToString());

			if (val == null)
				throw TransactionReaderException.Create(source, lineNumber, linePosition, "Validation failed since no value was specified for Property  " + propertyDefinitionID.ToString());
			
			if (!CompareValue(oldVal.Value, val))
				throw TransactionReaderException.Create(source, lineNumber, linePosition, "Validation failed since the value for Property  " + propertyDefinitionID.ToString() + " of " + oldVal.Value.ToString() + " was not equal to " + val.ToString());
			
			if (!CompareValue(oldVal.MinimumValue, minimumValue))
			{
				string val1 = "null";
				string val2 = "null";
				if (oldVal.MinimumValue != null)
					val1 = oldVal.MinimumValue.ToString();
				if (minimumValue != null)
					val2 = minimumValue.ToString();

				throw TransactionReaderException.Create(source, lineNumber, linePosition, "Validation failed since the MinimumValue for property  " + propertyDefinitionID.ToString() + " of " + val2 + " was not equal to " + val1);
			}

			if (!CompareValue(oldVal.MaximumValue, maximumValue))
			{
				string val1 = "null";
				string val2 = "null";
				if (oldVal.MaximumValue != null)
					val1 = oldVal.MaximumValue.ToString();
				if (maximumValue != null)
					val2 = maximumValue.ToString();

				throw TransactionReaderException.Create(source, lineNumber, linePosition, "Validation failed since the MaximumValue for property  " + propertyDefinitionID.ToString() + " of " + val2 + " was not equal to " + val1);
			}

			if (oldVal.UOMID != uomID)
				throw TransactionReaderException.Create(source, lineNumber, linePosition, "Validation failed since the UOM for Property  " + propertyDefinitionID.ToString() + " of " + oldVal.UOMID.ToString() + " was not equal to " + uomID.ToString());
		
		}
	}
}
