using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk Loader that writes the Price Values of the Commodity Price Definitions
	/// to the Bulk Load output file (XBL).
	/// </summary>
	public class PriceValueBulkLoader : AbstractBulkLoader
	{
		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written.</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public PriceValueBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Gets System.Type for the Item being bulkloaded.
		/// </summary>
		protected override Type ItemType
		{
			get { return typeof(IPriceValue); }
		}

		/// <summary>
		/// Price Values carry no audit data.
		/// </summary>
		/// <param name="item">The repository item.</param>
		/// <param name="writer">XmlWriter used to build the XML file.</param>
		public override void WriteAuditData(IRepositoryItem item, XmlWriter writer)
		{
		}

		/// <summary>
		/// Price Values are exported only for non-equation price definitions that hold values.
		/// </summary>
		/// <param name="item">The commodity price definition.</param>
		/// <returns>True if there are price values to be written.</returns>
		protected override bool ExportDataAvailable(IRepositoryItem item)
		{
			// The result is false for equation price definitions even when values exist, so their
			// values are never exported; equation prices are written by the price equation loader
			// instead.
			bool dataAvailable = false;
			ICommodityPriceDefinition priceDefinition = (ICommodityPriceDefinition) item;
			// GetPriceValues is fetched here and again in WriteXmlOutput, so the repository is
			// queried twice for each exported definition.
			if(!((IPriceDefinition) priceDefinition).IsEquationPriceDefintion() && ((IPriceRepository) this.repo).GetPriceValues(priceDefinition).Length > 0)
				dataAvailable = true;
			return dataAvailable;
		}

		/// <summary>
		/// Writes all price values of a single commodity price definition to the XML document.
		/// </summary>
		/// <param name="item">The commodity price definition whose values will be written.</param>
		/// <param name="writer">XmlWriter used to build the XML file.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			ICommodityPriceDefinition priceDefinition = (ICommodityPriceDefinition) item;
			IQualityType qualityType;
			// Each value becomes its own PriceValue element that names its definition, which is
			// why the section item name given by the adapter is empty.
			IPriceValue[] priceValues = ((IPriceRepository) this.repo).GetPriceValues(priceDefinition);
			if(priceValues.Length > 0)
			{
				foreach(IPriceValue priceValue in priceValues)
				{
					writer.WriteStartElement("PriceValue");
					WriteItemValue(writer, "PriceDefinition", NameSpace, FormatedItemName(typeof(ICommodityPriceDefinition), item));
					WriteItemValue(writer, "TimeExpired", NameSpace, GetXmlDateTimeString(priceValue.TimeExpired));
					WriteItemValue(writer, "TimeValid", NameSpace, GetXmlDateTimeString(priceValue.TimeValid));
					WriteItemValue(writer, "Raw", NameSpace, XmlConvertToString(priceValue.Raw));
					WriteItemValue(writer, "Corrected", NameSpace, XmlConvertToString(priceValue.Corrected));
					// A QualityTypeID of zero or less means no quality type, and the element is
					// left out.
					if(priceValue.QualityTypeID > 0)
					{
						// The lookup result is not checked, so an ID with no matching quality type
						// fails when Name is read.
						qualityType = (IQualityType) ((IRepositoryQueryProcessor) this.repo).Find(typeof(IQualityType), priceValue.QualityTypeID);
						WriteItemValue(writer, "QualityType", NameSpace, qualityType.Name);
					}
					writer.WriteEndElement();
				}
			}
		}
	}
}
