namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	using System;
	using Belnelia.Enterprise;
	using Belnelia.Enterprise.Repository;

	/// <summary>
	/// Holds either one deferred unit or the parameterless "handling" action, which completes every
	/// deferred unit through the quantity type collection.
	/// </summary>
	public class UnitOfMeasurePendingAction : IPendingAction
	{

		private readonly bool uomDefinition;
		private readonly DefinitionActionType action;
		private readonly string sourceInfo;
		private readonly int lineNumber;
		private readonly int linePosition;
		private readonly string key;
		private readonly string name;
		private readonly string description;
		private readonly double factor;
		private readonly double offset;
		private readonly int conversionType;
		private readonly string quantityType;
		private bool processed;
		private IDisplayInformation[] displayInfo = new IDisplayInformation[0];
		private readonly IRepositoryItemBuilder builder;

		/// <summary>
		/// A unit of measure whose quantity type is itself pending in the load: its values are
		/// kept (absent ones take the builder's values) until the quantity type gives them to the
		/// builder.
		/// </summary>
		public UnitOfMeasurePendingAction(DefinitionActionType action, IRepositoryItemBuilder builder, string sourceInfo, int lineNumber, int linePosition,
			string key, string quantityType, string factor, string offset, string conversionType)
		{
			BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinitionBuilder uomBuilder = (BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinitionBuilder)builder;
			uomDefinition = true;
			this.action = action;
			this.builder = builder;
			this.sourceInfo = sourceInfo;
			this.lineNumber = lineNumber;
			this.linePosition = linePosition;
			this.key = key;
			this.name = builder.Name;
			this.description = builder is IDescribedItemBuilder ? ((IDescribedItemBuilder)builder).Description : null;
			this.quantityType = quantityType;
			this.factor = factor != null ? System.Xml.XmlConvert.ToDouble(factor) : uomBuilder.Factor;
			this.offset = offset != null ? System.Xml.XmlConvert.ToDouble(offset) : uomBuilder.Offset;
			this.conversionType = conversionType != null ? System.Xml.XmlConvert.ToInt32(conversionType) : uomBuilder.ConversionType;
			processed = false;
		}

		/// <summary>
		/// The builder of the unit of measure (null for the action that only triggers the quantity types).
		/// </summary>
		public IRepositoryItemBuilder Builder
		{
			get
			{
				return builder;
			}
		}

		//For the QuantityType parent
		public UnitOfMeasurePendingAction()
		{
			// Only the parameterless constructor is shown, so uomDefinition is false, and Name and
			// Identifier carry a null name here.
			uomDefinition = false;
			action = DefinitionActionType.CreateOrModify;
			key = null;
			name = null;
			description = null;
			quantityType = null;
			factor = 0.0;
			offset = 0.0;
			conversionType = 0;
			sourceInfo = "";
			lineNumber = -1;
			linePosition = -1;
			processed = false;
		}

		public IDisplayInformation[] DisplayInfo
		{
			get
			{
				return displayInfo;
			}
			set
			{
				displayInfo = value;
			}
		}

		public DefinitionActionType Action
		{
			get
			{
				return action;
			}
		}
		public string SourceInfo
		{
			get
			{
				return sourceInfo;
			}
		}
		public int LineNumber
		{
			get
			{
				return lineNumber;
			}
		}
		public int LinePosition
		{
			get
			{
				return linePosition;
			}
		}
		public String QuantityType
		{
			get
			{
				return quantityType;
			}
		}

		public string Key
		{
			get
			{
				return key;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
		}

		public double Factor
		{
			get
			{
				return this.factor;
			}
		}

		public double Offset
		{
			get
			{
				return this.offset;
			}
		}

		public int ConversionType
		{
			get
			{
				return this.conversionType;
			}
		}

		public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
		{
			/* It is ok to use the same Pending Action for processing multiple passes
			 * through the Pending Definitions, no Pass through the Pending Definitions
			 * should throw an exception.
			 */
			if (!processed)
			{
				// Marked before the work runs; the handling action keeps the mark only when its
				// attempt succeeds.
				processed = true;

				if (!uomDefinition)
				{
					//Completing the "handling" UOM pending actions should complete the pending definition.
					processed = ((QuantityTypeCollection)context.LookupCollection("QuantityTypeDefinition"))
						.ProcessPendingDefinitions((BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinitionBuilder) builder, context);
					return processed;
				}

				// A unit definition action reports success only on the pass where failures must be
				// raised.
				return raiseExceptions;
			}

			return true;
		}

		public ITypeQualifiedName Identifier
		{
			get
			{
				// A new name object is built on each call, so the name type must compare by value
				// to work as a lookup key.
				return new TypeQualifiedName(typeof(BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition), this.name);
			}
		}
	}
}
