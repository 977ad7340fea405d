/*
 * Describes a numeric range whose two bounds are each optional, serialized as Minimum and Maximum
 * elements in the Common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common
{
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
  public class NumericalQuantityRange {
    
    private double _minimum;
    
    /// <summary>
    /// Follows the XmlSerializer Specified convention: while false, Minimum is left out of the
    /// output, and on read it is set true when the element is present. Assigning Minimum does not
    /// set this flag, so a caller must set both or the bound is dropped on write.
    /// </summary>
    private bool _minimumSpecified;
    
    private double _maximum;
    
    /// <summary>
    /// The same rule applies to Maximum. Nothing here checks that Minimum is at most Maximum.
    /// </summary>
    private bool _maximumSpecified;

    /// <remarks/>
    public double Minimum {
      get {
        return this._minimum;
      }
      set {
        this._minimum = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinimumSpecified {
      get {
        return this._minimumSpecified;
      }
      set {
        this._minimumSpecified = value;
      }
    }

    /// <remarks/>
    public double Maximum {
      get {
        return this._maximum;
      }
      set {
        this._maximum = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaximumSpecified {
      get {
        return this._maximumSpecified;
      }
      set {
        this._maximumSpecified = value;
      }
    }
  }
}
