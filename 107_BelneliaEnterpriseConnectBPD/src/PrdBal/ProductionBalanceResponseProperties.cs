/*
 * Carries the business context and the balance information properties of a production balance
 * response. It mirrors the request properties and adds the balance information.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceResponseProperties
  {
    
    /// <summary>
    /// Written in the Common namespace through the attribute on its property, as in the request
    /// properties.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext mBusinessContext;
    
    /// <summary>
    /// Has no attribute, so this element stays in PrdBal, and a null value leaves it out.
    /// </summary>
    private BalanceInformationProperties mBalanceInformationProperties;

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

    /// <remarks/>
    public BalanceInformationProperties BalanceInformationProperties
    {
      get 
      {
        return this.mBalanceInformationProperties;
      }
      set 
      {
        this.mBalanceInformationProperties = value;
      }
    }
  }
}
