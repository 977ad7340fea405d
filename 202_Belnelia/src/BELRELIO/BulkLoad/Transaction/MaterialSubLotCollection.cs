/*
 * Reads material sub lot definitions, in which the material lot reference is required and the
 * parent sub lot may not be known yet. If the parent resolves, or none is given, the remaining
 * attributes are resolved and set at once, and any unknown key throws. If the parent key is
 * unknown, nothing else is set now. Instead a MaterialSubLotPendingDefinition keeps the raw
 * attribute strings and the source position, and its Perform later resolves all of them against
 * the transaction context.
 */
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Material.Lot;
using System.Xml;
using Belnelia.BELRELIO.Equipment ;
using Belnelia.BELRELIO.Material ;
using Belnelia.BELRELIO.UnitOfMeasure ;


namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class MaterialSubLotCollection : PropertiedItemCollection
	{
		public MaterialSubLotCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{
		}


		/// <summary>
		/// Example: for a sub lot whose ParentSubLot names a sub lot not yet in the context, the
		/// lookup returns 0. Quantity, unit, status and location are then left unset, and one
		/// pending action is queued in their place.
		/// </summary>
		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder,reader,definitionContext);

			IMaterialSubLotDefinitionBuilder msBuilder = (IMaterialSubLotDefinitionBuilder)builder ;
			int id ;
			bool pendingAction = false ;

			string materialLot = reader.GetAttribute("MaterialLot",null) ;
			string parentSubLot = reader.GetAttribute("ParentSubLot",null) ;
			string actualQuantity = reader.GetAttribute("ActualQuantity",null) ;
			string uom = reader.GetAttribute("UnitOfMeasure",null) ;
			string status = reader.GetAttribute("Status",null) ;
			string material = reader.GetAttribute("Material",null) ;
			string location = reader.GetAttribute("Location",null) ;

			// MaterialLot is checked first and never deferred: an absent or empty value throws,
			// and so does an unknown key.
			if (materialLot != null && materialLot.Length > 0)
			{
				id = GetIDForKey(typeof(IMaterialLotDefinition), materialLot);
				if (id == 0)
				{
					throw new TransactionReaderException(reader, "Could not find MaterialLot with name "+materialLot);
				}
				msBuilder.MaterialLotID = id ;
			}
			else
			{
				throw new TransactionReaderException(reader, "Missing required attribute. Either 'MaterialLot' is required.");
			}

			// Only the parent lookup can defer the rest. With no parent given, no parent ID is set
			// and everything else is applied now.
			if (parentSubLot != null && parentSubLot.Length > 0)
			{
				id= GetIDForKey(typeof(IMaterialSubLotDefinition),parentSubLot) ;
				if (id == 0)
					pendingAction = true ;
				else
					msBuilder.ParentSubLotID = id ;
			}

			if (!pendingAction)
			{
				if (actualQuantity != null && actualQuantity.Length > 0)
				{
					msBuilder.ActualQuantity = XmlConvert.ToDouble(actualQuantity);
				}

				if (uom != null && uom.Length > 0)
				{
					id = GetIDForKey(typeof(IUnitOfMeasureDefinition), uom);
					if (id == 0)
					{
						throw new TransactionReaderException(reader, "Could not find UnitOfMeasure with name "+uom);
					}
					msBuilder.UnitOfMeasureID = id ;
				}

				if (status != null && status.Length > 0)
				{
					id = GetIDForKey(typeof(IMaterialLotStatusDefinition), status);
					if (id == 0)
					{
						throw new TransactionReaderException(reader, "Could not find Material Lot Status with name "+status);
					}
					msBuilder.StatusID = id ;
				}

				if(location != null && location.Length > 0)
				{
					id = GetIDForKey(typeof(IEquipmentDefinition),location) ;
					if(id == 0)
					{
						throw new TransactionReaderException(reader, "Could not find Location Equipment with name "+location);
					}
					msBuilder.LocationEquipmentID = id ;
				}
			}
			else
			{
                // The raw strings are passed on so that every value, MaterialLot included, is
                // resolved again when the action runs.
                var pendingDefinition = new MaterialSubLotPendingDefinition(reader, msBuilder, materialLot, parentSubLot, actualQuantity, uom, status, material, location);

                definitionContext.AddPendingAction(pendingDefinition);
            }
		}
	}

	/// <summary>
	/// A pending step for a sub lot whose parent was unknown when it was read. It captures the
	/// builder's name for Identifier and the source position for its errors.
	/// </summary>
	public class MaterialSubLotPendingDefinition : IPendingAction
	{
		private readonly string name ;
		private readonly string materialLot ;
		private readonly string parentSubLot ;
		private readonly string actualQuantity ;
		private readonly string uom ;
		private readonly string status ;
		private readonly string material ;
		private readonly string location ;

		private readonly string source;

		/// <summary>
		/// These stay -1 unless the reader was an XmlTextReader.
		/// </summary>
		private readonly int lineNumber = -1;
		private readonly int linePosition = -1;

		public MaterialSubLotPendingDefinition(XmlReader reader, IMaterialSubLotDefinitionBuilder builder, string materialLot, string parentSubLot, string actualQuantity, string uom, string status, string material, string location)
		{
			if (reader != null)
			{
				source = reader.GetAttribute("Source", null);
				if (reader is XmlTextReader)
				{
					XmlTextReader xreader = (XmlTextReader)reader;
					lineNumber = xreader.LineNumber;
					linePosition = xreader.LinePosition;
				}
			}
			name = ((IIdentityBuilder)builder).Name;
			this.materialLot = materialLot ;
			this.parentSubLot = parentSubLot ;
			this.actualQuantity = actualQuantity ;
			this.uom = uom ;
			this.status = status ;
			this.material = material ;
			this.location = location ;
		}

		/// <summary>
		/// Resolves the references in the same order as the immediate path and writes each ID to
		/// the builder as it goes, so a false return can leave earlier fields already set; a later
		/// call sets them again. An unknown key throws when raiseExceptions is set and otherwise
		/// returns false. A missing MaterialLot throws either way.
		/// </summary>
		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
			int id ;
			IMaterialSubLotDefinitionBuilder msBuilder = (IMaterialSubLotDefinitionBuilder)builder ;

			if (materialLot != null && materialLot.Length > 0)
			{
				id = context.GetIDForKey(typeof(IMaterialLotDefinition), materialLot);
				if (id == 0)
				{
					if (raiseExceptions)
						throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find MaterialLot with name "+materialLot);
					return false ;
				}
				msBuilder.MaterialLotID = id ;
			}
			else 
			{	
				throw new TransactionReaderException(lineNumber, linePosition, source, "Missing required attribute. Either 'MaterialLot' is required.");
			}

			if (parentSubLot != null && parentSubLot.Length > 0)
			{
				id= context.GetIDForKey(typeof(IMaterialSubLotDefinition),parentSubLot) ;
				if (id == 0)
				{
					if (raiseExceptions)
						throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find Parent MaterialSubLot with name "+parentSubLot);
					return false ;
				}
				msBuilder.ParentSubLotID = id ;
			}

			// The quantity is set even if a lookup further down then fails in this call.
			if (actualQuantity != null && actualQuantity.Length > 0)
			{
				msBuilder.ActualQuantity = System.Xml.XmlConvert.ToDouble(actualQuantity);
			}

			if (uom != null && uom.Length > 0)
			{
				id = context.GetIDForKey(typeof(IUnitOfMeasureDefinition), uom);
				if (id == 0)
				{
					if (raiseExceptions)
						throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find UnitOfMeasure with name "+uom);
					return false ;
				}
				msBuilder.UnitOfMeasureID = id ;
			}

			if (status != null && status.Length > 0)
			{
				id = context.GetIDForKey(typeof(IMaterialLotStatusDefinition), status);
				if (id == 0)
				{
					if (raiseExceptions)
						throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find Material Lot Status with name "+status);
					return false ;
				}
				msBuilder.StatusID = id ;
			}

			if(location != null && location.Length > 0)
			{
				id = context.GetIDForKey(typeof(IEquipmentDefinition),location) ;
				if(id == 0)
				{
					if (raiseExceptions)
						throw new TransactionReaderException(lineNumber, linePosition, source, "Could not find Location Equipment with name "+location);
					return false ;
				}
				msBuilder.LocationEquipmentID = id ;
			}

			return true ;
		}

		/// <summary>
		/// Uses the name captured at construction, qualified as a sub lot definition.
		/// </summary>
		public ITypeQualifiedName Identifier {	get {return new TypeQualifiedName(typeof(IMaterialSubLotDefinition), name);}	}
	}
}
