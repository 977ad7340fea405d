/*
  class for new PrdBal response data model
*/

namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class ProductionBalanceResponseBody 
  {
    
    /// <summary>
    /// The response properties, holding the business context and balance information. It is
    /// declared first, so it is written before the details, and both are in the PrdBal namespace.
    /// </summary>
    private ProductionBalanceResponseProperties mProductionBalanceResponseProperties;
    
    /// <summary>
    /// The details, holding the collection of period responses. The accessors below only store and
    /// return references, and a part left null is omitted from the XML.
    /// </summary>
    private ProductionBalanceResponseDetails mProductionBalanceResponseDetails;

    /// <remarks/>
    public ProductionBalanceResponseProperties ProductionBalanceResponseProperties 
    {
      get 
      {
        return this.mProductionBalanceResponseProperties;
      }
      set 
      {
        this.mProductionBalanceResponseProperties = value;
      }
    }

    /// <remarks/>
    public ProductionBalanceResponseDetails ProductionBalanceResponseDetails 
    {
      get 
      {
        return this.mProductionBalanceResponseDetails;
      }
      set 
      {
        this.mProductionBalanceResponseDetails = value;
      }
    }
  }
}
