/*
 * Typed MaterialCompositionItem list; duplicates are not checked, so adding the same instance
 * twice stores it at two indexes and Count rises by two.
 */
using System.Xml.Serialization;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class MaterialCompositionItemCollection : CollectionBase
	{
		public MaterialCompositionItem this[int idx]	{get{return (MaterialCompositionItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(MaterialCompositionItem value){return this.InnerList.Add(value);}
	}
}
