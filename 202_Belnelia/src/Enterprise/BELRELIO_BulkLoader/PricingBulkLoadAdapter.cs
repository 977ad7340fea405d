using System;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Pricing;
using Workspace = Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulkload Adapter for all Enterprise BELRELIO Pricing Items.
	/// </summary>
	public class PricingBulkLoadAdapter : AbstractBulkLoadAdapter
	{
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="workSpace">Current Workspace.</param>
		public PricingBulkLoadAdapter(Workspace.IWorkspace workSpace) : base(workSpace){}

		/// <summary>
		/// Override the 'XmlSections' method to control the data that can be written to the XML Bulk Load File (XBL).
		/// </summary>
		/// <param name="passCount">Number of times databinder has made calls to build the GridView.</param>
		/// <returns>An array of bulk loaders that read the repository and create data for the output file.</returns>
		public override IBulkLoader[] XmlSections(int passCount)
		{
			// Sections are asked for one pass at a time, and the pass number sets the load order:
			// temporal types at pass 0, then equations and commodity prices at pass 1, then price
			// values at pass 3, after the definitions they reference.
			IBulkLoader[] bulkLoadArray = null;
			if (passCount == 0)
			{
				bulkLoadArray = new IBulkLoader[] { new TemporalTypeBulkLoader("TemporalTypes", "TemporalType", this.repo, ((IPriceRepository) this.repo).TemporalTypes) };
			}
			else if (passCount == 1)
			{
				bulkLoadArray = new IBulkLoader[] { 
					new PriceEquationsBulkLoader("PriceEquations", "PriceEquation", this.repo, ((IPriceRepository) this.repo).PriceEquations), 
					new CommodityPriceBulkLoader("CommodityPriceDefinitions", "CommodityPriceDefinition", this.repo, ((IPriceRepository) this.repo).CommodityPrices) };
			}
			else if (passCount == 3)
			{
				// The empty item name matches PriceValueBulkLoader, which writes its own
				// PriceValue element for each value.
				bulkLoadArray = new IBulkLoader[] { new PriceValueBulkLoader("PriceValues", "", this.repo, ((IPriceRepository) this.repo).CommodityPrices) };
			}
			else
			{
				// Every other pass returns an empty array, never null, so callers can iterate the
				// result without a check.
				bulkLoadArray = new IBulkLoader[] {};
			}
			return bulkLoadArray;
		}

		/// <summary>
		/// Gets the type of the associated PriceRepositoryController asssembly.
		/// </summary>
		/// <value>Type of the PricingRepositoryController</value>
		public override Type ComponentType
		{
			// Ties this adapter to the pricing repository controller component.
			get { return typeof(IPriceRepositoryController); }
		}

	}
}
