using System;
using System.Collections;
using System.Text;
using System.Xml;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using BelrelioDD = Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class
{
	/// <summary>
	/// The ClassedItemXmlWriter handles the writing of class provider items to the XML Path library format.
	/// </summary>
	public abstract class ClassedItemXmlWriter : DisplayedItemXmlWriter
	{
		protected readonly IIdentifierConverter identifierConverter;
	    private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof (ClassedItemXmlWriter));

		public ClassedItemXmlWriter(IIdentifierConverter identifierConverter)
			: base()
		{
			this.identifierConverter = identifierConverter;
		}

		public string ClassNamespaceURI
		{
			get { return "http://schemas.example/namespace/belrelio/Class"; }
		}

		/// <summary>
		/// Write the attributes, BELRELIO Class instance.
		/// </summary>
		/// <param name="writer"></param>
		public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, Object obj)
		{
			base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);

			Hashtable processedClassIDs = new Hashtable();
			int appliedClassInstanceIndex = 0;
			// Applied class IDs are written first, numbered 0, 1, 2 in order, and class values
			// follow them; a slice that is not a ClassedItem throws on this cast.
			int[] appliedClasses = ((Class.ClassedItem)slice).AppliedClasses;
			IClassValueCollection classValues = ((Class.ClassedItem)slice).ClassValues;
			// The ClassAttributes element is only written when there is something to put in it, so
			// an item with no classes gets no empty element.
			if (classValues.Count > 0  ||  appliedClasses.Length > 0)
			{
				writer.WriteStartElement(XmlNodeName.ClassAttributes, NamespaceURI);

				// Each "AppliedClasses" value (i.e. current & 'historic' classes) is written as
				// a "ClassAttributeInstance" element in the BELRELIO Document.
				foreach (int appliedClassID in appliedClasses)
					WriteAppliedClassValue(writer, appliedClassID, appliedClassInstanceIndex++);
				// Top-level values start at level 0 with index -1; the shared table makes a root
				// class that appears in several values be written only once.
				foreach (IClassValue classValue in classValues)
					WriteClassValues(writer, processedClassIDs, classValue.ClassDefinitionID, classValue, -1, 0);

				writer.WriteEndElement();
			}
		}
		
		// Each "AppliedClasses" value (i.e. current & 'historic' classes) is written as
		// a "ClassAttributeInstance" element in the BELRELIO Document.
		private void WriteAppliedClassValue(XmlWriter writer, int appliedClassID, int sortIndex)
		{
			writer.WriteStartElement(XmlNodeName.ClassAttributeInstance, TimespanElementXmlWriter.BELRELIOCommonNS);
			writer.WriteElementString(XmlNodeName.ClassID, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(appliedClassID));
			// Applied class entries carry no unique ID or parent hash, so zero is written for
			// both.
			writer.WriteElementString(XmlNodeName.UniqueID, TimespanElementXmlWriter.BELRELIOCommonNS, "0");
			writer.WriteElementString(XmlNodeName.ParentHashCode, TimespanElementXmlWriter.BELRELIOCommonNS, "0");
			writer.WriteElementString(XmlNodeName.SortIndex, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(sortIndex));
			writer.WriteStartElement(XmlNodeName.BELRELIOQuantity, TimespanElementXmlWriter.BELRELIOCommonNS);
			writer.WriteElementString(XmlNodeName.DataType, TimespanElementXmlWriter.BELRELIOCommonNS, "Other");
			writer.WriteElementString(XmlNodeName.OtherDataType, TimespanElementXmlWriter.BELRELIOCommonNS, "AppliedClass");
			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		/// <summary>
		/// Recursively write the class value.  Attribute values of class definitions already
		/// processed at the top level are skipped.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="processedClassIDs"></param>
		/// <param name="classDefID"></param>
		/// <param name="classValue"></param>
		/// <param name="index"></param>
		/// <param name="level"></param>
		private void WriteClassValues(XmlWriter writer, Hashtable processedClassIDs, int classDefID, IClassValue classValue, int index, int level)
		{
			// At level 0 a class definition already written is skipped; nested levels are always
			// written, because they belong to this particular reference.
			if ((level == 0  &&  !processedClassIDs.Contains(classDefID))
				||  level > 0) // Always write values at all class definition levels for this item instance.
			{
				Hashtable hash = new Hashtable();
				foreach (IClassAttributeValue classAttributeValue in classValue.ClassAttributeValues)
				{
					ClassAttributeValue classAttributeValueX = (ClassAttributeValue)classAttributeValue;
					int rootClassDefinitionID = classAttributeValueX.RootClassDefinitionID;
					// Top-level values are also filtered by the root definition of each attribute,
					// not only by the definition of the class value.
					if (level > 0  ||  !processedClassIDs.Contains(rootClassDefinitionID))
					{
						// Roots found in this pass are gathered separately, so the attributes of
						// one class value can all be written before that root counts as processed.
						if (level == 0  &&  !hash.Contains(rootClassDefinitionID))
							hash.Add(rootClassDefinitionID, rootClassDefinitionID);
						WriteClassValue(writer, processedClassIDs, rootClassDefinitionID, classAttributeValue, index);
					}
				}

				// Roots are marked processed only after the whole value is written; marking them
				// in the loop would drop the later attributes that share the same root.
				if (level == 0)
				{
					foreach (int id in hash.Keys)
					{
						if (!processedClassIDs.Contains(id))
							processedClassIDs.Add(id, id);
					}
				}
			}
		}

		/// <summary>
		/// Process the Class values.  Class reference values are written recursively,
		/// all other values are written as class attribute instances.
		/// </summary>
		/// <param name="writer"></param>
		/// <param name="processedClassIDs"></param>
		/// <param name="rootClassDefinitionID"></param>
		/// <param name="classAttributeValue"></param>
		/// <param name="index"></param>
		private void WriteClassValue(XmlWriter writer, Hashtable processedClassIDs, int rootClassDefinitionID, IClassAttributeValue classAttributeValue, int index)
		{
			// ReadOnly attribute values are not written.
			IClassAttributeDefinition cad = classAttributeValue.ClassAttributeDefinition;
			if (cad.ReadOnly)
				return;

			object objVal = null;
			// Method attributes export their metadata rather than their evaluated value.
			if (classAttributeValue is ClassAttributeMethod)
				objVal = ((ClassAttributeMethod)classAttributeValue).MetaData;
			else
				objVal = classAttributeValue.Value;

			// Don't output empty strings, which are assumed to represent null values.
			if (objVal == null  ||  String.IsNullOrEmpty(objVal.ToString()))
				return;

			Type type = cad.ValueType;
			if (type == typeof(IClassDefinition))
			{
				// An array of class references gets a header instance whose integer value is the
				// array length, for example 3 for three references, and each non-null element
				// follows it.
				if (objVal is object[])
				{
					writer.WriteStartElement(XmlNodeName.ClassAttributeInstance, TimespanElementXmlWriter.BELRELIOCommonNS);
					writer.WriteElementString(XmlNodeName.ClassID, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(rootClassDefinitionID));
					writer.WriteElementString(XmlNodeName.UniqueID, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(((ClassAttributeValue)classAttributeValue).UniqueID));
					writer.WriteElementString(XmlNodeName.ParentHashCode, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(((ClassAttributeValue)classAttributeValue).ParentHashCode));
					writer.WriteElementString(XmlNodeName.SortIndex, TimespanElementXmlWriter.BELRELIOCommonNS, "0");
					writer.WriteStartElement(XmlNodeName.BELRELIOQuantity, TimespanElementXmlWriter.BELRELIOCommonNS);
					writer.WriteStartElement(XmlNodeName.ValueString, TimespanElementXmlWriter.BELRELIOCommonNS);
					writer.WriteCData(TimespanElementXmlWriter.XmlConvertToString(((object[])objVal).Length));
					writer.WriteEndElement();
					writer.WriteElementString(XmlNodeName.DataType, TimespanElementXmlWriter.BELRELIOCommonNS, "integer");
					writer.WriteEndElement();
					writer.WriteEndElement();	// End of header element.

					int arrayIndex = 0;
					foreach (IClassValue value in (object[])objVal)
					{
						// Null slots are skipped, but the index still advances, so the later
						// elements keep their original positions.
						if (value != null)
							WriteClassValues(writer, processedClassIDs, rootClassDefinitionID, value, arrayIndex, 1); // One, since we are actually writing the children level.
						arrayIndex++;
					}
				}
				else
				{
					// A single reference passes on the caller's index and writes its children at
					// level 1.
					WriteClassValues(writer, processedClassIDs, rootClassDefinitionID, (IClassValue)objVal, index, 1); // One, since we are actually writing the children level.
				}
			}
			// Handle Enterprise DynamicDefinitions, which are generally found as part of the
			// Standard/Default Class used by the BPCe Library...
			else
			{
				if (objVal is object[])
				{
					int arrayIndex = 0;
					foreach (Object value in (object[])objVal)
					{
						// Null array elements write nothing; arrayIndex still moves on so each
						// written Index matches its position in the array.
						if (value != null)
							WriteClassAttributeValue(writer, rootClassDefinitionID, cad, classAttributeValue, value, arrayIndex);
						arrayIndex++;
					}
				}
				else
				{
					WriteClassAttributeValue(writer, rootClassDefinitionID, cad, classAttributeValue, objVal, -1);
				}
			}
		}

		// This routine is used to write both single and array element attribute values.
		// The "index" parameter is -1 for a single element, otherwise the array index (0 .. n).
		private void WriteClassAttributeValue(XmlWriter writer, int rootClassDefinitionID, IClassAttributeDefinition cad, IClassAttributeValue classAttributeValue, Object objVal, int index)
		{
			writer.WriteStartElement(XmlNodeName.ClassAttributeInstance, TimespanElementXmlWriter.BELRELIOCommonNS);
			writer.WriteElementString(XmlNodeName.ClassID, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(rootClassDefinitionID));
			writer.WriteElementString(XmlNodeName.UniqueID, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(((ClassAttributeValue)classAttributeValue).UniqueID));
			writer.WriteElementString(XmlNodeName.ParentHashCode, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(((ClassAttributeValue)classAttributeValue).ParentHashCode));
			writer.WriteElementString(XmlNodeName.SortIndex, TimespanElementXmlWriter.BELRELIOCommonNS, "0");
			writer.WriteStartElement(XmlNodeName.BELRELIOQuantity, TimespanElementXmlWriter.BELRELIOCommonNS);

			string value = null;
			// The written text is chosen from the declared attribute type, while the data type
			// below is chosen from the runtime type of the value.
			if (typeof(IUriValue).IsAssignableFrom(cad.ValueType))
			{
				// Uri Class Values use the XML representation of the Uri (GetString instead of ToString)
				// so that the internal XML representation is persisted.
				if (objVal is IUriValue)
					value = ((IUriValue)objVal).GetString();
				else
					value = objVal.ToString();
			}
			else if (typeof(IClassAttributeStatusIndicator).IsAssignableFrom(cad.ValueType))
			{
				// Status Indicator Class Values are written with their input value.
				value = ((IStatusIndicatorEvaluator)objVal).InputValue;
			}
			else if (typeof(DateTime).IsAssignableFrom(cad.ValueType))
			{
				// DateTime values are always written to XML with the full date.
				value = TimespanElementXmlWriter.GetXmlDateTimeString((DateTime)objVal);
			}
			else if (typeof(BelrelioDD.IDynamicDefinition).IsAssignableFrom(cad.ValueType))
			{
				// Dynamic definitions are written using their XML representation.
				value = ((BelrelioDD.IDynamicDefinition)objVal).ToXmlString();
			}
			else
			{
				// This is the legacy behavior...
				value = objVal.ToString();
			}
			
			writer.WriteStartElement(XmlNodeName.ValueString, TimespanElementXmlWriter.BELRELIOCommonNS);
			writer.WriteCData(TimespanElementXmlWriter.XmlConvertToString(value));
			writer.WriteEndElement();

			// An Index element is written only for array elements; a single value, passed as -1,
			// gets none.
			if (index >= 0)
				writer.WriteElementString(XmlNodeName.Index, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(index));

			// For Enterprise DynamicDefinition values the "DataType" (by default "String") is written
			// as "Other" with the more specific data type of the DynamicDefinition value.
			if (objVal is BelrelioDD.IDynamicDefinition)
			{
				writer.WriteElementString(XmlNodeName.DataType, TimespanElementXmlWriter.BELRELIOCommonNS, "Other");
				writer.WriteElementString(XmlNodeName.OtherDataType, TimespanElementXmlWriter.BELRELIOCommonNS, DynamicDefintionValueType((BelrelioDD.IDynamicDefinition)objVal));
			}
			// Uri values are written with the "Other" data type to keep them as Uri values on export.
			else if (objVal is IUriValue)
			{
				writer.WriteElementString(XmlNodeName.DataType, TimespanElementXmlWriter.BELRELIOCommonNS, "Other");
				writer.WriteElementString(XmlNodeName.OtherDataType, TimespanElementXmlWriter.BELRELIOCommonNS, ClassAttributeDataType(typeof (IUriValue)));
			}
			// Status indicator values are written with the "Other" data type as well.
			else if (objVal is IStatusIndicatorEvaluator)
			{
				writer.WriteElementString(XmlNodeName.DataType, TimespanElementXmlWriter.BELRELIOCommonNS, "Other");
				writer.WriteElementString(XmlNodeName.OtherDataType, TimespanElementXmlWriter.BELRELIOCommonNS, ClassAttributeDataType(typeof (IClassAttributeStatusIndicator)));
			}
			else
			{
				// For any other runtime type ClassAttributeDataType throws
				// InvalidOperationException.
				writer.WriteElementString(XmlNodeName.DataType, TimespanElementXmlWriter.BELRELIOCommonNS, ClassAttributeDataType(objVal.GetType()));
			}

			// A unit of measure ID of zero or below means there is no unit, and no element is
			// written.
			if (classAttributeValue.UnitOfMeasureID > 0)
				writer.WriteElementString(XmlNodeName.UnitOfMeasure, TimespanElementXmlWriter.BELRELIOCommonNS, TimespanElementXmlWriter.XmlConvertToString(classAttributeValue.UnitOfMeasureID));

			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		/// <summary>
		/// Maps the value type of a dynamic definition to its export name; any type other than
		/// Int32, Double or String throws.
		/// </summary>
		public static string DynamicDefintionValueType(BelrelioDD.IDynamicDefinition dynamicDefinition)
		{
			// Currently only integer, double and string DynamicDefinition types are supported.
			Type dynamicDefintionType = dynamicDefinition.ValueType;
			if (dynamicDefintionType == typeof (Int32))
				return "dynamicdefinitioninteger";
			if (dynamicDefintionType == typeof (Double))
				return "dynamicdefinitiondouble";
			if (dynamicDefintionType == typeof (String))
				return "dynamicdefinitionstring";

			// Internal consistency error if we ever get here...
			StringBuilder message = new StringBuilder();
			message.AppendFormat("Unsupported DynamicDefintion Value Type: '{0}'", dynamicDefintionType);
            throw new InvalidOperationException(message.ToString());
		}

		/// <summary>
		/// Order matters here: the more specific Uri interfaces are checked before IUriValue, so a
		/// value that implements several of them gets the most specific name.
		/// </summary>
		public static string ClassAttributeDataType(Type valueType)
		{
			if (valueType == typeof(String))
				return "string";
			if (valueType == typeof(Boolean))
				return "boolean";
			if (valueType == typeof(Double))
				return "double";
			if (valueType == typeof(DateTime))
				return "datetime";
			if (typeof(IIdentifier).IsAssignableFrom(valueType))
				return "identifier";
			if (typeof(IUriContextValue).IsAssignableFrom(valueType))
				return "uricontextvalue";
			if (typeof(IUriNavigateValue).IsAssignableFrom(valueType))
				return "urinavigatevalue";
			if (typeof(IUriValue).IsAssignableFrom(valueType))
				return "urivalue";
			if (valueType == typeof(Int32))
				return "integer";
			if (valueType == typeof(IClassDefinition))
				return "classreference";
			if (valueType == typeof(BelrelioDD.IDynamicDefinitionInteger))
				return "dynamicdefinitioninteger"; 
			if (valueType == typeof(BelrelioDD.IDynamicDefinitionDouble))
				return "dynamicdefinitiondouble";
			if (valueType == typeof(BelrelioDD.IDynamicDefinitionString))
				return "dynamicdefinitionstring";
			if (valueType == typeof(BELRELIO.Calculation.ICalculationDefinition))
				return "calculationDefinition";
			if (valueType == typeof(IClassAttributeDefinition))
				return "classAttributeDefinition";
			if (valueType == typeof(IClassAttributeStatusIndicator))
				return "classAttributeStatusIndicator";

			throw new InvalidOperationException("Unsupported ClassAttribute Value Type: " + valueType.ToString());
		}
   }
}
