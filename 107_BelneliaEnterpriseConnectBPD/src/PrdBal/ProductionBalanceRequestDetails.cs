/*
 * Holds the periods a balance is requested for.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceRequestDetails 
  {
    
    /// <summary>
    /// XmlElement named BalanceRequestedPeriod writes each entry as its own BalanceRequestedPeriod
    /// element directly in this element, without a wrapper. A null collection writes none.
    /// </summary>
    private BalanceRequestedPeriodCollection mBalanceRequestedPeriod;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BalanceRequestedPeriod")]
    public BalanceRequestedPeriodCollection BalanceRequestedPeriod 
    {
      get 
      {
        return this.mBalanceRequestedPeriod;
      }
      set 
      {
        this.mBalanceRequestedPeriod = value;
      }
    }
  }
}
