/*
 * Holds the list of balance periods and any extra XML elements for a production balance, in the
 * PrdBal namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml;
  using System.Xml.Serialization;


  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class ProductionBalanceDetails {
    
    /// <summary>
    /// XmlElement named BalancePeriod flattens the collection, so each entry is written as a
    /// BalancePeriod element directly in this element, with no wrapper.
    /// </summary>
    private BalancePeriodCollection _balancePeriod;
    
    /// <summary>
    /// Keeps child elements left unmatched on read so that they are written back out.
    /// </summary>
    private System.Xml.XmlElement[] _any;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BalancePeriod")]
    public BalancePeriodCollection BalancePeriod {
      get {
        return this._balancePeriod;
      }
      set {
        this._balancePeriod = value;
      }
    }

    /// <remarks/>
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
