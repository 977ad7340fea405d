/*
 * Typed MaterialProperty list; Add on an empty list returns 0, and each later Add returns the
 * Count from before that call.
 */
using System.Xml.Serialization;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class MaterialPropertyCollection : CollectionBase
	{
		public MaterialProperty this[int idx]	{get{return (MaterialProperty)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(MaterialProperty value){return this.InnerList.Add(value);}
	}
}
