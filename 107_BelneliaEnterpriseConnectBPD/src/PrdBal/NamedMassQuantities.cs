/*
 * Typed list of NamedMassQuantity values kept in CollectionBase's inner ArrayList; XmlSerializer
 * handles such collections through the int indexer and the public Add, and the class is mapped to
 * the PrdBal namespace.
 */
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using Belnelia.EnterpriseConnect.BPD.Common;


namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	///<summary>
	///	List of Masses with Names
	///</summary>
	[XmlType(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
	[XmlRoot(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)] 
	public class NamedMassQuantities : CollectionBase
	{
		[XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public NamedMassQuantity this[int idx] 
		{
			get{return (NamedMassQuantity)this.InnerList[idx];}
			set{this.InnerList[idx] = value;}
		}

		/// <summary>
		/// Appends to the end and returns the new zero-based position.
		/// </summary>
		public int Add(NamedMassQuantity value){return this.InnerList.Add(value);}
	}
}
