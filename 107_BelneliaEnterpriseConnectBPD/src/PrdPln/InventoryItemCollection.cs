/*
 * Typed InventoryItem list; Clear, RemoveAt and Count come from CollectionBase, and this class
 * adds only typed access and appending.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	public class InventoryItemCollection : CollectionBase
	{
		public InventoryItem this[int idx]								{get{return (InventoryItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(InventoryItem value){return this.InnerList.Add(value);}
	}
}
