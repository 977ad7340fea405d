/*
 * Wraps the request's properties and its details, which list the requested periods, as two child
 * elements in the PrdBal namespace. The accessors only store and return references, and a part
 * left null is omitted when serialized.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceRequestBody {
    
    /// <summary>
    /// Declared before the details, so it comes before them in the written XML.
    /// </summary>
    private ProductionBalanceRequestProperties mProductionBalanceRequestProperties;
    
    private ProductionBalanceRequestDetails mProductionBalanceRequestDetails;

    /// <remarks/>
    public ProductionBalanceRequestProperties ProductionBalanceRequestProperties {
      get {
        return this.mProductionBalanceRequestProperties;
      }
      set {
        this.mProductionBalanceRequestProperties = value;
      }
    }

    /// <remarks/>
    public ProductionBalanceRequestDetails ProductionBalanceRequestDetails {
      get {
        return this.mProductionBalanceRequestDetails;
      }
      set {
        this.mProductionBalanceRequestDetails = value;
      }
    }
  }
}
