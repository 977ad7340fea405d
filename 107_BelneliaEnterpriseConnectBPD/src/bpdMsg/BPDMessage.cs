/*
 * Pairs a BPDHeader with arbitrary XML body elements, so one envelope can carry any message whose
 * shape this class does not fix.
 */
namespace Belnelia.EnterpriseConnect.BPD.bpdMsg
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpdMsg")]
	[System.Xml.Serialization.XmlRootAttribute("BPDMessage", Namespace="http://www.belnelia.com/namespace/bpdMsg", IsNullable=false)]
	public class BPDMessage {
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		private System.Xml.XmlElement[] _any;
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
		public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
			get {
				return this._bPDHeader;
			}
			set {
				this._bPDHeader = value;
			}
		}
		/// <summary>
		/// On read, this collects each child element not bound to BPDHeader. On write, the elements
		/// are emitted after the header.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any {
			get {
				return this._any;
			}
			set {
				this._any = value;
			}
		}
	}
}
