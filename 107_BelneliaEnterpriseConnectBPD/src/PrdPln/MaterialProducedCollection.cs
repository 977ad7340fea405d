/*
 * Typed MaterialProduced list; XmlSerializer relies on this indexer and Add for
 * CollectionBase-derived types, so their signatures shape how the list serializes.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class MaterialProducedCollection : CollectionBase
	{
		public MaterialProduced this[int idx]							{get{return (MaterialProduced)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(MaterialProduced value){return this.InnerList.Add(value);}
	}
}
