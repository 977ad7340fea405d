/*
 * Holds a quantity whose value is kept as text, along with a data type, an optional free-form type
 * name, a unit, a key and a numeric range, all serialized as elements in the Common namespace.
 * Nothing here converts ValueString or checks it against DataType.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common
{
  using System.Xml.Serialization;
  
  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
  public class Quantity {
    
    /// <summary>
    /// Any text is accepted, and a null value leaves the element out of the XML.
    /// </summary>
    private string _valueString;
    
    private DataTypeType _dataType;
    
    private string _otherDataType;
    
    private string _unitOfMeasure;
    
    private string _key;
    
    /// <summary>
    /// Uses the same range type as the cost and price classes, so its bounds follow the same
    /// Specified rules and are only written when their flags are set.
    /// </summary>
    private NumericalQuantityRange _numericalQuantityRange;

    /// <remarks/>
    public string ValueString {
      get {
        return this._valueString;
      }
      set {
        this._valueString = value;
      }
    }

    /// <remarks/>
    public DataTypeType DataType {
      get {
        return this._dataType;
      }
      set {
        this._dataType = value;
      }
    }

    /// <remarks/>
    public string OtherDataType {
      get {
        return this._otherDataType;
      }
      set {
        this._otherDataType = value;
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
    public string Key {
      get {
        return this._key;
      }
      set {
        this._key = value;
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
