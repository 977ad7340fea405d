/*
 * Typed ProductionPlanRequestedPeriod list; setting an index outside 0 to Count-1 throws
 * ArgumentOutOfRangeException rather than extending the list.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class ProductionPlanRequestedPeriodCollection : CollectionBase
	{
		public ProductionPlanRequestedPeriod this[int idx]				{get{return (ProductionPlanRequestedPeriod)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(ProductionPlanRequestedPeriod value){return this.InnerList.Add(value);}
	}
}
