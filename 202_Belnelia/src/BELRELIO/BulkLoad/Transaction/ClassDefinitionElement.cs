/*
 * Collects one class definition from bulk-load XML and applies it later to a class definition
 * builder as a pending action. The Load methods read child elements from a shared XmlReader and
 * add ClassAttributeElement, category and ClassValueElement entries to this instance's lists.
 * Perform first resolves every named reference (parent class, referenced classes, calculations,
 * class value references) through the builder's query processor. It then writes the gathered
 * values onto the class definition builder and its attribute builders, and finally performs each
 * stored class value. FindClassAttributeDefinitionBuilder chooses which attribute builder receives
 * each attribute's data, reusing an existing or inherited attribute's identity when the value type
 * and array setting match.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Holds text exactly as read, so parsing to bool, int and double, and all lookups, happen only
	/// when Perform runs.
	/// </summary>
	public class ClassDefinitionElement : IPendingAction
	{
		/// <summary>
		/// Owning reader collection, used for namespace checks, key-to-ID lookups, item type lookup
		/// and the import context.
		/// </summary>
		private readonly TransactionReaderCollection transactionReaderCollection;

		readonly DefinitionActionType action;
		/// <summary>
		/// Source, line and position of the definition element, kept so that exceptions raised in
		/// Perform can point at the XML after the reader has moved on.
		/// </summary>
		readonly string				  sourceInfo;
		readonly int				  lineNumber;
		readonly int                  linePosition;

		readonly string				name;
		readonly string				description;
		readonly string				required;
		readonly string				parentClass;
		readonly string				imageName;
		readonly string				imageOpenName;

		/// <summary>
		/// Set only in Perform after the parent lookup succeeds; when no parent class is named it
		/// stays 0 and 0 is written to ParentClassID.
		/// </summary>
		int							parentClassID;
		/// <summary>
		/// Replaced by a new, longer array each time LoadAppliesToData accepts a category; assigned
		/// unchanged to ApplicableCategories in Perform.
		/// </summary>
		ICategory[]			  appliesTo;
		/// <summary>
		/// ClassAttributeElement entries in document order; Perform walks them twice, once to
		/// resolve references and once to write builders.
		/// </summary>
		ArrayList					classAttributes;
		/// <summary>
		/// ClassValueElement entries, verified before any builder write and performed after all
		/// attributes are written.
		/// </summary>
		ArrayList					classValues ;

		/// <summary>
		/// Keeps the class definition's own attributes (required, parent class, images); its class
		/// attributes, applicable categories and class values are added as their elements are read.
		/// </summary>
		public ClassDefinitionElement(TransactionReaderCollection transactionReaderCollection, DefinitionActionType action, IRepositoryItemBuilder builder,
			string sourceInfo, int lineNumber, int linePosition, string required, string parentClass, string imageName, string imageOpenName)
		{
			this.transactionReaderCollection = transactionReaderCollection;
			this.action = action;
			this.sourceInfo = sourceInfo;
			this.lineNumber = lineNumber;
			this.linePosition = linePosition;
			// The name is captured here because Perform writes it back to the builder and
			// Identifier builds the lookup key from it.
			this.name = builder.Name;
			// Only builders that implement IDescribedItemBuilder supply a description; otherwise
			// it is null.
			this.description = builder is IDescribedItemBuilder ? ((IDescribedItemBuilder)builder).Description : null;
			this.required = required;
			this.parentClass = parentClass;
			this.imageName = imageName;
			this.imageOpenName = imageOpenName;
			classAttributes = new ArrayList();
			classValues = new ArrayList();
		}

		/// <summary>
		/// Reads children of the current element up to its end tag. Each ClassAttributeDefinition
		/// opens a new pending ClassAttributeElement, and any following Allow or ParameterValues
		/// elements attach to it. The pending element is stored when the next definition starts or
		/// when the parent closes. Example: A, Allow, B, end tag gives A with the Allow category
		/// (stored when B starts), then B (stored at the end tag).
		/// </summary>
		public void LoadClassAttributeDefinitions(IClassDefinitionBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			// An empty element has no end tag, so reading on would consume its siblings.
			if (!reader.IsEmptyElement)
			{
				ClassAttributeElement caElement = null;
				// End tags of nested children are deeper than this depth and are passed over; only
				// the parent's own end tag stops the loop.
				int parentDepth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= parentDepth)
						{
							if (caElement != null)
							{
								classAttributes.Add( caElement );
								caElement = null;
							}
							break;
						}
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						// Elements outside a supported namespace, or with any other local name,
						// fall through to the final else and raise UnrecognizedElement.
						if (transactionReaderCollection.IsSupportedNamespace(reader.NamespaceURI) &&
							reader.LocalName == "ClassAttributeDefinition")
						{
							if (caElement != null)
							{
								classAttributes.Add( caElement );
								caElement = null;
							}

							// The Action attribute is only examined in synchronous import mode,
							// and it is converted with the converter held by
							// ClassDefinitionCollection.
							if (transactionReaderCollection.Context.ImportSynchMode == SynchMode.Synchronous)
							{
								string val = reader.GetAttribute("Action");
								if (val != null)
								{
									ClassAttributeActionType action = (ClassAttributeActionType)ClassDefinitionCollection.classAttributeActionTypeConverter.ConvertFromInvariantString(val);
									if (action == ClassAttributeActionType.Validate)
									{
										DefinitionActionType defAction = definitionContext.Action;
									}
								}
							}

							// The new element takes its data from the attributes of the
							// ClassAttributeDefinition element the reader is positioned on.
							caElement = new ClassAttributeElement( reader );
						}
						else if (transactionReaderCollection.IsSupportedNamespace(reader.NamespaceURI) &&
							reader.LocalName == "Audit")
						{
							string workBPCID = reader.GetAttribute("BPCID");
							string workGUID = reader.GetAttribute("Guid");
						}
						else if(transactionReaderCollection.IsSupportedNamespace(reader.NamespaceURI) &&
							reader.LocalName == "Allow")
						{
							// An Allow element sets the value category of the most recently opened
							// attribute definition; a category that cannot be resolved stops the
							// load with an exception.
							ICategory category = ClassDefinitionElement.GetCategory(reader,transactionReaderCollection);

							if (category != null)
								caElement.valueCategory = category;
							else
								throw new TransactionReaderException(reader,"Could not find corresponding category");
						}
						else if(transactionReaderCollection.IsSupportedNamespace(reader.NamespaceURI) &&
							reader.LocalName == "ParameterValues")
						{
							// Parameter values are added to the current attribute definition and
							// are applied to calculation parameters in Perform.
							ReadParameterValues(reader, caElement);
						}
						else
							throw TransactionReaderException.UnrecognizedElement(reader);

					}
				}
			}

		}
		/// <summary>
		/// Reads ParameterValue children up to the ParameterValues end tag. ParameterName is
		/// required; the other attributes stay null when absent, and Perform then leaves the
		/// matching builder setting unchanged.
		/// </summary>
		private void ReadParameterValues(XmlReader reader, ClassAttributeElement caElement)
		{
			if (reader.IsEmptyElement)
				return;
			int parentDepth = reader.Depth;
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.EndElement)
				{
					// Deeper end tags belong to nested content and are skipped; the end tag at
					// this depth closes ParameterValues.
					if (reader.Depth > parentDepth)
						continue;
					break;
				}
				else if (reader.NodeType == XmlNodeType.Element)
				{
					if (transactionReaderCollection.IsSupportedNamespace(reader.NamespaceURI) && 
						reader.LocalName == "ParameterValue")
					{
						ParameterValueElement element = new ParameterValueElement();

						element.parameterName = reader.GetAttribute("ParameterName");
						element.defaultValue  = reader.GetAttribute("DefaultParameterValue");
						element.reflectedProperty = reader.GetAttribute("ReflectedProperty");
						element.reflectedPropertyName = reader.GetAttribute("ReflectedPropertyName");
						element.canOverride = reader.GetAttribute("CanOverride");

						if (element.parameterName == null)
							throw TransactionReaderException.MissingRequiredAttribute(reader,"ParameterName");

						caElement.parameterValues.Add(element);


					}
					else
					{
						throw TransactionReaderException.UnrecognizedElement(reader);
					}

				}
			}
		}
		/// <summary>
		/// Builds a category from the attributes of the current element. Each non-empty *Type
		/// attribute overwrites itemType, typeName and typeID and increments count, so the result
		/// depends on how many were given. Example: MaterialType mapped to ID 12 gives
		/// ReflectedPropertyCategory("MaterialTypeID", IMaterialDefinition, "MaterialTypeID", 12).
		/// </summary>
		public static ICategory GetCategory(XmlReader reader,TransactionReaderCollection transactionReaderCollection)
		{
			string typeAttrib = reader.GetAttribute("Type");
			string materialType = reader.GetAttribute("MaterialType");
			string locationType = reader.GetAttribute("LocationType");
			string equipmentType = reader.GetAttribute("EquipmentType");
			string genericType = reader.GetAttribute("GenericType");
			string quantityType = reader.GetAttribute("QuantityType");
			string businessPartyType = reader.GetAttribute("BusinessPartyType");

			Type itemType = null;
			string typeName = null;
			int typeID = 0;
			int count = 0;

			// Type="NoItems" is checked first, so it wins over any other attribute on the element.
			if (typeAttrib == "NoItems")
			{
				return ClassRepository.NoItemCategory;
			}

			if (!string.IsNullOrEmpty(materialType) )
			{
				itemType = typeof(Material.IMaterialDefinition);
				typeName = "MaterialTypeID";
				typeID = transactionReaderCollection.GetIDForKey(typeof(Material.IMaterialType), materialType);
				count++;
			}

			if (!string.IsNullOrEmpty(locationType) )
			{
				itemType = typeof(Location.ILocationDefinition);
				typeName = "LocationTypeID";
				typeID = transactionReaderCollection.GetIDForKey(typeof(Location.ILocationType), locationType);
				count++;
			}

			if (!string.IsNullOrEmpty(equipmentType) )
			{
				itemType = typeof(Equipment.IEquipmentDefinition);
				typeName = "EquipmentTypeID";
				typeID = transactionReaderCollection.GetIDForKey(typeof(Equipment.IEquipmentType), equipmentType);
				count++;
			}

			if (!string.IsNullOrEmpty(genericType) )
			{
				itemType = typeof(Generic.IGenericItem);
				typeName = "GenericItemTypeID";
				typeID = transactionReaderCollection.GetIDForKey(typeof(Generic.IGenericItemType), genericType);
				count++;
			}

            if (!string.IsNullOrEmpty(quantityType))
			{
				itemType = typeof(UnitOfMeasure.IUnitOfMeasureDefinition);
                typeName = "QuantityTypeID";
                typeID = transactionReaderCollection.GetIDForKey(typeof(UnitOfMeasure.IQuantityTypeDefinition), quantityType);
				count++;
			}

			if (!string.IsNullOrEmpty(businessPartyType) )
			{
				itemType = typeof(BusinessParty.IBusinessPartyDefinition);
				typeName = "BusinessPartyTypeID";
				typeID = transactionReaderCollection.GetIDForKey(typeof(BusinessParty.IBusinessPartyTypeDefinition), businessPartyType);
				count++;
			}

			// A category filtered by type ID needs exactly one type attribute, and its key must
			// map to a non-zero ID.
			if (count == 1 && typeID != 0)
			{
				return new ReflectedPropertyCategory(typeName, itemType, typeName, typeID);
			}
			else if (count == 0)
			{
				// With no specific type attribute, Type names an item type; IIdentity and
				// IClassedItem get the fixed names "All items" and "All classed items".
				itemType = transactionReaderCollection.GetItemType(typeAttrib);
				if (itemType != null)
				{
					if (itemType == typeof(IIdentity))
						return new TypeCategory("All items",typeof(IIdentity));
					else if (itemType == typeof(IClassedItem))
						return new TypeCategory("All classed items", typeof(IClassedItem));
					else
						return new TypeCategory(itemType);
				}
			}
			// Null results from two or more type attributes, a key that maps to ID 0, or a Type
			// that names no item type; callers turn null into an exception.
			return null;
		}

		/// <summary>
		/// Adds the category read from the current element unless it is already present. A new
		/// ReflectedPropertyCategory counts as present when an existing ClassedItemCategory has the
		/// same item type, property name and property value; any other pair is compared with
		/// Equals.
		/// </summary>
		public void LoadAppliesToData(IClassDefinitionBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			ICategory cat = ClassDefinitionElement.GetCategory(reader,transactionReaderCollection);

			if (cat == null)
				throw new TransactionReaderException(reader,"Could not find corresponding category");

			foreach(ICategory existingCat in appliesTo)
			{
				if (cat is ReflectedPropertyCategory && existingCat is ClassedItemCategory)
				{
					ReflectedPropertyCategory catWork = cat as ReflectedPropertyCategory;
					ClassedItemCategory existingCatWork = existingCat as ClassedItemCategory;

					if (catWork.ItemType.Equals(existingCatWork.ItemType) &&
						catWork.PropertyName == existingCatWork.PropertyName &&
						catWork.PropertyValue.Equals(existingCatWork.PropertyValue))
					{
						return;
					}
				}
				else if ( existingCat.Equals(cat))
					return;
			}

			// A lone "All classed items" entry is dropped when another category arrives. Example:
			// ["All classed items"] plus a MaterialType category gives [MaterialType category].
			if (appliesTo.Length == 1 && appliesTo[0].CategoryName == "All classed items")
				appliesTo = new ICategory[0];

			// The array grows by one, with existing entries copied in order and the new category
			// last.
			ICategory[]	        cats = new ICategory[appliesTo.Length + 1];
			appliesTo.CopyTo(cats,0);
			cats[appliesTo.Length] = cat;
			appliesTo = cats;
		}

		/// <summary>
		/// Reads ClassValue children through ClassDefinitionCollection.ReadClassValue and keeps
		/// non-null results for Perform, rather than applying them as they are read.
		/// </summary>
		public void LoadClassValues(IClassDefinitionBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (!reader.IsEmptyElement)
			{
				int parentDepth = reader.Depth;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.EndElement)
					{
						if (reader.Depth <= parentDepth)
							break;
					}
					else if (reader.NodeType == XmlNodeType.Element)
					{
						if (transactionReaderCollection.IsSupportedNamespace(reader.NamespaceURI) &&
							reader.LocalName == "ClassValue")
						{
							ClassValueElement element = ((ClassDefinitionCollection)transactionReaderCollection).ReadClassValue(reader, definitionContext);
							if (element != null)
								classValues.Add(element);
						}
						else
							throw TransactionReaderException.UnrecognizedElement(reader);
					}
				}
			}
		}
		#region IPendingAction Members

		
		/// <summary>
		/// Every lookup runs before any property of the class definition builder is written, so a
		/// missing parent class, referenced class, calculation or class value reference ends the
		/// call before the builder changes. The raiseExceptions flag decides between throwing and
		/// returning false. Exceptions thrown inside the try, including this method's own, are
		/// caught at the end and rethrown with the definition name and stored position, or turned
		/// into false.
		/// </summary>
		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
            try
			{
                IClassDefinition existingDefinition = null;
				// The stored definition is fetched only outside synchronous mode; the Modify and
				// AddOrModify branch uses it to look up existing attribute definitions by name.
				if (context.ImportSynchMode != SynchMode.Synchronous)
				{
					ITypeQualifiedName item = new TypeQualifiedName(typeof(IClassDefinition),((IIdentityBuilder)builder).Name);
					existingDefinition = (IClassDefinition)((ClassDefinitionBuilder)builder).QueryProcessor.Find(item);
				}

				// An empty or null parent name leaves parentClassID at 0.
				if (parentClass != null && parentClass.Length > 0)
				{
					ITypeQualifiedName item = new TypeQualifiedName(typeof(IClassDefinition),parentClass);
					IClassDefinition parentItem = (IClassDefinition)((ClassDefinitionBuilder)builder).QueryProcessor.Find(item);
					if (parentItem == null)
					{
						if (raiseExceptions)
							throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,"Could not find parent class definition with key " + parentClass);
						return false;
					}

					parentClassID = parentItem.ID;

				}
                // The reference pass stores resolved IDs on each element: classRefID for
                // class-typed attributes and calculationDefID for calculation-typed ones. The
                // write pass below reads them.
                foreach (ClassAttributeElement classAttributeElement in classAttributes)
				{
					// Lookup reference class
					if (classAttributeElement.valueType == typeof(IClassDefinition) && classAttributeElement.classRef != null && classAttributeElement.classRef.Length > 0)
					{
						ITypeQualifiedName item = new TypeQualifiedName(typeof(IClassDefinition),classAttributeElement.classRef);
						IClassDefinition classRef = (IClassDefinition)((ClassDefinitionBuilder)builder).QueryProcessor.Find(item);
						if (classRef == null)
						{
							if (raiseExceptions)
								throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,"Could not find referenced class definition with key " + classAttributeElement.classRef);
							return false;
						}
						classAttributeElement.classRefID = classRef.ID;
					}
					// Lookup default calculation (method)
					else if (classAttributeElement.valueType == typeof(ICalculationDefinition) && classAttributeElement.calculationName != null && classAttributeElement.calculationName.Length > 0)
					{
						ITypeQualifiedName item = new TypeQualifiedName(typeof(ICalculationDefinition),classAttributeElement.calculationName);
						ICalculationDefinition calculationDef = (ICalculationDefinition)((ClassDefinitionBuilder)builder).QueryProcessor.Find(item);
						if (calculationDef == null)
						{
							if (raiseExceptions)
								throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,"Could not find Calculation definition with key " + classAttributeElement.calculationName);
							return false;
						}
						classAttributeElement.calculationDefID = calculationDef.ID;
					}
				}
				
				// Class values must have their references resolved as well before anything is
				// written.
				foreach (ClassValueElement cvElement in this.classValues)
				{
					if (!cvElement.VerifyReferencesFound((ClassDefinitionBuilder)builder))
					{
						if (raiseExceptions)
							throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,"VerifyReferencesFound returned 'false'");
						return false;
					}
				}

				IClassDefinitionBuilder classDefBuilder = (IClassDefinitionBuilder)builder;
				IClassAttributeDefinitionCollectionBuilder cadcBuilder = classDefBuilder.ClassAttributeDefinitions;
                // The references collection is here as well
                IClassAttributeDefinitionCollectionBuilder refCtcBuilder = classDefBuilder.ReferenceClassAttributeDefinitions;

				IClassAttributeDefinitionBuilder classAttributeDefBuilder = null;

				// Class Definition
				classDefBuilder.Name											 = this.name;
				classDefBuilder.ParentClassID									 = this.parentClassID;
				classDefBuilder.Required										 = this.ConvertToBool(this.required);
				classDefBuilder.ImageName										 = this.imageName;
				classDefBuilder.ImageOpenName									 = this.imageOpenName;
				classDefBuilder.ApplicableCategories							 = this.appliesTo;

				foreach (ClassAttributeElement classAttributeElement in this.classAttributes)
				{
					// Find Class Attribute Definition builder
					if (this.action == DefinitionActionType.Add || this.action == DefinitionActionType.Validate)
					{
						classAttributeDefBuilder = FindClassAttributeDefinitionBuilder(cadcBuilder,refCtcBuilder,classAttributeElement, true, null);

						if (classAttributeDefBuilder == null)
							classAttributeDefBuilder = cadcBuilder.Add();
					}
					else if (this.action == DefinitionActionType.Modify || this.action == DefinitionActionType.AddOrModify)
					{
						IClassAttributeDefinition existingCAD = null;
						if (context.ImportSynchMode != SynchMode.Synchronous)
						{
							if (existingDefinition != null)
								existingCAD = existingDefinition.ClassAttributeDefinitions.Find(classAttributeElement.name);
						}

						// If the existing CAD exists, and it is a different data type, create a new one,
						// otherwise, if not found, create anyway.
						classAttributeDefBuilder = FindClassAttributeDefinitionBuilder(cadcBuilder,refCtcBuilder,classAttributeElement, true, existingCAD);
					}
					else if (this.action == DefinitionActionType.Update || this.action == DefinitionActionType.Replace)
					{
						// For Update and Replace, the chosen builder is cleared before this
						// element's values are written.
						classAttributeDefBuilder = FindClassAttributeDefinitionBuilder(cadcBuilder,refCtcBuilder,classAttributeElement, true, null);
						classAttributeDefBuilder.Clear();
					}

					// Without a builder the definition cannot be completed, so the call returns
					// false, or throws when raiseExceptions is set.
					if (classAttributeDefBuilder != null)
					{
						classAttributeDefBuilder.Name							 = classAttributeElement.name;
						classAttributeDefBuilder.Description					 = classAttributeElement.description;
						classAttributeDefBuilder.ImageName						 = classAttributeElement.imageName;
						classAttributeDefBuilder.ImageOpenName					 = classAttributeElement.imageOpenName;
						// A missing sort index becomes 0.
						classAttributeDefBuilder.SortIndex						 = this.ConvertToInteger(classAttributeElement.sortIndex);
						((ClassAttributeDefinitionBuilder)classAttributeDefBuilder).EncodedAttributesData	 = classAttributeElement.attributes;
						classAttributeDefBuilder.Required						 = this.ConvertToBool(classAttributeElement.required);
						classAttributeDefBuilder.ReadOnly                        = this.ConvertToBool(classAttributeElement.readOnly );

						// An attribute that references another class attribute only copies and
						// resolves that reference; range, default, value type and array settings
						// are not written.
						if (classAttributeElement.valueType == typeof(IClassAttributeDefinition))
						{
							classAttributeDefBuilder.ReferencedAttribute = classAttributeElement.classAttributeReference;
                            classAttributeDefBuilder.LookupReferencedAttribute();
						}
						else
						{
							// Bounds are parsed as doubles with XmlConvert; missing text gives
							// null.
							classAttributeDefBuilder.MinimumValue					 = this.ConvertToIComparable(classAttributeElement.minValue);
							classAttributeDefBuilder.MaximumValue					 = this.ConvertToIComparable(classAttributeElement.maxValue);

							// The default is written only when one was given, so an existing
							// default stays in place.
							if (classAttributeElement.defaultValue != null)
								classAttributeDefBuilder.DefaultValue					 = classAttributeElement.defaultValue;

							classAttributeDefBuilder.IsArray						 = this.ConvertToBool(classAttributeElement.isArray);
							classAttributeDefBuilder.ValueType						 = classAttributeElement.valueType;
							// classRefID is non-zero only when the reference pass resolved a class
							// for this attribute.
							if (classAttributeElement.classRefID > 0)
								classAttributeDefBuilder.ReferenceClassID				 = classAttributeElement.classRefID;
							
							classAttributeDefBuilder.ValueCategory					 = classAttributeElement.valueCategory;

							// Quantity type and default unit keys are turned into IDs through the
							// context before they are stored.
							if (classAttributeElement.quantityType != null && classAttributeElement.quantityType.Length > 0)
							{
								classAttributeDefBuilder.QuantityTypeID					 = context.GetIDForKey(typeof(UnitOfMeasure.IQuantityTypeDefinition), classAttributeElement.quantityType);
							}
							if (classAttributeElement.defaultUnitOfMeasure != null && classAttributeElement.defaultUnitOfMeasure.Length > 0)
							{
								classAttributeDefBuilder.DefaultUOMID					 = context.GetIDForKey(typeof(UnitOfMeasure.IUnitOfMeasureDefinition), classAttributeElement.defaultUnitOfMeasure);
							}

							if (classAttributeElement.valueType == typeof(ICalculationDefinition))
							{
								// Calculation attributes carry method metadata; the calculation ID
								// comes from the reference pass.
								ICalculationMethodMetaDataBuilder cmmdBuilder = (ICalculationMethodMetaDataBuilder)classAttributeDefBuilder.ClassAttributeMetaDataBuilder;
								cmmdBuilder.CalculationDefinitionID = classAttributeElement.calculationDefID;

								if (classAttributeElement.canOverrideRetVal != null)
									cmmdBuilder.ReturnValue.CanOverride = this.ConvertToBool(classAttributeElement.canOverrideRetVal);

								if (classAttributeElement.retValBinding != null)
									cmmdBuilder.ReturnValue.ReflectedPropertyName = classAttributeElement.retValBinding;

								// Every ParameterValue must name an existing parameter of the
								// calculation. An unknown name throws whatever raiseExceptions
								// says, and the outer catch then rethrows it or returns false.
								foreach (ParameterValueElement parameterValueElement in classAttributeElement.parameterValues)
								{
									IParameterValueBuilder parameterBuilder = cmmdBuilder.ParameterValueCollection.Find(parameterValueElement.parameterName);
									if (parameterBuilder != null)
									{
										if (parameterValueElement.reflectedProperty != null)
										{
											bool isReflected = this.ConvertToBool(parameterValueElement.reflectedProperty);
											// Flags are assigned only when they differ from the
											// builder's current value.
											if (parameterBuilder.ReflectedProperty != isReflected)
												parameterBuilder.ReflectedProperty = isReflected;
										}

										// A reflected parameter takes a property name; any other
										// parameter takes its default text converted to the
										// parameter's TypeCode, and TypeCode.Object keeps the raw
										// string.
										if (parameterBuilder.ReflectedProperty)
										{
											if (parameterValueElement.reflectedPropertyName != null)
												parameterBuilder.ReflectedPropertyName = parameterValueElement.reflectedPropertyName;
										}
										else if (parameterValueElement.defaultValue != null)
										{
											object value = null;
											try
											{
												if (parameterBuilder.DataType == TypeCode.Object)
													value = parameterValueElement.defaultValue;
												else
													value = Belnelia.Enterprise.Repository.TypeCodeConverter.ConvertObject(parameterValueElement.defaultValue,parameterBuilder.DataType);
											}
											catch (Exception ex)
											{
												// A failed conversion is reported with the
												// attribute, parameter, target type and raw text.
												throw new TransactionReaderException(
													lineNumber,
													linePosition,
													sourceInfo,
													string.Format("Class Attribute Method '{0}', Parameter '{1}'. Can't convert DefaultValue to '{2}'\nDefaultValue: '{3}'\nException: {4}",classAttributeElement.name,parameterValueElement.parameterName,parameterBuilder.DataType,parameterValueElement.defaultValue,ex.Message));
											}

											parameterBuilder.ParameterValue = value;
										}
										
										if (parameterValueElement.canOverride != null)
										{
											bool canOverride = this.ConvertToBool(parameterValueElement.canOverride);
											if (parameterBuilder.CanOverride != canOverride)
												parameterBuilder.CanOverride = canOverride;
										}
									}
									else
									{
										throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,string.Format("Class Attribute Method '{0}', Parameter '{1}' not found.",classAttributeElement.name,parameterValueElement.parameterName));
									}
								}
							}
						}
					}
					else
					{
						if (raiseExceptions)
							throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,"Class Attribute '" + classAttributeElement.name + "' not found.");
						return false;
					}
					
				}

				// Class values run last, against the class definition builder; the first failure
				// returns false.
				foreach (ClassValueElement cvElement in this.classValues)
				{
					if (!cvElement.Perform((IRepositoryItemBuilder)classDefBuilder, context, definitionContext, raiseExceptions))
						return false;
				}
							
			}
			catch (Exception ex)
			{
				// Any exception becomes a TransactionReaderException carrying the definition name
				// and stored position, or false when raiseExceptions is not set.
				if (raiseExceptions)
				{
					System.Text.StringBuilder buffer = new System.Text.StringBuilder();
					buffer.AppendFormat("Caught an exception while processing ClassDefinition '{0}'. {1}",this.name,ex.Message);
					throw new TransactionReaderException(lineNumber,linePosition,sourceInfo,buffer.ToString());
				}
				return false;
			}

			return true;
		}
		/// <summary>
		/// Raw attribute text of one ParameterValue element; null means the attribute was absent.
		/// </summary>
		private class ParameterValueElement
		{
			public string parameterName;
			public string defaultValue;
			public string canOverride;
			public string reflectedProperty;
			public string reflectedPropertyName;
		}

		/// <summary>
		/// The search runs in this order: a builder in cadcBuilder with the same name, opened
		/// through Modify; then originalCad; then a same-named builder in the reference collection;
		/// then a new builder from Add. The last three run only when addNew is set. A candidate is
		/// reused only when its value type and IsArray match the element. Example: an inherited
		/// double non-array "Weight" matched by a double non-array element keeps the inherited ID,
		/// while an array element gets a new attribute.
		/// </summary>
		private IClassAttributeDefinitionBuilder FindClassAttributeDefinitionBuilder(IClassAttributeDefinitionCollectionBuilder cadcBuilder, 
                                                                                     IClassAttributeDefinitionCollectionBuilder refCadcBuilder,
																					 ClassAttributeElement classAttributeElement, 
																					 bool addNew, 
																					 IClassAttributeDefinition originalCad)
		{
			IClassAttributeDefinitionBuilder builder = null;
			foreach(IClassAttributeDefinitionBuilder b in cadcBuilder)
			{
				if (b.Name == classAttributeElement.name)
				{
					builder = cadcBuilder.Modify(b.ID);
					break;
				}
			}

			if (builder == null)
			{
				if (addNew)
				{
				    // Class Attribute Definitions may share a name with an existing or inherited one.
				    // To keep indices and existing class values matched, an existing CAD with the same
				    // name, value type and array setting is reused instead of creating a new one.

                    if (originalCad != null)
					{
						bool found = true;
						if (originalCad.ValueType != classAttributeElement.valueType)
							found = false;

						if (originalCad.IsArray != classAttributeElement.GetIsArray())
							found = false;
						
						if (found)
						{
							// The new builder carries the original ID, Guid, UniqueID and
							// ValueType; it is added and then reopened with Modify by that ID.
							builder = cadcBuilder.CreateClassAttributeDefinitionBuilder();
							builder.SetIdentity(originalCad.ID,originalCad.Guid);
							((ClassAttributeDefinitionBuilder)builder).UniqueID = originalCad.UniqueID;
							((ClassAttributeDefinitionBuilder)builder).ValueType = originalCad.ValueType;
							cadcBuilder.Add(builder);
							builder = cadcBuilder.Modify(originalCad.ID);
						}
                    }
					
                    if (builder == null)
					{
                        // Check the reference collection.
                        if(refCadcBuilder != null)
						{
							IClassAttributeDefinitionBuilder refBuilder = null;
							foreach (IClassAttributeDefinitionBuilder b in refCadcBuilder)
							{
								if (b.Name == classAttributeElement.name)
								{
									refBuilder = b;
									break;
								}
							}

                            // There is a reference class attribute = variables were inherited.
							if (refBuilder != null)
							{
								bool found = true;

								if (refBuilder.ValueType != classAttributeElement.valueType)
									found = false;

								if (refBuilder.IsArray != classAttributeElement.GetIsArray())
									found = false;
						
								if (found)
								{
									// The same identity copy as above, taken from the reference
									// collection's builder.
									builder = cadcBuilder.CreateClassAttributeDefinitionBuilder();
									builder.SetIdentity(refBuilder.ID,refBuilder.GUID);
									((ClassAttributeDefinitionBuilder)builder).UniqueID = refBuilder.UniqueID;
									((ClassAttributeDefinitionBuilder)builder).ValueType = refBuilder.ValueType;

                                    //Add it to the internal collection.
                                    cadcBuilder.Add(builder);

                                    builder = cadcBuilder.Modify(refBuilder.ID);
								}
							}
						}
						if (builder == null)
						{
							builder = cadcBuilder.Add();
						}
					}
				}
			}

			return builder;
		}

		/// <summary>
		/// Null or empty text gives false. The text is lowercased so "True" parses; XmlConvert
		/// accepts true, false, 1 and 0 and throws FormatException for anything else.
		/// </summary>
		private bool ConvertToBool(string textValue)
		{
			return (textValue != null && textValue.Length > 0) ? XmlConvert.ToBoolean(textValue.ToLower()) : false;
		}

		/// <summary>
		/// Non-empty text is parsed as a double and boxed as IComparable; text that is not a number
		/// throws FormatException.
		/// </summary>
		private IComparable ConvertToIComparable(string textValue)
		{
			return (textValue != null && textValue.Length > 0) ? (IComparable)XmlConvert.ToDouble(textValue) : null;
		}
		/// <summary>
		/// Null or empty text gives 0; any other text must be an integer or XmlConvert throws
		/// FormatException.
		/// </summary>
		private int ConvertToInteger(string textValue)
		{
			return (textValue != null && textValue.Length > 0) ? XmlConvert.ToInt32(textValue.ToLower()) : 0;
		}

		/// <summary>
		/// The type-qualified name of the class definition, in the same form Perform uses for
		/// lookups.
		/// </summary>
		public ITypeQualifiedName Identifier
		{
			get 
			{
				return new TypeQualifiedName(typeof(IClassDefinition),this.name);
			}
		}


		#endregion



	}
}
