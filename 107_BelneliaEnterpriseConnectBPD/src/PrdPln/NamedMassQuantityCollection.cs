/*
 * Typed NamedMassQuantity list for planning data, holding the same item type as the PrdBal list
 * but with no XML namespace attributes on the class.
 */
using System.Xml.Serialization;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class NamedMassQuantityCollection : CollectionBase
	{
		public NamedMassQuantity this[int idx]	{get{return (NamedMassQuantity)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(NamedMassQuantity value){return this.InnerList.Add(value);}
	}
}
