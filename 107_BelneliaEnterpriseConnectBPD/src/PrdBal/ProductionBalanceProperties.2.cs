namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class ProductionBalanceProperties {
    
    /// <summary>
    /// BusinessContext is in the Common namespace. The three members that follow stay in PrdBal.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
    
    private BalanceInformationProperties _balanceInformationProperties;
    
    private BalanceCorrectionData _balanceCorrectionData;
    
    private AdditionalCorrectionData _additionalCorrectionData;
    
    private System.Xml.XmlElement[] _any;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
      get {
        return this._businessContext;
      }
      set {
        this._businessContext = value;
      }
    }

    /// <remarks/>
    public BalanceInformationProperties BalanceInformationProperties {
      get {
        return this._balanceInformationProperties;
      }
      set {
        this._balanceInformationProperties = value;
      }
    }

    /// <remarks/>
    public BalanceCorrectionData BalanceCorrectionData {
      get {
        return this._balanceCorrectionData;
      }
      set {
        this._balanceCorrectionData = value;
      }
    }

    /// <remarks/>
    public AdditionalCorrectionData AdditionalCorrectionData {
      get {
        return this._additionalCorrectionData;
      }
      set {
        this._additionalCorrectionData = value;
      }
    }
  }
}
