/*
 * Reads unit-of-measure set definitions, handling the QuantityTypeInSets child element that the
 * base reader does not. Each QuantityTypeInSet child becomes a builder holding the quantity type,
 * an optional default unit and, from a nested UOMReferences element, the member units. That
 * builder is committed to the set's collection builder when the reader reaches the next end tag or
 * the next QuantityTypeInSet. Keys are resolved to IDs through the reader context, and an unknown
 * key or unexpected element stops the read with an exception. The set's Action attribute decides
 * how existing entries are reused; Modify and Replace are rejected.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	using System;
	using System.Xml;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.UnitOfMeasure;
	using System.Collections;

	public class UnitOfMeasureSetCollection : DisplayedItemCollection
	{
		public UnitOfMeasureSetCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{}

		/// <summary>
		/// Reads UOMReference children up to the end tag at or above the start depth, skipping
		/// deeper end tags such as &lt;/UOMReference&gt;, and keeps each non-empty Key in document
		/// order. The resolved IDs replace the builder's member list in that order. An empty
		/// element leaves the list unchanged, for example the list copied under
		/// Merge_Excluding_Nested.
		/// </summary>
		private void ReadUomReferences(
			IQuantityTypeInSetBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			reader.GetAttribute("Action", null);
			ArrayList uomReferences = new ArrayList();

			if(!reader.IsEmptyElement)
			{
				int parentDepth = reader.Depth;
				while(reader.Read())
				{
					if(reader.NodeType == XmlNodeType.EndElement)
					{
						if(reader.Depth <= parentDepth)
						{
							break;
						}
						else
						{
							continue;
						}
					}

					if(reader.NodeType == XmlNodeType.Element)
					{
						if(IsSupportedNamespace(reader.NamespaceURI))
						{
							if(reader.LocalName == "UOMReference")
							{
								string uomKey = reader.GetAttribute("Key", null);
								if(uomKey != null && uomKey.Length > 0)
								{
									uomReferences.Add(uomKey);
								}
							}
							else
							{
								throw TransactionReaderException.UnrecognizedElement(reader);
							}
						}
						else
						{
							throw TransactionReaderException.UnrecognizedElement(reader);
						}
					}
				}
	
				Context.LookupCollection("UnitOfMeasureDefinition");

				int[] uomIDs = new int[uomReferences.Count];
				int uomIndex = 0;
				foreach(string uomKey in uomReferences)
				{
					// A key that resolves to 0 aborts the whole element, so a partly resolved
					// member list is never set.
					int uomID = Context.GetIDForKey(typeof(IUnitOfMeasureDefinition), uomKey);
					if(uomID != 0)
					{
						uomIDs[uomIndex++] = uomID;
					}
					else
					{
						throw new InvalidOperationException("Unit Of Measure '" + uomKey + "' Not Found.");
					}
				}

				builder.MemberUnitOfMeasureIDs = uomIDs;
			}
		}

		/// <summary>
		/// qtInSet stays null except under Merge_Excluding_Nested when an entry for the quantity
		/// type already exists. On commit, it decides between Replace and Add.
		/// </summary>
		private void ReadUomInSets(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			IQuantityTypeDefinition quantityType = null;
			IQuantityTypeInSetBuilder quantityTypeInSetBuilder = null;
			IQuantityTypeInSet qtInSet = null;

			IQuantityTypeInSetCollectionBuilder qtInSetColBuilder =
				((IUnitOfMeasureSetDefinitionBuilder) builder).QuantityTypeInSets;

			if(definitionContext.Action == DefinitionActionType.Modify || definitionContext.Action == DefinitionActionType.Replace)
			{
				throw new InvalidOperationException("UnitOfMeasure Sets do not support the Modify action.");
			}
			else
			{
				if(!reader.IsEmptyElement)
				{
					int parentDepth = reader.Depth;
					while(reader.Read())
					{
						// Commits the entry being built at any end tag, such as
						// </QuantityTypeInSet>. A final self-closing QuantityTypeInSet is
						// committed at </QuantityTypeInSets>, just before the loop stops.
						if(reader.NodeType == XmlNodeType.EndElement)
						{
							if(quantityTypeInSetBuilder != null)
							{
								if(qtInSet != null)
								{
									qtInSetColBuilder.Replace(qtInSet, quantityTypeInSetBuilder.Create());
								}
								else
								{
									qtInSetColBuilder.Add(quantityTypeInSetBuilder.Create());
								}
								quantityTypeInSetBuilder = null;
								qtInSet = null;
							}
							if(reader.Depth <= parentDepth)
							{
								break;
							}
							else
							{
								continue;
							}
						}
						if(reader.NodeType == XmlNodeType.Element)
						{
							if(IsSupportedNamespace(reader.NamespaceURI))
							{
								if(reader.LocalName == "QuantityTypeInSet")
								{
									// A self-closing previous element has no end element, so it is
									// committed here before the next one starts.
									if(quantityTypeInSetBuilder != null)
									{
										if(qtInSet != null)
										{
											qtInSetColBuilder.Replace(qtInSet, quantityTypeInSetBuilder.Create());
										}
										else
										{
											qtInSetColBuilder.Add(quantityTypeInSetBuilder.Create());
										}
										quantityTypeInSetBuilder = null;
										qtInSet = null;
									}
									// A missing or empty QuantityType attribute and an unknown
									// quantity type both throw, so a builder always exists when
									// DefaultUOM is applied.
									string qtKey = reader.GetAttribute("QuantityType", null);
									string defaultUOMKey = reader.GetAttribute("DefaultUOM", null);

									if(qtKey != null && qtKey.Length > 0)
									{
										quantityType = (IQuantityTypeDefinition)Context.LookupCollection("QuantityTypeDefinition").Find(qtKey);

										if (quantityType != null)
										{
											quantityTypeInSetBuilder = qtInSetColBuilder.CreateQuantityTypeInSetBuilder();

											//Since we are creating new builders for the qt and qt in set definitions,
											//we need to take care of the Create and Replace cases from here.
											switch (definitionContext.Action)
											{
												// These actions set only the quantity type ID, so
												// the entry's default and member units come only
												// from the DefaultUOM attribute and the
												// UOMReferences element.
												case DefinitionActionType.Create:
												case DefinitionActionType.CreateOrModify:
												case DefinitionActionType.Merge:
												case DefinitionActionType.Unknown:
												case DefinitionActionType.Remove:
													quantityTypeInSetBuilder = qtInSetColBuilder.CreateQuantityTypeInSetBuilder();
													quantityTypeInSetBuilder.QuantityTypeID = quantityType.ID;
													break;
												case DefinitionActionType.Merge_Excluding_Nested:
													quantityTypeInSetBuilder = qtInSetColBuilder.CreateQuantityTypeInSetBuilder();
													// The existing entry is copied so the read-in
													// DefaultUOM and UOMReferences override only what
													// they state. When no entry exists, the read-in
													// quantity type is used.
													quantityTypeInSetBuilder.QuantityTypeID = quantityType.ID;
													// Finding an existing entry sets qtInSet, so the
													// commit replaces that entry instead of adding a
													// second one for the same quantity type.
													qtInSet = (IQuantityTypeInSet) qtInSetColBuilder.Find(quantityType);
													if (qtInSet != null)
													{
														// Copy the quantity type, the default UOM and the member UOMs
														// of the existing quantity type in set.
														quantityTypeInSetBuilder.QuantityTypeID = qtInSet.BaseQuantityTypeID;
														quantityTypeInSetBuilder.DefaultUnitOfMeasureID = qtInSet.DefaultUnitOfMeasureID;
														quantityTypeInSetBuilder.MemberUnitOfMeasureIDs = qtInSet.MemberUnitOfMeasureIDs;
													}
													break;
												case DefinitionActionType.Replace:
													quantityTypeInSetBuilder = qtInSetColBuilder.CreateQuantityTypeInSetBuilder();
													qtInSet = (IQuantityTypeInSet) qtInSetColBuilder.Find(quantityType);
													if (qtInSet != null)
													{
														quantityTypeInSetBuilder.DefaultUnitOfMeasureID = qtInSet.DefaultUnitOfMeasureID;
														quantityTypeInSetBuilder.MemberUnitOfMeasureIDs = qtInSet.MemberUnitOfMeasureIDs;
													}
													else
													{
														throw new InvalidOperationException ("QuantityType '" + qtKey + "' not found.");
													}
												break;
												default:
													throw new InvalidOperationException("Invalid Action '" + definitionContext.Action + "' for UnitOfMeasureSet definition.");
											}
										}
										else
										{
											throw new InvalidOperationException ("QuantityType '" + qtKey + "' not found.");
										}
									}
									else
									{
										throw new InvalidOperationException("QuantityType not defined for UnitOfMeasureSet");
									}

									// Applied after the switch, so a DefaultUOM attribute
									// overrides any default copied from an existing entry. A key
									// lookup result of 0 means not found.
									if(defaultUOMKey != null && defaultUOMKey.Length > 0)
									{
										int uomID = Context.GetIDForKey(typeof(IUnitOfMeasureDefinition), defaultUOMKey);
										if(uomID != 0)
										{
											quantityTypeInSetBuilder.DefaultUnitOfMeasureID = uomID;
										}
										else
										{
											throw new InvalidOperationException("Default Unit Of Measure '" + defaultUOMKey + "' Not Found.");
										}
									}
								}
								else if(reader.LocalName == "UOMReferences")
								{
									ReadUomReferences(quantityTypeInSetBuilder, reader, definitionContext);
								}
								else
								{
									throw TransactionReaderException.UnrecognizedElement(reader);
								}
							}
							else
							{
								throw TransactionReaderException.UnrecognizedElement(reader);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Only the set's own tag in a supported namespace is inspected. Collection sync mode
		/// forces Create regardless of the attribute. Otherwise, the Action attribute, if present,
		/// is converted, and an ArgumentException from that conversion is rethrown as a
		/// TransactionReaderException tied to the reader's position. Any other element keeps
		/// defaultAction.
		/// </summary>
		protected override DefinitionActionType GetDefinitionAction(XmlReader reader, DefinitionActionType defaultAction)
		{
			DefinitionActionType action = defaultAction;
			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == tag)
			{
				if(contxt.ImportSynchMode == SynchMode.Collection)
				{
					action = DefinitionActionType.Create;
				}
				else
				{
					string value = reader.GetAttribute("Action", null);
					if (value != null)
					{
						try
						{
							action = (DefinitionActionType) actionTypeConverter.ConvertFromInvariantString(value);
						}
						catch (System.ArgumentException e)
						{
							throw TransactionReaderException.Create(reader, e);
						}
					}
				}
			}
			return action;
		}

		/// <summary>
		/// The base reader gets the first chance at each child. QuantityTypeInSets is handled here
		/// only when the base declined it, and false means the element was not handled.
		/// </summary>
		public override bool ProcessDefinitionChildElement(Belnelia.Enterprise.Repository.IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			if (base.ProcessDefinitionChildElement(builder, reader, definitionContext))
			{
				return true;
			}
			else
			{
				if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "QuantityTypeInSets")
				{
					ReadUomInSets(builder, reader, definitionContext);
					return true;
				}
				else
				{
					return false;
				}
			}
		}
	}
}
