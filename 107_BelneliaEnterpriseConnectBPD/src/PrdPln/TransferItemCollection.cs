/*
 * Typed TransferItem list mapped to the PrdPln XML namespace and marked as XmlRoot with
 * IsNullable=false, so it can be serialized as a document root; items pass through the indexer and
 * Add.
 */
using System.Xml.Serialization;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
	[XmlType(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
	[XmlRoot(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)] 
	public class TransferItemCollection : CollectionBase
	{
		public TransferItem this[int idx]								{get{return (TransferItem)this.InnerList[idx];}set{this.InnerList[idx]=value;}}
		public int Add(TransferItem value){return this.InnerList.Add(value);}
	}
}
