/*
 * Three typed collections sit over CollectionBase. Each keeps its elements in the inherited
 * untyped InnerList, casts them back to its element type when read through the indexer, and
 * appends them through Add. Their Add methods and setters go straight to InnerList, so the
 * overridable CollectionBase hooks are not called.
 */
using System.Collections;
using System.Resources;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PBERPSum
{
	public class MaterialPropertyCollection : CollectionBase
	{
		public MaterialProperty this[int idx]
		{
			get
			{
				// An index below zero, or one equal to or above Count, makes the underlying
				// ArrayList throw ArgumentOutOfRangeException.
				return (MaterialProperty)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}
		#region Methods

		public int Add(MaterialProperty value)
		{
			// Returns the zero-based slot the value was appended to; the first Add on an empty
			// collection returns 0.
			return InnerList.Add(value);
		}

		#endregion Methods
	}

	public class MaterialProductionConsumptionCollection : CollectionBase
	{
		public MaterialProductionConsumption this[int idx]
		{
			get
			{
				return (MaterialProductionConsumption)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}
		#region Methods

		public int Add(MaterialProductionConsumption value)
		{
			return InnerList.Add(value);
		}

		#endregion Methods
	}

	public class ProductionBalanceERPSummaryPeriodCollection : CollectionBase
	{
		public ProductionBalanceERPSummaryPeriod this[int idx]
		{
			get
			{
				return (ProductionBalanceERPSummaryPeriod)InnerList[idx];
			}
			set
			{
				InnerList[idx] = value;
			}
		}
		#region Methods

		public int Add(ProductionBalanceERPSummaryPeriod value)
		{
			return InnerList.Add(value);
		}

		#endregion Methods
	}
}
