/*
 * Typed MaterialConsumed list; reading by index casts the stored object, so an entry of another
 * type put in via IList fails with InvalidCastException.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class MaterialConsumedCollection : CollectionBase
	{
		public MaterialConsumed this[int idx]							{get{return (MaterialConsumed)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(MaterialConsumed value){return this.InnerList.Add(value);}
	}
}
