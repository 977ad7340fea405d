/*
 * Reads unit-of-measure definitions from bulk-load XML, where a unit is identified by its name
 * together with its quantity type. If that quantity type is still pending in the load, the unit's
 * attributes are kept on a UnitOfMeasurePendingAction attached to the quantity type's action;
 * otherwise they go straight onto the builder. CreateDefinitionContext must run first, because it
 * queues the trigger definition and builds the context whose lookups expose pending quantity
 * types.
 */
namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	using System;
	using System.Collections;
	using System.Xml;
	using System.Text;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;
	using Belnelia.BELRELIO.UnitOfMeasure;

	public class UnitOfMeasureCollection : DisplayedItemCollection
	{
		public UnitOfMeasureCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}

		/// <summary>
		/// The queued definition has no base item and no source position. Its single parameterless
		/// action, when performed, passes the UnitOfMeasureDefinition builder to
		/// QuantityTypeCollection.ProcessPendingDefinitions. collectionReaders must contain both
		/// the UnitOfMeasureDefinition and QuantityTypeDefinition readers, or the casts fail.
		/// </summary>
		public override IDefinitionReaderContext CreateDefinitionContext(IDictionary collectionReaders)
		{
			IRepositoryItemBuilder itemBuilder = ((TransactionReaderCollection)collectionReaders["UnitOfMeasureDefinition"]).Collection.CreateBuilder();

			IPendingAction[] actions = new IPendingAction[1];
			actions[0] = new UnitOfMeasurePendingAction();

			AddPendingDefinition(new UnitOfMeasurePendingDefinition(DefinitionActionType.CreateOrModify, null, itemBuilder, actions, "", 0, 0));

			return new UnitOfMeasureDefinitionReaderContext(collectionReaders);
		}

		protected override bool AssignID_Early
		{
			get { return true; }
		}

		/// <summary>
		/// Every pending definition in this collection is a UnitOfMeasurePendingDefinition, so its
		/// multi-pass CompleteActions loop is the one that runs.
		/// </summary>
		protected override PendingDefinition CreatePendingDefinition(DefinitionActionType actionType, IRepositoryItem baseItem, IRepositoryItemBuilder builder, ICollection actions, string source, int lineNumber, int linePosition)
		{
			return new UnitOfMeasurePendingDefinition(actionType, baseItem, builder, actions, source, lineNumber, linePosition);
		}

		/// <summary>
		/// IDs of base items whose description and display-name differences are ignored;
		/// IsIgnoredItem looks items up here.
		/// </summary>
		private static int[] ids = new int[]
		{
			10007,
			10075,
			10076,
			10077,
			10078,
			10079,
			10080,
			10229,
			10230,
			10231,
			10232, 
			10233, 
			10234, 
			10235, 
			10236, 
			10237, 
			10248, 
			10249, 
			10250,
			10251,
			10252,
			10253,
			10254,
			10255,
			10256,
			10257,
			10258,
			10259,
			10260,
			10261,
			10292,
			10293,
			10294,
			10295,
			10296,
			10297,
			10298,
			10299,
			10300, 
			10495,
			10556,
			10557,
			10558,
			10560, 
			10747,
			10763,
			10845,
			11002,
			11003,
			11008,
			11009,
			11058,
			11060,
			11062
		};

		private Hashtable ignoredIDs;

		/// <summary>
		/// Builds the lookup table on the first call and reuses it afterward. Hashtable.Add throws
		/// on a repeated key, so every entry in ids must be distinct.
		/// </summary>
		private bool IsIgnoredItem(IRepositoryItem baseItem)
		{
			if (ignoredIDs == null)
			{
				ignoredIDs = new Hashtable();
				foreach (int id in ids)
				{
					ignoredIDs.Add(id, id);
				}
			}

			return ignoredIDs.Contains(baseItem.ID);
		}

		/// <summary>
		/// Returns true for a base item whose ID is in ids. A null base item, as for a new item, is
		/// always decided by the base rule.
		/// </summary>
		protected override bool IgnoreDescriptionValidationError(IRepositoryItem baseItem, IRepositoryItem newItem)
		{
			if (baseItem != null && IsIgnoredItem(baseItem))
			{
				return true;
			}

			return base.IgnoreDescriptionValidationError (baseItem, newItem);
		}

		/// <summary>
		/// For example, QuantityType="Length" gives " QuantityType:Length", with a leading space. A
		/// missing or empty attribute gives an empty string.
		/// </summary>
		public override string GetExtraItemIdentification(XmlReader context)
		{
			string quantityType = context.GetAttribute("QuantityType");
			if (quantityType != null && quantityType.Length > 0)
			{
				return " QuantityType:" + quantityType;
			}
			return "";
		}
		/// <summary>
		/// Uses the Name attribute, falling back to Key only when Name is absent. Returns 0 when
		/// nothing matches.
		/// </summary>
		public override int GetExistingID(XmlReader context)
		{
			string name = context.GetAttribute("Name");
			if (name == null)
			{
				name = context.GetAttribute("Key");
			}
			IRepositoryItem item = FindExistingByName(name, context);
			if (item != null)
			{
				return item.ID;
			}
			return 0;
		}
		/// <summary>
		/// With a QuantityType attribute, only same-named definitions of that quantity type match.
		/// If units named "ft" exist under two quantity types, QuantityType="Length" returns the
		/// one whose QuantityTypeID equals Length's ID. An unresolved quantity type, or no match,
		/// gives null with no plain name lookup.
		/// </summary>
		protected override IRepositoryItem FindExistingByName(string name, XmlReader context)
		{
			string quantityType = context.GetAttribute("QuantityType");
			if (quantityType != null)
			{
				int quantityTypeID = GetIDForKey(typeof (IQuantityTypeDefinition), quantityType);
				if (quantityTypeID != 0)
				{
					foreach (IUnitOfMeasureDefinition uomDef in Collection.FindMultiple(new TypeQualifiedName(typeof (IUnitOfMeasureDefinition), name)))
					{
						if (uomDef.QuantityTypeID == quantityTypeID)
						{
							return uomDef;
						}
					}
				}
				return null;
			}
			return Collection.Find(name);
		}

		/// <summary>
		/// Looks up the deferred action by the builder's name, which is the name that action
		/// captured for its Identifier. If no action is found, nothing is copied.
		/// </summary>
		protected override void DisplayNamesPostProcess(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			//Display Names have been added, and we still have
			//access to the pending definition. Copy the display info.
			ITypeQualifiedName qualifiedName = new TypeQualifiedName(
				typeof(IUnitOfMeasureDefinition), builder.Name);
			UnitOfMeasurePendingAction pendingDef =
				(UnitOfMeasurePendingAction)definitionContext.LookupPendingAction(qualifiedName);
			if (pendingDef != null)
			{
				pendingDef.DisplayInfo = ((IDisplayedItemBuilder) builder).GetAllDisplayInformation();
			}
		}

		public override void ProcessDefinitionAttributes(Belnelia.Enterprise.Repository.IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes (builder, reader, definitionContext);
		
			//The individual units of measure are stored as children of the
			//QuantityType elements in the importexport xml file, so we implement
			//custom processing for the UnitOfMeasure definitions.
			
			//Get the optional attributes
			string key = reader.GetAttribute("Key", null);
			string name = reader.GetAttribute("Name", null);
			string factor = reader.GetAttribute("Factor", null);
			string offset = reader.GetAttribute("Offset", null);
			string quantityType = reader.GetAttribute("QuantityType", null);
			string conversionType = reader.GetAttribute("ConversionType", null);

			// QuantityType is required for UOM
			if (quantityType == null || quantityType.Length == 0)
			{
				throw new TransactionReaderException(reader, "QuantityType name is required.");
			}
				
			//Find pending definition for QuantityType, if any.

			QuantityTypePendingAction pendingAction =
				(QuantityTypePendingAction)definitionContext.LookupPendingAction(
				new TypeQualifiedName(typeof(IQuantityTypeDefinition), quantityType));

			// The lookup goes through UnitOfMeasureDefinitionReaderContext, which answers quantity
			// type names from the pending actions it captured when it was created.
			if (pendingAction != null)
			{
				UnitOfMeasurePendingAction UOMpendingAction;
				UOMpendingAction = new UnitOfMeasurePendingAction(
					definitionContext.Action,
					builder,
					sourceInfo,
					lineNumber,
					linePosition,
					key,
					quantityType,
					factor,
					offset,
					conversionType);

				//Add the definition for the UOM to the pending action
				pendingAction.AddUomDefinition(UOMpendingAction);

				//Add this pending definition to the context, to enable Display Name support
				definitionContext.AddPendingAction(UOMpendingAction);
			}
			else
			{
				IUnitOfMeasureDefinitionBuilder uomBuilder =
					(IUnitOfMeasureDefinitionBuilder) builder;

				((TimespanElementBuilder) uomBuilder).TimespanBuilder.SetupCurrentVersionID();

				// Only a positive ID counts as found. Factor, Offset and ConversionType are set
				// only when present, so absent ones keep the builder's values. XmlConvert throws
				// on text that is not a valid number.
				int quantityTypeID = GetIDForKey(typeof(IQuantityTypeDefinition), quantityType);
				if (quantityTypeID > 0)
				{
					uomBuilder.Name = name;
					if (factor != null)
					{
						uomBuilder.Factor = XmlConvert.ToDouble(factor);
					}
					if (offset != null)
					{
						uomBuilder.Offset = XmlConvert.ToDouble(offset);
					}
					if (conversionType != null)
					{
						uomBuilder.ConversionType = XmlConvert.ToInt32(conversionType);
					}
					uomBuilder.QuantityTypeID = quantityTypeID;
				}
				else
				{
					StringBuilder msg = new StringBuilder();
					msg.AppendFormat("QuantityType '{0}' Not Found.", quantityType);
					throw new TransactionReaderException(reader, msg.ToString());
				}
			}
		}

		/// <summary>
		/// FundamentalDimensions differences are always ignored. Description, and any path
		/// beginning with DisplayName, follow IgnoreDescriptionValidationError, using the item from
		/// each side or null where a side is missing. All other paths go to the base rule.
		/// </summary>
		protected override bool IgnoreDifference(ICompareResults compareResults, IItemDifference itemDifference)
		{
			if (itemDifference.FullPath != "FundamentalDimensions")
			{
				if (itemDifference.FullPath == "Description" || 
					itemDifference.FullPath.StartsWith("DisplayName")) 
				{
					IRepositoryItem baseItem = null;
					IRepositoryItem destItem = null;
					if (compareResults.BaseItem != null)
					{
						baseItem = compareResults.BaseItem.Item;
					}
					if (compareResults.ComparedItem != null)
					{
						destItem = compareResults.ComparedItem.Item;
					}

					return IgnoreDescriptionValidationError(baseItem, destItem);
				}

				return base.IgnoreDifference(compareResults, itemDifference);
			}

			return true;
		}
	}
}
