/*
 * Collects the attribute values for one class definition key from bulk-load XML and later writes
 * them into a classed item's builder. The constructor records the collection, the action and the
 * error-location data. AddClassAttributeValue runs once per attribute element. It requires exactly
 * one value attribute, converts it to a typed value, and resolves unit-of-measure and
 * dynamic-definition keys to IDs straight away. Perform then resolves the class definition ID and
 * adds, modifies or deletes the class value. It turns identifier names into IDs through the
 * transaction context and passes each stored value to StoreClassAttributeValue, which walks dotted
 * and indexed attribute paths recursively.
 */
using System;
using System.Xml;
using System.Globalization;
using System.Collections;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class ClassValueElement : IPendingAction
	{
		#region Private fields

		/// <summary>
		/// Owning collection: its GetIDForKey and GetItemType resolve class, source, sub-source and
		/// item-type keys, and its Context resolves unit-of-measure keys.
		/// </summary>
		readonly TransactionReaderCollection collection;
		readonly string classDefinition;
		readonly ClassValueActionType action;
		readonly string source;
		/// <summary>
		/// Stays -1, like linePosition, when the reader is null or is not an XmlTextReader. Both
		/// fields, with source, are used only to build exception messages.
		/// </summary>
		readonly int lineNumber = -1;
		readonly int linePosition = -1;
		/// <summary>
		/// Each entry is an object[3] of {attribute path, typed value, UOM ID}, appended by
		/// AddClassAttributeValue and read by Perform in the same order.
		/// </summary>
		readonly ArrayList classAttributeValues;

		#endregion


		#region Constructor Methods

		/// <summary>
		/// Constructor.
		/// </summary>
		public ClassValueElement(TransactionReaderCollection collection, XmlReader reader, ClassValueActionType action, string classDefinition)
		{
			if(collection == null)
				throw new ArgumentNullException("collection");

			if(classDefinition == null)
				throw new ArgumentNullException("classDefinition");

			this.collection = collection;
			this.action = action;
			this.classDefinition = classDefinition;
			classAttributeValues = new ArrayList();

			if(reader != null)
			{
				source = reader.GetAttribute("Source");
				XmlTextReader tr = reader as XmlTextReader;
				if(tr != null)
				{
					lineNumber = tr.LineNumber;
					linePosition = tr.LinePosition;
				}
			}
		}

		#endregion

		public void AddClassAttributeValue(XmlReader reader)
		{
			// The name may be a path such as "Tank[2].Volume"; it is kept as written and split
			// only in StoreClassAttributeValue.
			string attributeName = reader.GetAttribute("AttributeName");
			if(attributeName == null)
			{
				TransactionReader.ConsumeEmptyContent(reader);
				throw TransactionReaderException.MissingRequiredAttribute(reader, "AttributeName");
			}

			string stringValue = reader.GetAttribute("StringValue");
			string integerValue = reader.GetAttribute("IntegerValue");
			string doubleValue = reader.GetAttribute("DoubleValue");
			string booleanValue = reader.GetAttribute("BooleanValue");
			string dateTimeValue = reader.GetAttribute("DateTimeValue");
			string identifierValue = reader.GetAttribute("IdentifierValue");
			string uriValue = reader.GetAttribute("UriValue");
			string uriContextValue = reader.GetAttribute("UriContextValue");
			string uriNavigateValue = reader.GetAttribute("UriNavigateValue");
			string dynamicDefVInt = reader.GetAttribute("DynamicDefinitionInteger");
			string dynamicDefVDouble = reader.GetAttribute("DynamicDefinitionDouble");
			string dynamicDefVString = reader.GetAttribute("DynamicDefinitionString");

			string dynamicDefSource = reader.GetAttribute("SourceDefinition");
			string dynamicDefSubSource = reader.GetAttribute("SubSourceDefinition");

			string referenceTo = reader.GetAttribute("ReferenceTo");

			string uom = reader.GetAttribute("UnitOfMeasure");
			int uomID = 0;
			int subsourceID = 0;

			// Only the twelve value attributes are counted. SourceDefinition, SubSourceDefinition,
			// ReferenceTo and UnitOfMeasure qualify a value and never count toward it.
			int nValues = 0;
			object typedValue = null;

			if(stringValue != null)
				nValues++;
			if(integerValue != null)
				nValues++;
			if(doubleValue != null)
				nValues++;
			if(booleanValue != null)
				nValues++;
			if(dateTimeValue != null)
				nValues++;
			if(identifierValue != null)
				nValues++;
			if(uriValue != null)
				nValues++;
			if(uriContextValue != null)
				nValues++;
			if(uriNavigateValue != null)
				nValues++;

			if(dynamicDefVInt != null)
				nValues++;
			if(dynamicDefVDouble != null)
				nValues++;
			if(dynamicDefVString != null)
				nValues++;

			if(nValues == 0)
				throw new TransactionReaderException(reader, "No value specified for Class Attribute value");

			if(nValues > 1)
				throw new TransactionReaderException(reader, "Multiple values specified for Class Attribute value");

			// An empty UnitOfMeasure is treated like an absent one: uomID stays 0, and
			// StoreClassAttributeValue then leaves the stored UOM untouched.
			if(uom != null && uom.Length > 0)
			{
				uomID = collection.Context.GetIDForKey(typeof(IUnitOfMeasureDefinition), uom);
				if (uomID == 0) throw new TransactionReaderException(reader, "Could not find UOM definition with key '" + uom + "' Not Found. Does the Bulk Load file have the UOMs configured as 'Reference' or 'Validate' ?"); 
			}
			
			// Exactly one value attribute is non-null at this point, so the order of this else-if
			// chain picks nothing. Each branch either sets typedValue or throws.
			if (stringValue != null) 
			{
				typedValue = stringValue;
			}
			else if (doubleValue != null) 
			{
				typedValue = XmlConvert.ToDouble(doubleValue);
			}
			else if (integerValue != null) 
			{
				typedValue = XmlConvert.ToInt32(integerValue);
			}
			else if (booleanValue != null) 
			{
				// XmlConvert.ToBoolean accepts only lowercase "true"/"false" or "1"/"0", so "True"
				// is lowered to "true" before converting.
				typedValue = XmlConvert.ToBoolean(booleanValue.ToLower());
			}
			else if (dateTimeValue != null) 
			{
				// The XML date-time format is tried first in UTC mode. If that conversion throws
				// for any reason, the text is parsed again with invariant-culture rules, and only
				// that second failure escapes.
				try 
				{	typedValue = XmlConvert.ToDateTime(dateTimeValue,XmlDateTimeSerializationMode.Utc); }
				catch (Exception) 
				{	typedValue = DateTime.Parse(dateTimeValue, CultureInfo.InvariantCulture); }
			}
			else if (identifierValue != null) 
			{
				// The identifier stays a name here, paired with the item type named by
				// ReferenceTo. It becomes a numeric ID only in Perform, through the transaction
				// context.
				if(referenceTo == null || referenceTo.Length == 0)
					throw TransactionReaderException.MissingRequiredAttribute(reader, "ReferenceTo");
				
				Type tp = collection.GetItemType(referenceTo);
				if (tp != null)
					typedValue = new TypeQualifiedName(tp, identifierValue);
				else 
				{
					System.Text.StringBuilder s = new System.Text.StringBuilder();
					s.AppendFormat("Item Type '{0}' Not Found.", referenceTo);
					throw new TransactionReaderException(reader, s.ToString());
				}
			}
			else if (uriValue != null) 
			{
				typedValue = new Belnelia.Enterprise.Repository.UriValue(null,uriValue);
			}
			else if (uriContextValue != null) 
			{
				typedValue = new Belnelia.Enterprise.Repository.UriContextValue(null,uriContextValue);
			}
			else if (uriNavigateValue != null) 
			{
				typedValue = new Belnelia.Enterprise.Repository.UriNavigateValue(null,uriNavigateValue);
			}
			else if ((dynamicDefVInt != null) || (dynamicDefVDouble != null) || (dynamicDefVString != null)) 
			{
				string ddVerStr;
				string dynamicDefValue;
				Type dynamicDefType;

				if (dynamicDefVInt != null) 
				{
					ddVerStr = "DynamicDefinitionInteger";
					dynamicDefValue = dynamicDefVInt;
					dynamicDefType = typeof(int);
				}
				else if (dynamicDefVDouble != null) 
				{
					ddVerStr = "DynamicDefinitionDouble";
					dynamicDefValue = dynamicDefVDouble;
					dynamicDefType = typeof(Double);
				}
				else
				{
					ddVerStr = "DynamicDefinitionString";
					dynamicDefValue = dynamicDefVString;
					dynamicDefType = typeof(string);
				}

				// SubSourceDefinition is optional and subsourceID stays 0 without it. When it is
				// present but does not resolve, the element is rejected.
				if (dynamicDefSubSource != null) 
				{
					subsourceID = collection.GetIDForKey(typeof(ISqlQueryDefinition),dynamicDefSubSource);
					if (subsourceID == 0)
						throw new TransactionReaderException(reader, "SubSourceDefinition '" + dynamicDefSubSource + "' not found.");
				}

				// SourceDefinition is required for every dynamic-definition value. It must resolve
				// to a nonzero ID before any dynamic object is built.
				if (dynamicDefSource != null) 
				{
					int idForDDSource = collection.GetIDForKey(typeof(IDynamicDataSourceDefinition),dynamicDefSource);
					if (idForDDSource != 0) 
					{
						if (dynamicDefType == typeof(int)) 
						{
							typedValue = new Class.DynamicDefinitionInteger(0,"",idForDDSource,dynamicDefSource,subsourceID,dynamicDefValue);
						}
						else if (dynamicDefType == typeof(Double)) 
						{
							typedValue = new Class.DynamicDefinitionDouble(0,"",idForDDSource,dynamicDefSource,subsourceID,dynamicDefValue);
						}
						else
						{
							typedValue = new Class.DynamicDefinitionString(0,"",idForDDSource,dynamicDefSource,subsourceID,dynamicDefValue);
						}

						// The type implied by the attribute name must equal the ValueType reported
						// by the built object. For example, a DynamicDefinitionDouble whose
						// ValueType is not Double is rejected, and ddVerStr names the attribute in
						// the message.
						if(((IDynamicDefinition) typedValue).ValueType != dynamicDefType)
						{
							System.Text.StringBuilder s = new System.Text.StringBuilder();
							s.AppendFormat("{0} requires a datatype of '{1}'. The Datatype configured is '{2}'", ddVerStr, dynamicDefType, ((IDynamicDefinition) typedValue).ValueType);
							throw new TransactionReaderException(reader, s.ToString());
						}
					}
					else 
					{
						throw new TransactionReaderException(reader, "SourceDefinition '" + dynamicDefSource + "' not found.");
					}
				}
				else 
				{
					throw new TransactionReaderException(reader, "SourceDefinition Attribute not defined for DynamicDefinition");
				}
			}

			classAttributeValues.Add(new object[]{attributeName, typedValue, uomID});
		}

		/// <summary>
		/// Returns true when the builder's query processor finds a class definition named by
		/// classDefinition, and false otherwise.
		/// </summary>
		public bool VerifyReferencesFound(Class.ClassDefinitionBuilder builder)
		{
			ITypeQualifiedName classdefId =
				new TypeQualifiedName(typeof(IClassDefinition), this.classDefinition);
			IClassDefinition def = (IClassDefinition) builder.QueryProcessor.Find(classdefId);
			return def != null;
		}

		/// <summary>
		/// Any exception in the body, including the ones it throws itself, is caught below. With
		/// raiseExceptions it is rethrown as a new message naming the class definition; without it,
		/// Perform returns false.
		/// </summary>
		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
			try 
			{
				IClassedItemBuilder cib = (IClassedItemBuilder)builder;
				// The class key is resolved through the owning collection, and 0 means not found.
				int classDefinitionID = collection.GetIDForKey(typeof(IClassDefinition), classDefinition);
				if(classDefinitionID != 0)
				{
					IClassValueBuilder itemValueBuilder = null;
					IClassValueCollectionBuilder itemValueCollectionBuilder = cib.ClassValues;

					//or none or validate
					if(action == ClassValueActionType.Delete)
					{
						itemValueCollectionBuilder.Delete(classDefinitionID);
					}
					else if(action != ClassValueActionType.None && action != ClassValueActionType.Validate)
					{
						// Every action except Delete, None and Validate takes this path. It uses
						// Add for a class value the item lacks and Modify for one it already has.
						// None and Validate write nothing and still return true.
						if (!itemValueCollectionBuilder.Contains(classDefinitionID ))
						{
							itemValueBuilder = itemValueCollectionBuilder.Add(classDefinitionID );
						}
						else 
						{
							itemValueBuilder = itemValueCollectionBuilder.Modify(classDefinitionID);
						}

						foreach (object [] pair in classAttributeValues)
						{
							object valueItem = pair[1];

							// Identifier values are resolved only now, through the transaction
							// context. If one does not resolve, Perform returns false or throws,
							// even though values earlier in this loop have already been stored.
							if (valueItem is TypeQualifiedName)
							{
								TypeQualifiedName tqn = valueItem as TypeQualifiedName;
								int refID = context.GetIDForKey(tqn.ItemType, tqn.Name);
								if (refID == 0) 
								{
									if (raiseExceptions) 
									{
										// This exception is caught by the outer handler and
										// rethrown there with the "Caught an exception" prefix.
										throw TransactionReaderException.Create(source, lineNumber, linePosition, "Could not find " + valueItem.ToString());
									} 
									else
									{
										return false;
									}
								}
								else
								{
									valueItem = new TypeQualifiedIdentifier(tqn.ItemType, refID);
								}
							}
 
							StoreClassAttributeValue(itemValueBuilder, (string) pair[0], valueItem, (int) pair[2]);
						}
					}

					return true;
				}

				if(raiseExceptions)
					throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find class definition with key " + classDefinition);
				else 
					return false;
			}
			catch (Exception e)
			{
				// When raiseExceptions is false, the exception is dropped and execution falls
				// through to return false.
				if (raiseExceptions) 
				{
					StringBuilder s = new StringBuilder();
					s.AppendFormat("Caught an exception while processing ClassDefinition '{0}'. {1}", classDefinition, e.Message);
					throw new TransactionReaderException(lineNumber, linePosition, source, s.ToString());
				}
			}
			return false;	
		}

		/// <summary>
		/// Splits the path at its first dot into a head and the rest. An index in brackets at the
		/// end of the head is pulled out, the builder found for the head decides how the value is
		/// stored, and nested class values recurse on the rest.
		/// </summary>
		void StoreClassAttributeValue(IClassValueBuilder cvBuilder, string classAttributeName, object valueItem, int uomID)
		{
			string arrayFlag = null;
			string tokenString = null;
			int index = -1;

			// Check for Sub-Attribute Values 
			int dot = classAttributeName.IndexOf(".");
			if (dot >= 0) 
			{
				arrayFlag = classAttributeName.Substring(0, dot);
				tokenString = classAttributeName.Substring(dot + 1);
			}
			else
			{
				arrayFlag = classAttributeName;
			}
			
			// Check for ArrayFlags
			if (arrayFlag.EndsWith("]")) 
			{
				// For arrayFlag "Tank[2]" (length 7, '[' at 4), Substring(5, 7-4-2) gives "2", so
				// arrayFlag becomes "Tank" and index becomes 2. A non-numeric index makes
				// Int32.Parse throw, which Perform reports.
				int startidx = arrayFlag.IndexOf("[");
				string indexvalstr = arrayFlag.Substring(startidx + 1, arrayFlag.Length - startidx - 2);

				arrayFlag = arrayFlag.Substring(0,startidx);
				index = Int32.Parse(indexvalstr, CultureInfo.InvariantCulture);
			}

			// Looked up by the bare name without the index. The runtime kind of the builder
			// returned selects one of the branches below.
			IClassValueBuilderBase cvbb = cvBuilder.ClassAttributeValues.Find(arrayFlag);

			// For an array of simple values, a null or empty-string value stores nothing and an
			// index is required.
			if (cvbb is IClassAttributeValueArrayBuilder) 
			{
				// This is an Array... Figure out what to do...
				if ((valueItem == null) || ((valueItem is string) && (string.IsNullOrEmpty(valueItem as string)))) 
				{
					return;
				}

				// The array grows to index+1 only when the index is past its end. For example,
				// Count 2 with index 3 calls SetCapacity(4) before the slot is selected and
				// written.
				if (index >= 0) 
				{
					// need to ensure the array is large enough to handle the index... 
					
					if (index >= ((IClassAttributeValueArrayBuilder)cvbb).Count) 
						((IClassAttributeValueArrayBuilder)cvbb).SetCapacity(index+1);
					((IClassAttributeValueArrayBuilder) cvbb).Index = index;
					((IClassAttributeValueArrayBuilder) cvbb).Value = valueItem;
					if (uomID > 0) 
						((IClassAttributeValueArrayBuilder) cvbb).UnitOfMeasureID = uomID;
				} 
				else throw new ImportProcessException("ClassValueElement: Index expected for array ClassAttribute '" + classAttributeName + "'");
			} 
			else if (cvbb is IClassAttributeValueBuilder) 
			{
				//Single Valued Attribute
				 if (((IClassAttributeValueBuilder) cvbb).ClassAttributeDefinition.ValueType == typeof(IClassAttributeStatusIndicator))
				{
					// For status-indicator attributes, an empty string leaves the current value in
					// place. Any other value, including a non-string, is assigned.
					if (valueItem is string) 
					{
						if (!string.IsNullOrEmpty((valueItem as string)))
							((IClassAttributeValueBuilder) cvbb).Value = valueItem; 
					}
					else 
						((IClassAttributeValueBuilder) cvbb).Value = valueItem;
				}
				else
					((IClassAttributeValueBuilder) cvbb).Value = valueItem; 
					
				// A UOM ID of 0 means none was given, so the builder's existing unit is kept.
				if (uomID > 0) 
					((IClassAttributeValueBuilder) cvbb).UnitOfMeasureID = uomID;
			} 
			else if (cvbb is IClassValueArrayBuilder) 
			{
				//Class Value Array
				if (index < 0) return;
				// The slot is grown and selected as for simple arrays. The rest of the path is
				// then stored into the class value at that slot.
				if (index >= 0) 
				{
					// need to ensure the array is large enough to handle the index... 
					if (index >= ((IClassValueArrayBuilder)cvbb).Count) 
						((IClassValueArrayBuilder)cvbb).SetCapacity(index+1);
					((IClassValueArrayBuilder) cvbb).Index = index;
					//Recursion..
					StoreClassAttributeValue(((ClassValueArrayBuilder)cvbb).CurrentClassValueBuilder, tokenString, valueItem, uomID);
				} 
				else throw new ImportProcessException("ClassValueElement: Index expected for array ClassAttribute '" + classAttributeName + "'");
			} 
			else if (cvbb is IClassValueBuilder) 
			{
				//Class Value
				//Recursion..
				StoreClassAttributeValue((IClassValueBuilder)cvbb, tokenString, valueItem, uomID);
			} 
			else 
			{
				System.Text.StringBuilder s = new System.Text.StringBuilder();
				s.AppendFormat("Class Value Builder for '{0}' not found.", classAttributeName);
				throw new ImportProcessException(source, s.ToString());
			}
		}


		#region IPendingAction Members

		/// <summary>
		/// Returns null, so AddPendingAction keeps this action in its list but never adds it to the
		/// identifier lookup table.
		/// </summary>
		public ITypeQualifiedName Identifier
		{
			get { return null; }
		}

		#endregion
	}
}
