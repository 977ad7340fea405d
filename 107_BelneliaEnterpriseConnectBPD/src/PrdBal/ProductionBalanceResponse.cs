/*
  class for new PrdBal response data model
*/

namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Header;

    /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceResponse
  {
    /// <summary>
    /// The response header, written in the Header namespace through the attribute on its property,
    /// the same placement the request and balance documents use.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader mBPDHeader;

    /// <summary>
    /// The body, holding the response properties and the per-period results, written after the
    /// header in PrdBal. XmlRoot allows the whole response to be serialized as a document named
    /// ProductionBalanceResponse. The accessors only store references, and a null body is left out.
    /// </summary>
    private ProductionBalanceResponseBody mProductionBalanceResponseBody;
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
    public ProductionBalanceResponseBody ProductionBalanceResponseBody 
    {
      get 
      {
        return this.mProductionBalanceResponseBody;
      }
      set 
      {
        this.mProductionBalanceResponseBody = value;
      }
    }
    
  }
}
