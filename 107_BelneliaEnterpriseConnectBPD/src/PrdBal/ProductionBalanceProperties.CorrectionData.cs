/*
 * Adds balance correction data and additional correction data to the partial
 * ProductionBalanceProperties class. Both are properties that only store and return references,
 * and while null either one is left out of the serialized XML.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  public partial class ProductionBalanceProperties {
    
    private BalanceCorrectionData _balanceCorrectionData;
    
    private AdditionalCorrectionData _additionalCorrectionData;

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
