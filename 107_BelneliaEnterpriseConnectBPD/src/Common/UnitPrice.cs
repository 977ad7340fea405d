/*
 * Has the same shape as the net cost class: a double price, its unit of measure and an optional
 * quantity range, serialized as elements in the Common namespace with no logic in the accessors.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common
{
using System.Xml.Serialization;
  
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
  public class UnitPrice {
    
    /// <summary>
    /// Always emitted, as 0 if never assigned, because this double has no Specified companion.
    /// </summary>
    private double _value;
    
    private string _unitOfMeasure;
    
    private NumericalQuantityRange _numericalQuantityRange;

    /// <remarks/>
    public double Value {
      get {
        return this._value;
      }
      set {
        this._value = value;
      }
    }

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
    public NumericalQuantityRange NumericalQuantityRange {
      get {
        return this._numericalQuantityRange;
      }
      set {
        this._numericalQuantityRange = value;
      }
    }
  }
}
