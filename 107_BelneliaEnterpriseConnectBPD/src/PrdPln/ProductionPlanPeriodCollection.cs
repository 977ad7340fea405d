/*
 * Typed ProductionPlanPeriod list; Add places each new period at the end, so periods stay in the
 * order they were supplied.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class ProductionPlanPeriodCollection : CollectionBase
	{
		public ProductionPlanPeriod this[int idx]						{get{return (ProductionPlanPeriod)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(ProductionPlanPeriod value){return this.InnerList.Add(value);}
	}
}
