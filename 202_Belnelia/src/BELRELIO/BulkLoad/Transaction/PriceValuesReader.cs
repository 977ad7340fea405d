/*
 * Reads a PriceValues XML element and applies each PriceValue child to a price repository as an
 * add, modify, replace, delete or validate. For each PriceValue, ReadPriceValues calls
 * ReadPriceValue. That method resolves the price definition key to an ID through the transaction
 * context and fills one reused price value builder from attributes. Where the action needs it,
 * FindBasePrice finds the existing value, and the result is then written to the repository or
 * checked through Validate. An error in one element is sent to the context, and reading goes on
 * with the next element.
 */
using System;
using System.Xml;
using System.ComponentModel;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for PriceValuesReader.
	/// </summary>
	public class PriceValuesReader
	{
		#region Fields (3)

		private readonly IPriceRepository repo;
		private readonly ITransactionReaderContext context;
		private readonly XmlReader reader;

		#endregion Fields

		#region Constructors (1)

		/// <summary>
		/// The reader must already be on an element. The name check waits until ReadPriceValues,
		/// which reports a wrong element instead of throwing.
		/// </summary>
		public PriceValuesReader(IPriceRepository repo, ITransactionReaderContext context, XmlReader reader)
		{
			if (repo == null)
				throw new ArgumentNullException("repo");
			if (context == null)
				throw new ArgumentNullException("context");
			if (reader == null)
				throw new ArgumentNullException("reader");

			if (reader.NodeType != XmlNodeType.Element)
				throw new ArgumentException("reader should be positioned on PriceValues element", "reader");

			this.repo = repo;
			this.context = context;
			this.reader = reader;
			// One builder serves every PriceValue, and ReadPriceValue clears it before each use.
			priceBuilder = repo.CreatePriceValueBuilder();
		}

		#endregion Constructors

		#region Methods (9)

		// Public Methods (2) 

		public void ReadPriceValues()
		{
			if ((this.IsSupportedNamespace(this.reader.NamespaceURI)) && (this.reader.LocalName == "PriceValues"))
			{
				if (!this.reader.IsEmptyElement)
				{
					// Reading stops at the first end tag at or above the starting depth, which is
					// the PriceValues end tag. This loop visits every nested element, not only
					// direct children.
					int depth = this.reader.Depth;
					while (this.reader.Read())
					{
						if (this.reader.NodeType == XmlNodeType.EndElement)
						{
							if (this.reader.Depth <= depth)
							{
								break;
							}
						}
						else if (this.reader.NodeType

							== XmlNodeType.Element)
						{
							if ((this.IsSupportedNamespace(this.reader.NamespaceURI)) && (this.reader.LocalName == "PriceValue"))
							{
								// A failure in one PriceValue is wrapped with the reader's
								// position and sent to the context, so the rest of the element is
								// still read.
								try
								{
									this.ReadPriceValue();
								}
								catch (Exception ex)
								{
									TransactionReaderException exception = TransactionReaderException.Create(this.reader, ex);
									this.context.SendError(exception);
								}
							}
							else
							{
								this.context.SendError(TransactionReaderException.UnrecognizedElement(this.reader));
							}
						}
					}
				}
			}
			else
			{
				this.context.SendError(TransactionReaderException.UnrecognizedElement(this.reader));
			}
		}

		// Protected Methods (1) 

		protected virtual bool IsSupportedNamespace(string nsuri)
		{
			// Accepts only an exact match against one fixed namespace URI; subclasses may override
			// this to accept others.
			return "http://www.belnelia.com/namespace/belrelio/bulkload".Equals(nsuri);
		}

		// Private Methods (6) 

		private void ReadPriceValue()
		{
			priceBuilder.Clear();
			// The action defaults to Add. The Action attribute is honoured only in
			// PartialCollection synch mode and is converted through the enum's TypeConverter.
			PriceValueActionType action = PriceValueActionType.Add;
			if (context.ImportSynchMode == SynchMode.PartialCollection)
			{
				string actionText = this.reader.GetAttribute("Action");
				if (actionText != null)
					action = (PriceValueActionType)actionTypeConverter.ConvertFromInvariantString(actionText);
			}//end of if context == Partial
			
			if (action == PriceValueActionType.None)
				return;

			string priceDefText = this.reader.GetAttribute("PriceDefinition");
			
			if (priceDefText == null)
				throw TransactionReaderException.MissingRequiredAttribute(this.reader, "PriceDefinition");
			// A lookup result of 0 is treated as not found.
			int priceDefID = context.GetIDForKey(typeof (ICommodityPriceDefinition), priceDefText);

			if (priceDefID == 0)
				throw TransactionReaderException.Create(this.reader, "Could not locate price definition " + priceDefText);

			priceBuilder.PriceDefinitionID = priceDefID;
			
			// Optional Attributes
			string attrText = this.reader.GetAttribute("TimeExpired");
			if (attrText != null)
				priceBuilder.TimeExpired = TransactionReader.ParseTime(attrText, "TimeExpired");
			
			attrText = this.reader.GetAttribute("TimeValid");
			if (attrText != null)
				priceBuilder.TimeValid = TransactionReader.ParseTime(attrText, "TimeValid");
			
			IPriceValue basePrice = null;
			
			// This first switch finds the existing value. Modify and AddOrModify copy it into the
			// builder before QualityType, Raw and Corrected are read, so only attributes present
			// in the XML change it. Replace and AddOrReplace do not copy. Delete removes the match
			// and returns before any value attributes are read.
			switch (action)
			{
				case PriceValueActionType.Add:
					break;
				case PriceValueActionType.Replace:
				case PriceValueActionType.Validate:
					basePrice = FindBasePrice(repo, this.priceBuilder);
					if (basePrice == null)
						throw TransactionReaderException.Create(this.reader, "Existing price value could not be found");
					break;
				case PriceValueActionType.Modify:
					basePrice = FindBasePrice(repo, this.priceBuilder);
					if (basePrice == null)
						throw TransactionReaderException.Create(this.reader, "Existing price value could not be found");
					priceBuilder.Copy(basePrice);
					break;
				case PriceValueActionType.AddOrModify:
					basePrice = FindBasePrice(repo, this.priceBuilder);
					if (basePrice != null)
						priceBuilder.Copy(basePrice);
					break;
				case PriceValueActionType.AddOrReplace:
					basePrice = FindBasePrice(repo, this.priceBuilder);
					break;
				case PriceValueActionType.Delete:
				{
					basePrice = FindBasePrice(repo, this.priceBuilder);
					if (basePrice == null)
						throw TransactionReaderException.Create(this.reader, "Existing price value could not be found");

					repo.RemovePriceValue(basePrice);
					return;
				}
				default:
				{
					throw TransactionReaderException.Create(this.reader, new NotImplementedException("Action " + action.ToString() + " has not been implemented"));
				}
			}

			// A QualityType key that resolves to 0 is rejected.
			string qualityTypeText = this.reader.GetAttribute("QualityType");
			if (qualityTypeText != null)
			{
				priceBuilder.QualityTypeID = context.GetIDForKey(typeof(IQualityType), qualityTypeText);
				if (priceBuilder.QualityTypeID == 0)
					throw TransactionReaderException.Create(this.reader, "Invalid value (" + qualityTypeText + ") for quality type");
			}

			string rawText = this.reader.GetAttribute("Raw");
			if (rawText != null)
				priceBuilder.Raw = XmlConvert.ToDouble(rawText);

			string adjText = this.reader.GetAttribute("Corrected");
			if (adjText != null)
				priceBuilder.Corrected = XmlConvert.ToDouble(adjText);

			// AddOrModify and AddOrReplace modify when a base value was found and add otherwise.
			// Validate writes nothing and throws on the first difference.
			switch (action)
			{
				case PriceValueActionType.Add:
					{
						repo.AddPriceValue(priceBuilder.CreatePriceValue());
						break;
					}
				case PriceValueActionType.Modify:
				case PriceValueActionType.Replace:
					{
						repo.ModifyPriceValue(basePrice, priceBuilder.CreatePriceValue());
						break;
					}
				case PriceValueActionType.AddOrModify:
				case PriceValueActionType.AddOrReplace:
					{
						IPriceValue newPrice = priceBuilder.CreatePriceValue();
						if (basePrice != null)
						{
							repo.ModifyPriceValue(basePrice, newPrice);
						}
						else
						{
							repo.AddPriceValue(newPrice);
						}

						break;
					}
				case PriceValueActionType.Validate:
					{
						this.Validate(this.reader, basePrice, priceBuilder.CreatePriceValue());
						break;
					}
				default:
					{
						throw TransactionReaderException.Create(this.reader, new NotImplementedException("Action " + action.ToString() + " has not been implemented"));
					}
			}
		}

		/// <summary>
		/// Line and position come only from an XmlTextReader and are -1 otherwise. Raw, Corrected
		/// and QualityTypeID are compared in that order with exact equality, so doubles 1.0 and
		/// 1.0000001 count as different.
		/// </summary>
		private void Validate(XmlReader reader, IPriceValue basePrice, IPriceValue newPrice)
		{
			string source = reader.GetAttribute("Source");
			int lineNumber = -1;
			int linePosition = -1;
			if (reader is XmlTextReader)
			{
				XmlTextReader tr = (XmlTextReader)reader;
				lineNumber = tr.LineNumber;
				linePosition = tr.LinePosition;
			}

			if (basePrice.Raw != newPrice.Raw)
				throw TransactionReaderException.Validation(source, lineNumber, linePosition, "Raw", basePrice.Raw, newPrice.Raw);
			if (basePrice.Corrected != newPrice.Corrected)
				throw TransactionReaderException.Validation(source, lineNumber, linePosition, "Corrected", basePrice.Corrected, newPrice.Corrected);
			if (basePrice.QualityTypeID != newPrice.QualityTypeID)
				throw TransactionReaderException.Validation(source, lineNumber, linePosition, "QualityTypeID", basePrice.QualityTypeID, newPrice.QualityTypeID);
		}

		/// <summary>
		/// The repository query takes the definition ID and the time range, and only values whose
		/// TimeValid and TimeExpired equal the builder's exactly are kept. No match returns null,
		/// one match returns that value, and a second match throws InvalidOperationException.
		/// </summary>
		private IPriceValue FindBasePrice(IPriceRepository priceRepo, IPriceValueBuilder priceBuilder)
		{
			IPriceValue[] priceVals = priceRepo.GetPriceValues(priceBuilder.PriceDefinitionID, priceBuilder.TimeValid, priceBuilder.TimeExpired);
			IPriceValue bestPrice = null;
			foreach (IPriceValue pv in priceVals)
			{
				if (pv.TimeValid == priceBuilder.TimeValid && pv.TimeExpired == priceBuilder.TimeExpired)
				{
					if (bestPrice == null)
						bestPrice = pv;
					else
						throw new InvalidOperationException("Multiple price values match criteria");
				}
			}
			return bestPrice;
		}

		#endregion Methods

		#region Member Variables (1)

		/// <summary>
		/// One converter is shared by all instances and turns Action attribute text into a
		/// PriceValueActionType.
		/// </summary>
		private static TypeConverter actionTypeConverter = TypeDescriptor.GetConverter(typeof(PriceValueActionType));
		private readonly IPriceValueBuilder priceBuilder;

		#endregion Member Variables
	}
}
