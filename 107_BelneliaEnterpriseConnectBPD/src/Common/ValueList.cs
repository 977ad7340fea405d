/*
 * Holds a list of values kept as strings, together with the data type they share, an optional type
 * name and a unit, all in the Common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
  public class ValueList {
    
    /// <summary>
    /// XmlElement named ValueString flattens the array, so each entry becomes its own ValueString
    /// element directly under ValueList, with no wrapper, and a null array writes none. The getter
    /// returns the stored array itself, so a caller that changes its entries changes this object.
    /// </summary>
    private string[] _valueString;
    
    private DataTypeType _dataType;
    
    private string _otherDataType;
    
    private string _unitOfMeasure;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ValueString")]
    public string[] ValueString {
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
  }
}
