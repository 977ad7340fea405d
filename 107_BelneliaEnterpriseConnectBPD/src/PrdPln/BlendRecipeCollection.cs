/*
 * Typed BlendRecipe list; the indexer and Add write straight to InnerList, so CollectionBase's
 * OnValidate, OnInsert and OnSet hooks do not run.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class BlendRecipeCollection : CollectionBase
	{
		public BlendRecipe this[int idx]								{get{return (BlendRecipe)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(BlendRecipe value){return this.InnerList.Add(value);}
	}
}
