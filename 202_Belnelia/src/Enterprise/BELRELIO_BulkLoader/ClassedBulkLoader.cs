/*
 * Extends the display-name bulk loader so that items of type ClassedItem also export their class
 * values as XML. WriteRelatedData lets the base class write display names first and then calls
 * WriteClassValues. That method writes one ClassValue element per value, naming its class
 * definition, and passes the value to the recursive WriteClassAttributeValues. The recursion
 * flattens nested class values and arrays into dotted, indexed attribute names, and
 * WriteClassAttributeValue writes each leaf as one element. Every lookup goes through the
 * inherited repo, and an exception is thrown whenever a definition or referenced item is missing.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Windows.Forms;

using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk loader for items that carry class values.
	/// </summary>
	public abstract class ClassedBulkLoader : DisplayedBulkLoader
	{
		#region constructors
		public ClassedBulkLoader( string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : 
			base( definitionSectionName, itemSectionName, repo, itemCollection)
		{
		}
		#endregion
		
		#region protected methods
		/// <summary>
		/// Writes the values of the class for an item to the xmlwriter that is passed
		/// </summary>
		/// <param name="item">item for which to write the class to the writer</param>
		/// <param name="writer">xmlwriter used to build the class values of the item</param>
		protected void WriteClassValues(IRepositoryItem item, XmlWriter writer)
		{
			// Items that are not ClassedItem are skipped silently, so any repository item can be
			// passed in safely.
			if (item is ClassedItem)
			{
				IClassDefinition classDefinition;
				ClassedItem citem = (ClassedItem)item;
				// An item with no class values gets no ClassValues wrapper at all, rather than an
				// empty element.
				if (citem.ClassValues.Count > 0)
				{
					writer.WriteStartElement("ClassValues", NameSpace);
					foreach (IClassValue cv in citem.ClassValues)
					{
						classDefinition = cv.ClassDefinition;
						if (classDefinition != null)
						{
							writer.WriteStartElement("ClassValue", NameSpace);
							// Attribute names written below are relative to this ClassValue, so
							// recursion starts with an empty prefix.
							WriteItemValue(writer, "ClassDefinition", NameSpace, XmlConvertToString(classDefinition.Name));
							WriteClassAttributeValues(writer, "", cv);
							writer.WriteEndElement();
						}
						else
							throw new ItemNotFoundException("Class Definition Not Found.");
					}
					writer.WriteEndElement();
				}
			}
		}
		#endregion
		/// <summary>
		/// Adds nothing to the base output; class values go out through WriteRelatedData rather
		/// than here.
		/// </summary>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput (item, writer);
		}

		#region protected overrides
		protected override bool HasAssociatedData(IRepositoryItem item)
		{
			// This extends the display-information check in DisplayedBulkLoader, so an item counts
			// as having associated data if either the display-information ID or the class-values
			// ID is positive.
			bool hasAssocData = base.HasAssociatedData (item);
			if (!hasAssocData && item is ClassedItem && ((ClassedItem)item).ClassValuesID > 0)
			{
				hasAssocData = true;
			}
			return hasAssocData;
		}


		/// <summary>
		/// Writes the related data, including the class values, to the xmlwriter
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteRelatedData(IRepositoryItem item, XmlWriter writer)
		{
			// Base output comes first, so the display names precede ClassValues in the XML.
			base.WriteRelatedData (item, writer);
			WriteClassValues(item, writer);
		}
		#endregion


		#region private methods

		/// <summary>
		/// Walks one class value's attributes and builds each attribute's full name as a prefix
		/// plus its own name. Nested class values add a trailing dot and array entries add an
		/// index, so the result can look like "Dims[0].Width". Attributes whose value is null are
		/// skipped before their definition is checked.
		/// </summary>
		private void WriteClassAttributeValues(XmlWriter writer, string baseAttributeName, IClassValue classValue)
		{
			object attrValue;
			foreach (IClassAttributeValue iClassAttrValue in classValue.ClassAttributeValues)
			{
				// An attribute whose type is a calculation definition is exported through its
				// MetaData rather than its Value, which requires it to be a ClassAttributeMethod.
				if (iClassAttrValue.ClassAttributeDefinition.ValueType == typeof(Belnelia.BELRELIO.Calculation.ICalculationDefinition))
				{
					attrValue = ((ClassAttributeMethod)iClassAttrValue).MetaData;
				}
				else
				{
					attrValue = iClassAttrValue.Value;
				}
				if (attrValue != null)
				{
					IClassAttributeDefinition caDef = iClassAttrValue.ClassAttributeDefinition;
					if (caDef != null)
					{
						if (attrValue is object[])
						{
							// Read-only or empty arrays are skipped entirely, and so are arrays of
							// nested class values.
							if (!caDef.ReadOnly &&  ((object[])attrValue).Length > 0)
							{
								System.Text.StringBuilder sb = new System.Text.StringBuilder();
								// Only the first element decides whether the array holds nested
								// class values or plain values. A null first element therefore
								// sends the whole array down the plain-value branch.
								if (((object[])attrValue)[0] is IClassValue)
								{
									int index = 0;
									foreach (object nestedClass_obj in ((object[])attrValue))
									{
										if (nestedClass_obj != null)
										{
											IClassValue nestedClass = (IClassValue)nestedClass_obj;
											sb.Length = 0; // clear string builder
											sb.AppendFormat("{0}{1}[{2}].", baseAttributeName, caDef.Name, index);
											WriteClassAttributeValues(writer, sb.ToString(), nestedClass);
										}
										// The index advances even for null entries, so positions
										// are kept. For example, [a, null, b] under "Tags" writes
										// "Tags[0]" and "Tags[2]".
										++index;
									}
								}
								else
								{
									int index = 0;
									foreach (object attrObject in ((object[])attrValue))
									{
										if (attrObject != null)
										{
											sb.Length = 0; // clear string builder
											sb.AppendFormat("{0}{1}[{2}]", baseAttributeName, caDef.Name, index);
											WriteClassAttributeValue(writer, sb.ToString(), iClassAttrValue, attrObject);
										}
										++index;
									}
								}
							}
						}
							// some class attributes have a ClassValue as a value, so we 
							// must recursively write them
						else if (attrValue is IClassValue)
						{
							// A single nested class value is recursed into even when its attribute
							// is read-only; only its own leaf attributes are filtered by ReadOnly.
							WriteClassAttributeValues(writer, baseAttributeName + iClassAttrValue.ClassAttributeDefinition.Name + ".", (IClassValue)attrValue);
						}
						else if (!caDef.ReadOnly)
						{
							// A non-array, non-class value is written only when its attribute is
							// not read-only.
							WriteClassAttributeValue(writer, baseAttributeName + iClassAttrValue.ClassAttributeDefinition.Name, iClassAttrValue, attrValue);
						}
					}
					else
						throw new ItemNotFoundException("Class Attribute Definition Not Found.");
				}
			}
		}

		/// <summary>
		/// Writes one class attribute value: its full attribute name, the value under an element
		/// named for its type (an identifier as the referenced item's name and type), and its unit
		/// of measure when it has one.
		/// </summary>
		private void WriteClassAttributeValue(XmlWriter writer, string attributeName, IClassAttributeValue classAttributeValue, object value)
		{
			writer.WriteStartElement("ClassAttributeValue", NameSpace);
			WriteItemValue(writer, "AttributeName", NameSpace, attributeName);
			// The checks run in order, and any type not listed here falls through to the final
			// StringValue branch.
			if (value is string)
				WriteItemValue(writer, "StringValue", NameSpace, XmlConvertToString(value));
			else if (value is int)
				WriteItemValue(writer, "IntegerValue", NameSpace, XmlConvertToString(value));
			else if (value is double)
				WriteItemValue(writer, "DoubleValue", NameSpace, XmlConvertToString(value));
			else if (value is bool)
				WriteItemValue(writer, "BooleanValue", NameSpace, XmlConvertToString(value));
			else if (value is DateTime)
				WriteItemValue(writer, "DateTimeValue", NameSpace, XmlConvertToString(value));
			else if (value is IIdentifier)
			{
				// An identifier is exported as the referenced item's formatted name plus its item
				// type, so the repository must be able to resolve it, or the export stops with an
				// exception.
				IRepositoryItem ri = (IRepositoryItem)this.repo.Find((IIdentifier)value);
				if (ri == null)
					throw new ItemNotFoundException("Referenced Item Not Found. " + value.ToString());
				WriteItemValue(writer, "IdentifierValue", NameSpace, this.FormatedItemName(ObjectItemTypeLookup(ri), ri));
				WriteItemValue(writer, "ReferenceTo", NameSpace, ItemTypeLookup(ri.GetType()));
			}
			else
				WriteItemValue(writer, "StringValue", NameSpace, XmlConvertToString(value));

			// The unit of measure is written after the value, inside the same ClassAttributeValue
			// element.
			if (classAttributeValue.UnitOfMeasure != null)
				WriteItemValue(writer, "UnitOfMeasure", NameSpace, this.FormatedItemName(typeof(Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition), classAttributeValue.UnitOfMeasure));
			writer.WriteEndElement();
		}

		/// <summary>
		/// Resolves a class definition by its numeric ID through a type-qualified lookup. It never
		/// returns null; a missing definition raises InvalidOperationException.
		/// </summary>
		public IClassDefinition LookupClassDefinition(int classDefinitionID)
		{
			ITypeQualifiedIdentifier qId = new TypeQualifiedIdentifier(typeof(IClassDefinition), classDefinitionID);
			IClassDefinition cDef = (IClassDefinition) repo.Find(qId);
			if (cDef != null)
			{
				return cDef;
			}
			else
			{
				throw new System.InvalidOperationException("Class Definiton for ID: "+ classDefinitionID.ToString()+ " Not Found.");
			}
		}


		protected void AddCategoryInfo(XmlWriter writer, ICategory cat, string elementName)
		{
			string typeName = null;
			// ItemTypeLookup throwing InvalidOperationException means the categorized type has no
			// mapping. That case is swallowed, and nothing at all is written for the category.
			try 
			{
				typeName = this.ItemTypeLookup(cat.CategorizedType);
			}
			catch(System.InvalidOperationException)
			{
			}
			if (typeName != null)
			{
				writer.WriteStartElement(elementName);
				WriteItemValue(writer, "Type", NameSpace, typeName);
				// Typed categories write their own name under an element chosen by category kind.
				// A category matching none of these branches gets only the Type value.
				if (cat is Belnelia.BELRELIO.Generic.IGenericItemType)
				{
					WriteItemValue(writer, "GenericType", NameSpace, cat.CategoryName);
				}
				else if (cat is Belnelia.BELRELIO.Equipment.IEquipmentType)
				{
					WriteItemValue(writer, "EquipmentType", NameSpace, cat.CategoryName);
				}
				else if (cat is Belnelia.BELRELIO.Location.ILocationType)
				{
					WriteItemValue(writer, "LocationType", NameSpace, cat.CategoryName);
				}
				else if (cat is Belnelia.BELRELIO.Material.IMaterialType)
				{
					WriteItemValue(writer, "MaterialType", NameSpace, cat.CategoryName);
				}
				else if (cat is Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinition)
				{
					WriteItemValue(writer, "QuantityType", NameSpace, cat.CategoryName);
				}
				else if (cat is Belnelia.BELRELIO.BusinessParty.IBusinessPartyTypeDefinition)
				{
					WriteItemValue(writer, "BusinessPartyType", NameSpace, cat.CategoryName);
				}
				else if (cat is IReflectedPropertyCategory)
				{
					// For a category defined by a reflected property, the property's integer value
					// is treated as the ID of the matching type item. The ID is looked up in the
					// repository, and that item's name is written.
					Int32 typeID;
					IRepositoryItem relatedItem = null;
					IQuery qId;
					if (cat.CategorizedType == typeof(Belnelia.BELRELIO.Generic.IGenericItem))
					{
						if (((IReflectedPropertyCategory)cat).PropertyName == "GenericItemTypeID")
						{
							typeID = (Int32)((IReflectedPropertyCategory)cat).PropertyValue;
							qId = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.Generic.IGenericItemType), typeID);
							relatedItem = (IRepositoryItem)repo.Find(qId);
							if(relatedItem!=null)
							{
								WriteItemValue(writer, "GenericType", NameSpace, relatedItem.Name);
							}
						}
					}
					else if (cat.CategorizedType == typeof(Belnelia.BELRELIO.Equipment.IEquipmentDefinition))
					{
						if (((IReflectedPropertyCategory)cat).PropertyName == "EquipmentTypeID")
						{
							typeID = (Int32)((IReflectedPropertyCategory)cat).PropertyValue;
							qId = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.Equipment.IEquipmentType), typeID);
							relatedItem = (IRepositoryItem)repo.Find(qId);
							if(relatedItem!=null)
							{
								WriteItemValue(writer, "EquipmentType", NameSpace, relatedItem.Name);
							}
						}
					}
					else if (cat.CategorizedType == typeof(Belnelia.BELRELIO.Location.ILocationDefinition))
					{
						if (((IReflectedPropertyCategory)cat).PropertyName == "LocationTypeID")
						{
							typeID = (Int32)((IReflectedPropertyCategory)cat).PropertyValue;
							qId = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.Location.ILocationType), typeID);
							relatedItem = (IRepositoryItem)repo.Find(qId);
							if(relatedItem!=null)
							{
								WriteItemValue(writer, "LocationType", NameSpace, relatedItem.Name);
							}
						}
					}
					else if (cat.CategorizedType == typeof(Belnelia.BELRELIO.Material.IMaterialDefinition))
					{
						if (((IReflectedPropertyCategory)cat).PropertyName == "MaterialTypeID")
						{
							typeID = (Int32)((IReflectedPropertyCategory)cat).PropertyValue;
							qId = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.Material.IMaterialType), typeID);
							relatedItem = (IRepositoryItem)repo.Find(qId);
							if(relatedItem!=null)
							{
								WriteItemValue(writer, "MaterialType", NameSpace, relatedItem.Name);
							}
						}
					}
					else if (cat.CategorizedType == typeof(Belnelia.BELRELIO.BusinessParty.IBusinessPartyDefinition))
					{
						if (((IReflectedPropertyCategory)cat).PropertyName == "BusinessPartyTypeID")
						{
							typeID = (Int32)((IReflectedPropertyCategory)cat).PropertyValue;
							qId = new TypeQualifiedIdentifier(typeof(Belnelia.BELRELIO.BusinessParty.IBusinessPartyTypeDefinition), typeID);
							relatedItem = (IRepositoryItem)repo.Find(qId);
							if(relatedItem!=null)
							{
								WriteItemValue(writer, "BusinessPartyType", NameSpace, relatedItem.Name);
							}
						}
					}
					// An exception is thrown if no branch matched the categorized type and
					// property name, or if the lookup found nothing. At that point the opening
					// element and the Type value have already been written.
					if (relatedItem == null)
					{
						throw new System.InvalidOperationException("Invalid Category: Type="+cat.CategorizedType.Name +" PropertyName="+ ((IReflectedPropertyCategory)cat).PropertyName +" PropertyValue="+  ((IReflectedPropertyCategory)cat).PropertyValue.ToString());
					}
				}
				writer.WriteEndElement();
			}
		}	
		#endregion
	}
}
