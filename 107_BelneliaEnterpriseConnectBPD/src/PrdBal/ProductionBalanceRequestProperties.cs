/*
 * Carries the business context of a production balance request as its single element.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceRequestProperties
  {
    
    /// <summary>
    /// Although the class is in PrdBal, the attribute on its property writes the business context
    /// in the Common namespace. The response properties class places it the same way.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext mBusinessContext;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext 
    {
      get 
      {
        return this.mBusinessContext;
      }
      set 
      {
        this.mBusinessContext = value;
      }
    }
  }
}
