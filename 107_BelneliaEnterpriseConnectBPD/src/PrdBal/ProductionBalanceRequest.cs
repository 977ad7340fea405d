/*
  class for new PrdBal request data model
*/

namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Header;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceRequest
  {
    /// <summary>
    /// The request header. The attribute on its property writes it in the Header namespace rather
    /// than PrdBal, the same placement the balance and response documents use for their headers.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader mBPDHeader;

    /// <summary>
    /// The body, holding the request properties and the requested periods. It has no attribute, so
    /// it is written in PrdBal after the header. XmlRoot lets the whole request be serialized or
    /// read as a document.
    /// </summary>
    private ProductionBalanceRequestBody mProductionBalanceRequestBody;
      /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
    public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader 
    {
      get 
      {
        return this.mBPDHeader;
      }
      set 
      {
        this.mBPDHeader = value;
      }
    }

    /// <remarks/>
    public ProductionBalanceRequestBody ProductionBalanceRequestBody {
        get {
            return this.mProductionBalanceRequestBody;
        }
        set {
            this.mProductionBalanceRequestBody = value;
        }
    }
    
  }
}
