/*
 * Bundles the price values of one price definition with an identifier string. The string is built
 * from the repository's converted ids for the commodity price definition type and from the
 * definition's own ID.
 */
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Pricing;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for IdentifiedPriceValues.
	/// </summary>
	public class IdentifiedPriceValues: IIdentifiedPriceValues
	{
		private readonly IPriceDefinition			priceDefinition;
		private readonly IPriceValue[]				priceValues;
		private readonly int[]						ids;

		public IdentifiedPriceValues (IRepository repo, IPriceDefinition priceDefinition, IPriceValue[] priceValues)
		{
			this.priceDefinition = priceDefinition;
			this.priceValues	= priceValues;

			// Computed once per instance; Identifier reads the first two entries, so fewer than
			// two makes it throw IndexOutOfRangeException.
			this.ids = repo.IdentifierConverter.ConvertType(typeof(ICommodityPriceDefinition));
		}

		public string Identifier
		{
			get 
			{ 
				StringBuilder sb = new StringBuilder();
				sb.Append("{");
				// Gives the brace form, e.g. ids 5 and 12 with definition 301 give {5, 12, 301},
				// which SplitIdentifierString in IdentifierInfo accepts.
				sb.AppendFormat("{0}, {1}, {2}",this.ids[0],this.ids[1],this.priceDefinition.ID);
				sb.Append("}");

				return sb.ToString();
			}
		}
		public IPriceValue[] PriceValues{get{return this.priceValues;}}
	}
}
