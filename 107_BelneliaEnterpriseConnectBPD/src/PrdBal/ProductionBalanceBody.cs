/*
 * Groups the balance properties and the balance details under one body element, both written in
 * the PrdBal namespace. The accessors only store references, and a part left null is left out of
 * the XML.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class ProductionBalanceBody {
    
    /// <summary>
    /// The properties are declared before the details, and XmlSerializer writes them in that order.
    /// </summary>
    private ProductionBalanceProperties _productionBalanceProperties;
    
    private ProductionBalanceDetails _productionBalanceDetails;

    /// <remarks/>
    public ProductionBalanceProperties ProductionBalanceProperties {
      get {
        return this._productionBalanceProperties;
      }
      set {
        this._productionBalanceProperties = value;
      }
    }

    /// <remarks/>
    public ProductionBalanceDetails ProductionBalanceDetails {
      get {
        return this._productionBalanceDetails;
      }
      set {
        this._productionBalanceDetails = value;
      }
    }
  }
}
