/*
 * Reads attribute definitions and attribute values in bulk-load transactions.
 * AttributedItemCollection builds on ClassedItemCollection and handles AttributeValue children for
 * any builder that supports attributes. It tries each value at once and queues it as a pending
 * action when it can't be applied yet. AttributeCollection extends it for attribute-definition
 * elements: it maps ValueType text to a CLR type, parses bounds and the default in that type,
 * resolves UOM and quantity type by key, and turns Allow and AppliesTo children into categories
 * through GetCategory.
 */
using System;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Alias;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.BusinessParty;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.Portfolio;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.Personnel;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Material.Lot;
using Belnelia.BELRELIO.Document;
using Belnelia.BELRELIO.User;
using Belnelia.BELRELIO.Allocation;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
public class AttributeCollection : AttributedItemCollection {
	public AttributeCollection(ITransactionReaderContext context,
		string tagname, IRepositoryItemCollection collection) 
		: base(context, tagname, collection) {
	}

	protected override bool AssignID_Early {
		get { return true; }
	}

	public override void ProcessDefinitionAttributes(
		IRepositoryItemBuilder builder, XmlReader reader, 
		IDefinitionReaderContext definitionContext) {
		base.ProcessDefinitionAttributes(builder, reader, definitionContext);
		
		IAttributeDefinitionBuilder itemBuilder = (IAttributeDefinitionBuilder) 
			builder;
		Type valueType = null;
		
		// ValueType may be omitted only for Update and Add. In that case the builder's current
		// value type is kept and decides how the bounds are parsed.
		string value = reader.GetAttribute("ValueType");
		if (value == null) {
			if (definitionContext.Action != DefinitionActionType.Update &&
				definitionContext.Action != DefinitionActionType.Add) {
				throw TransactionReaderException.MissingRequiredAttribute(
					reader, "ValueType");
			}

			valueType = itemBuilder.ValueType;
		} else {
			// Only these five names are accepted, matched exactly and case-sensitively.
			switch(value) {
				case "string": 
					valueType = typeof(String);
					break;
				case "integer": 
					valueType = typeof(Int32);
					break;
				case "double": 
					valueType = typeof(Double);
					break;
				case "identifier": 
					valueType = typeof(IIdentifier);
					break;
				case "attributeUri": 
					valueType = typeof(IUriAttribute);
					break;
				default: 
					throw new TransactionReaderException (reader, 
						"Unrecognized value for ValueType");
			}

			itemBuilder.ValueType = valueType;
		}

		// max holds the MinimumValue attribute and min the MaximumValue attribute, so each
		// attribute is stored on the builder property of the same name.
		string max = reader.GetAttribute("MinimumValue");
		string min = reader.GetAttribute("MaximumValue");
		string def = reader.GetAttribute("DefaultValue");

		try {
			// Bounds and the default are kept as text for string and URI types and parsed as XML
			// numbers for integer and double; for identifier types they are not set at all.
			if (valueType == typeof(String) || 
				valueType == typeof(IUriAttribute)) {
				if (max != null) {
					itemBuilder.MinimumValue = max;
				}
				if (min != null) {
					itemBuilder.MaximumValue = min;
				}
				if (def != null) {
					itemBuilder.DefaultValue = def;
				}
			} else if (valueType == typeof(Int32)) {
				if (max != null) {
					itemBuilder.MinimumValue = XmlConvert.ToInt32(max);
				}
				if (min != null) {
					itemBuilder.MaximumValue = XmlConvert.ToInt32(min);
				}
				if (def != null) {
					itemBuilder.DefaultValue = XmlConvert.ToInt32(def);
				}
			} else if (valueType == typeof(Double)) {
				if (max != null) {
					itemBuilder.MinimumValue = XmlConvert.ToDouble(max);
				}
				if (min != null) {
					itemBuilder.MaximumValue = XmlConvert.ToDouble(min);
				}
				if (def != null) {
					itemBuilder.DefaultValue = XmlConvert.ToDouble(def);
				}
			}

			// UOM and quantity type are resolved by key to IDs; parse and lookup failures in this
			// block are rewrapped with the reader's position.
			string uom = reader.GetAttribute("DefaultUOM");
			if (uom != null) {
				itemBuilder.DefaultUOMID = 
					GetIDForKey(typeof(IUOM), uom);
			}

			string qty = reader.GetAttribute("QuantityType");
			if (qty != null) {
				itemBuilder.QuantityTypeID = 
					GetIDForKey(typeof(IQuantityType), qty);
			}
		} catch (Exception e) { 
			throw TransactionReaderException.Create(reader, e); 
		}
	}

	/// <summary>
	/// Exactly one of the five specific attributes must be present and resolve to a nonzero ID,
	/// which yields a category built from that property name, the matching item type and the ID.
	/// With none present, the Type attribute is resolved to an item type instead. Two or more
	/// specific attributes, an unresolved key or an unknown type give null. Example: MaterialType
	/// alone resolving to 12 gives a category over IMaterialDefinition, MaterialTypeID and 12.
	/// </summary>
	private ICategory GetCategory(XmlReader reader) {
		string typeCategory = reader.GetAttribute("Type");
		string materialCategory = reader.GetAttribute("MaterialType");
		string locationCategory = reader.GetAttribute("LocationType");
		string equipmentCategory = reader.GetAttribute("EquipmentType");
		string genericCategory = reader.GetAttribute("GenericType");
		string quantityCategory = reader.GetAttribute("QuantityType");

		Type type = null;
		string propertyName = null;
		int id = 0;
		int specificCount = 0;

		if (materialCategory != null) {
			type = typeof(IMaterialDefinition);
			propertyName = "MaterialTypeID";
			id = GetIDForKey(typeof(IMaterialType), materialCategory);
			specificCount ++;
		}
		if (locationCategory != null) {
			type = typeof(ILocationDefinition);
			propertyName = "LocationTypeID";
			id = GetIDForKey(typeof(ILocationType), locationCategory);
			specificCount ++;
		}
		if (equipmentCategory != null) {
			type = typeof(IEquipmentDefinition);
			propertyName = "EquipmentTypeID";
			id = GetIDForKey(typeof(IEquipmentType), equipmentCategory);
			specificCount ++;
		}
		if (genericCategory != null) {
			type = typeof(IGenericItem);
			propertyName = "GenericItemTypeID";
			id = GetIDForKey(typeof(IGenericItemType), genericCategory);
			specificCount ++;
		}
		if (quantityCategory != null) {
			type = typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition);
			propertyName = "QuantityTypeID";
			id = GetIDForKey(typeof(IQuantityType), quantityCategory);
			specificCount ++;
		}

		// When several attributes are given, type, property and id hold the last one checked, but
		// the count still makes the result null.
		if (specificCount == 1 && id != 0) {
			return new ReflectedPropertyCategory(propertyName, type, 
				propertyName, id);
		} else if (specificCount == 0) {
			type = GetItemType(typeCategory);

			if (type != null) {
				return new TypeCategory(type);
			}
		}

		return null;
	}

	/// <summary>
	/// Base child handlers get the first chance; Allow and AppliesTo are handled here, and any
	/// other child returns false.
	/// </summary>
	public override bool ProcessDefinitionChildElement(IRepositoryItemBuilder 
		builder, XmlReader reader, IDefinitionReaderContext definitionContext) {
		
		if (base.ProcessDefinitionChildElement(builder, reader, 
			definitionContext)) {
			return true;
		}
		
		bool retVal = false;
		
		IAttributeDefinitionBuilder itemBuilder = (IAttributeDefinitionBuilder) 
			builder;
				
		if (IsSupportedNamespace(reader.NamespaceURI)) {
			switch (reader.LocalName) {
				case "Allow": 
					retVal = true;

					try {
						ICategory category = GetCategory(reader);

						if (category == null) {
							throw new TransactionReaderException(reader, "Could "
								+ "not find corresponding category");
						}

						// Allow sets the builder's single value category, replacing any earlier
						// one.
						itemBuilder.ValueCategory = category;
					} finally {
						TransactionReader.ConsumeEmptyContent(reader);
					}
						
					break;

				case "AppliesTo":
					retVal = true;

					try {
						ICategory category = GetCategory(reader);

						if(category == null) {
							throw new TransactionReaderException (reader, 
								"Could not find corresponding category");
						}

						// AppliesTo appends to the list, but a list holding only the
						// IAttributedItem category is treated as the default and replaced.
						// Example: [IAttributedItem] plus a material category becomes [material],
						// and [A] plus B becomes [A, B].
						ICategory[] appliesTo = 
							itemBuilder.ApplicableCategories;
						
						if (appliesTo.Length == 1) {
							ICategory existing = appliesTo[0];
							
							if (existing != null && existing.CategorizedType == 
								typeof(IAttributedItem)) {
								appliesTo = new ICategory [0];
							}
						}

						ICategory[] newAppliesTo = 
							new ICategory [appliesTo.Length + 1];
						appliesTo.CopyTo(newAppliesTo, 0);
						newAppliesTo[appliesTo.Length] = category;
						itemBuilder.ApplicableCategories = newAppliesTo;
					} finally {
						// Runs even when no category is found, so the child's content is consumed
						// before the error propagates.
						TransactionReader.ConsumeEmptyContent(reader);
					}
					break;
                default:
                    break;
			}
		}

		return retVal;
	}

}


public class AttributedItemCollection : ClassedItemCollection {
	/// <summary>
	/// Shared converter that turns Action attribute text into an AttributeValueActionType.
	/// </summary>
	static System.ComponentModel.TypeConverter attributeActionTypeConverter = 
		System.ComponentModel.TypeDescriptor.GetConverter(
		typeof(AttributeValueActionType));

	public AttributedItemCollection(ITransactionReaderContext context,
		string tagname, IRepositoryItemCollection collection) 
		: base(context, tagname, collection) {
	}

	/// <summary>
	/// AttributeValue is claimed here even for builders without attributes, where its content is
	/// only skipped, so it is never reported as unrecognized.
	/// </summary>
	public override bool ProcessDefinitionChildElement(
		IRepositoryItemBuilder builder, XmlReader reader, 
		IDefinitionReaderContext definitionContext) {
		if (base.ProcessDefinitionChildElement(builder, reader, 
			definitionContext)) {
			return true;
		}

		if (IsSupportedNamespace(reader.NamespaceURI)) {
			if (reader.LocalName == "AttributeValue") {
				if (typeof(IAttributedItemBuilder).IsAssignableFrom(
					builder.GetType())) {
					// Perform is called with raiseExceptions false, so a failure here is not an
					// error but a reason to defer the value to the definition context's pending
					// actions.
					AttributeValueElement child = ReadAttributeValue(reader, 
						definitionContext);

					// first, try the create.
					if (!child.Perform(builder, base.Context, definitionContext, 
						false)) {
						// the AttributeValue couldn't be added yet, so queue it up		
						definitionContext.AddPendingAction(child);
					}
				} else {
					TransactionReader.ConsumeEmptyContent(reader, true);
				}

				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Requires AttributeDefinition and exactly one of StringValue, IntegerValue, DoubleValue,
	/// IdentifierValue or UriValue. A Delete may give none and then carries a null value. Numbers
	/// are parsed with XmlConvert, errors are rewrapped with the reader's position, and the
	/// element's content is consumed in every case.
	/// </summary>
	private AttributeValueElement ReadAttributeValue (XmlReader reader, 
		IDefinitionReaderContext definitionContext) {
		try {
			string defName = reader.GetAttribute ("AttributeDefinition");
			if (defName == null) {
				TransactionReader.ConsumeEmptyContent(reader);
				throw TransactionReaderException.MissingRequiredAttribute(reader, 
					"AttributeDefinition");
			}

			AttributeValueActionType action =
				AttributeValueActionType.Add;

			// Action is read only in SynchMode.Add imports; within a Synch definition an explicit
			// Validate becomes Add.
			if (contxt.ImportSynchMode == SynchMode.Add) {
				string actionStr = reader.GetAttribute("Action");
				if (actionStr != null) {
					action = (AttributeValueActionType) 
						attributeActionTypeConverter.ConvertFromInvariantString
						(actionStr);
				if(action == AttributeValueActionType.Validate && 
					definitionContext.Action == DefinitionActionType.Synch) {
					action = AttributeValueActionType.Add;
				}
				}
			}
			
			string stringVal = reader.GetAttribute("StringValue");
			string intVal = reader.GetAttribute("IntegerValue");
			string doubleVal = reader.GetAttribute("DoubleValue");
			string identifierVal = reader.GetAttribute("IdentifierValue");
			string uriVal = reader.GetAttribute("UriValue");

			string refTo = reader.GetAttribute("ReferenceTo");
			string uom = reader.GetAttribute("UOM");

			int specified = 0;

			if(stringVal != null)
				specified ++;

			if(intVal != null)
				specified ++;

			if(doubleVal != null)
				specified ++;

			if(identifierVal != null)
				specified ++;

			if(uriVal != null)
				specified ++;

			if(specified == 0)
			{
			
				if(action == AttributeValueActionType.Delete)
				{
					return new AttributeValueElement(reader, action, defName, 
						null, null);
				}

				throw new TransactionReaderException(reader, "No value "
					+ "specified for attribute value");
			}
			else if(specified > 1)
				throw new TransactionReaderException(reader, "Multiple "
					+ "values specified for attribute value");

			if(stringVal != null)
			{
				return new AttributeValueElement (reader, action, defName, 
					stringVal, uom);
			}
			else if(doubleVal != null)
			{
				double val = XmlConvert.ToDouble(doubleVal);

				return new AttributeValueElement (reader, action, defName, 
					val, uom);
			}
			else if(intVal != null)
			{
				int val = XmlConvert.ToInt32(intVal);

				return new AttributeValueElement (reader, action, defName, 
					val, uom);
			}
			else if(identifierVal != null)
			{
				// Identifier values need a ReferenceTo that names a known item type; the value is
				// carried as a type-qualified name built from that type and the identifier text.
				if (refTo == null || refTo.Length == 0) {
					throw TransactionReaderException.MissingRequiredAttribute
						(reader, "ReferenceTo");
				}

				Type itemType = GetItemType(refTo);

				if(itemType != null)
				{
					return new AttributeValueElement(reader, action, defName, 
						new TypeQualifiedName(itemType, identifierVal), uom);
				}
				else
				{
					System.Text.StringBuilder expName = new System.Text.StringBuilder();
					
					expName.AppendFormat("Item Type '{0}' Not Found.", refTo);

					throw new TransactionReaderException(reader, 
						expName.ToString());
				}
			}
			else if(uriVal != null)
			{
				// URI values are passed as a pair of the URI attribute type and the text, and any
				// UOM is dropped.
				object[] valueData = { typeof(IUriAttribute), uriVal };

				return new AttributeValueElement (reader, action, defName, 
					valueData, null);
			}
		} catch (Exception e) {
			throw TransactionReaderException.Create(reader, e);
		} finally {
			TransactionReader.ConsumeEmptyContent(reader);
		}

		return null;
	}

	/// <summary>
	/// Treats null and the empty string as equal and otherwise defers to Equals. Examples: (null,
	/// "") and ("", null) give true and (null, "a") gives false. A boxed 3 against 3.0 gives false,
	/// because Int32.Equals only matches another Int32.
	/// </summary>
	protected static bool CompareValue (object val1, object val2) {
		if (val1 == null) {
			if (val2 == null || (val2 is string && ((string) val2).Length 
				== 0)) {
				return true;
			}

			return false;
		}

		if (val2 == null) {
			if (val1 is string && ((string)val1).Length == 0) {
				return true;
			}

			return false;
		}

		return val1.Equals(val2);
	}
}
}
