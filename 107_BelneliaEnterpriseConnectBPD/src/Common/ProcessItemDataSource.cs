/*
 * Carries a data source's identifier, UTC offset and time zone as three plain strings, serialized
 * into the Common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common
{
  using System;
  using System.Xml.Serialization;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
  public class ProcessItemDataSource {
    
    private string _sourceID;
    
    /// <summary>
    /// Kept as text: nothing here parses or checks the offset or the time zone, so any string
    /// round-trips unchanged and a null one is left out.
    /// </summary>
    private string _uTCOffset;
    
    private string _timeZone;

    /// <remarks/>
    public string SourceID {
      get {
        return this._sourceID;
      }
      set {
        this._sourceID = value;
      }
    }

    /// <remarks/>
    public string UTCOffset {
      get {
        return this._uTCOffset;
      }
      set {
        this._uTCOffset = value;
      }
    }

    /// <remarks/>
    public string TimeZone {
      get {
        return this._timeZone;
      }
      set {
        this._timeZone = value;
      }
    }
  }
}
