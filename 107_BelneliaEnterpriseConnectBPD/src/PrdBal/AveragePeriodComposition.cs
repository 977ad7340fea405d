/*
 * Describes an average material composition for a period: a unit of measure, a collection of
 * composition items, and any extra XML elements that no property maps. It is serialized into the
 * PrdBal namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class AveragePeriodComposition {
    
    private string _unitOfMeasure;
    
    private MaterialCompositionItemCollection _materialCompositionItem;
    
    /// <summary>
    /// On read, XmlAnyElement collects every child element not matched by the other properties; on
    /// write it puts them back, so unknown content survives a round trip.
    /// </summary>
    private System.Xml.XmlElement[] _any;

    /// <remarks/>
    public string UnitOfMeasure {
      get {
        return this._unitOfMeasure;
      }
      set {
        this._unitOfMeasure = value;
      }
    }

    /// <remarks/>
    public MaterialCompositionItemCollection MaterialCompositionItem {
      get {
        return this._materialCompositionItem;
      }
      set {
        this._materialCompositionItem = value;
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
