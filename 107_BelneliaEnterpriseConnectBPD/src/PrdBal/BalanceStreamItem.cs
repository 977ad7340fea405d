/*
 * Describes one stream in a balance: its identifier, its source and destination with their types,
 * the movements on it, an average composition, end-of-period properties and any unmapped XML. The
 * class and most of its elements are in the PrdBal namespace, and only the end-of-period property
 * items are placed in Common. The accessors only store and return references.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.Xml.Serialization;
  using System.Xml;
  using Belnelia.EnterpriseConnect.BPD.Common;
  

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class BalanceStreamItem {
    
    private string _streamID;
    
    private string _sourceID;
    
    /// <summary>
    /// The source and destination types are free text. Nothing links them to the IDs or checks them
    /// against allowed values.
    /// </summary>
    private string mSourceType;
    
    private string _destinationID;
    
    private string mDestinationType;
    
    /// <summary>
    /// XmlArrayItem with IsNullable false and no namespace keeps a BalanceMovementItems wrapper
    /// whose items stay in the PrdBal namespace. Null entries are not written as nil.
    /// </summary>
    private BalanceMovementItemCollection _balanceMovementItems;
    
    private AveragePeriodComposition _averagePeriodComposition;
    
    /// <summary>
    /// Its items go into the Common namespace, unlike the movement items above.
    /// </summary>
    private MaterialPropertyCollection _endOfPeriodProperties;
    
    /// <summary>
    /// Catches every unmatched child element on read and writes it back on serialization, so extra
    /// content survives a round trip through this class.
    /// </summary>
    private System.Xml.XmlElement[] _any;

    /// <remarks/>
    public string StreamID {
      get {
        return this._streamID;
      }
      set {
        this._streamID = value;
      }
    }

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
    public string SourceType {
      get {
        return this.mSourceType;
      }
      set {
        this.mSourceType = value;
      }
    }

    /// <remarks/>
    public string DestinationID {
      get {
        return this._destinationID;
      }
      set {
        this._destinationID = value;
      }
    }

    /// <remarks/>
    public string DestinationType {
      get {
        return this.mDestinationType;
      }
      set {
        this.mDestinationType = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
    public BalanceMovementItemCollection BalanceMovementItems {
      get {
        return this._balanceMovementItems;
      }
      set {
        this._balanceMovementItems = value;
      }
    }

    /// <remarks/>
    public AveragePeriodComposition AveragePeriodComposition {
      get {
        return this._averagePeriodComposition;
      }
      set {
        this._averagePeriodComposition = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public MaterialPropertyCollection EndOfPeriodProperties {
      get {
        return this._endOfPeriodProperties;
      }
      set {
        this._endOfPeriodProperties = value;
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
