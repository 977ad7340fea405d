/*
 * Typed list of NamedVolumeQuantity values with the same shape as the mass list: entries sit in
 * CollectionBase's inner ArrayList and are cast back in the indexer.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;


namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	///<summary>
	///	List of Volumes with Names
	///</summary>
	[XmlType(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
	[XmlRoot(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)] 
	public class NamedVolumeQuantities : CollectionBase
	{
		[XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NamedVolumeQuantity this[int idx] 
		{
			// An item of another type added through the untyped IList interface makes this cast
			// throw InvalidCastException.
			get{return (NamedVolumeQuantity)this.InnerList[idx];}
			set{this.InnerList[idx] = value;}
		}

		public int Add(NamedVolumeQuantity value){return this.InnerList.Add(value);}
	}
}
