/*
 * Top-level production balance document: a header from the Header namespace, followed by the
 * balance body in PrdBal. XmlRoot lets the class be serialized as a document root named
 * ProductionBalance.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml.Serialization;
  using System.Xml;
  using Belnelia.EnterpriseConnect.BPD.Common;
  using Belnelia.EnterpriseConnect.BPD.Header;


  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class ProductionBalance {
    
    /// <summary>
    /// The attribute on its property places the header element in the Header namespace, not in the
    /// class's own namespace.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
    
    private ProductionBalanceBody _productionBalanceBody;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
    public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
      get {
        return this._bPDHeader;
      }
      set {
        this._bPDHeader = value;
      }
    }

    /// <remarks/>
    public ProductionBalanceBody ProductionBalanceBody {
      get {
        return this._productionBalanceBody;
      }
      set {
        this._productionBalanceBody = value;
      }
    }
  }
}
