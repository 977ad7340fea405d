/*
 * Holds the per-period results of a production balance response.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class ProductionBalanceResponseDetails 
  {
    
    /// <summary>
    /// XmlElement named BalanceRequestedPeriodResponse flattens the collection: each entry is
    /// written as its own element of that name directly in this element, with no wrapper, and a
    /// null collection writes nothing.
    /// </summary>
    private BalanceRequestedPeriodResponseCollection mBalanceRequestedPeriodResponse;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BalanceRequestedPeriodResponse")]
    public BalanceRequestedPeriodResponseCollection BalanceRequestedPeriodResponse 
    {
      get 
      {
        return this.mBalanceRequestedPeriodResponse;
      }
      set 
      {
        this.mBalanceRequestedPeriodResponse = value;
      }
    }
  }
}
