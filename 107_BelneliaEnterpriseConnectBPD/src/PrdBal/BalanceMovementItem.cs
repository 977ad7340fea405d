/*
 * Models one movement of material within a balance: identifiers and a description, a date-time
 * range, volume and mass quantities, named quantity lists, composition, material properties and
 * movement properties. The class sits in the PrdBal namespace, but per-property attributes place
 * most of its reused types in the Common namespace, so a single element mixes both namespaces.
 * Every accessor only stores or returns a reference, and a property left null is omitted when
 * serialized.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class BalanceMovementItem {
    
    /// <summary>
    /// MovementID, MaterialID and Description have no namespace override, so they are written in
    /// the PrdBal namespace.
    /// </summary>
    private string _movementID;
    
    private string _materialID;
    
    private string _description;
    
    /// <summary>
    /// The XmlElement attribute on this property places the element in the Common namespace.
    /// Removing it changes the element's namespace, and existing XML would no longer match on read.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
    
    /// <summary>
    /// Volume and mass are separate optional properties. Nothing here requires either one or stops
    /// both from being set.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
    
    private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
    
    /// <summary>
    /// The named volume and mass lists use XmlArrayItem, which keeps a wrapper element named after
    /// the property and places each item element in the Common namespace. With IsNullable false,
    /// null items are not written as nil elements.
    /// </summary>
    private NamedVolumeQuantities mNamedVolumeQuantities;
    
    private NamedMassQuantities mNamedMassQuantities;
    
    private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
    
    /// <summary>
    /// Follows the same array-item rule as the named quantities, with its items in the Common
    /// namespace.
    /// </summary>
    private MaterialPropertyCollection _materialProperties;
    
    /// <summary>
    /// Has no attribute, so this element stays in the PrdBal namespace.
    /// </summary>
    private MovementProperties mMovementProperties;

    /// <remarks/>
    public string MovementID {
      get {
        return this._movementID;
      }
      set {
        this._movementID = value;
      }
    }

    /// <remarks/>
    public string MaterialID {
      get {
        return this._materialID;
      }
      set {
        this._materialID = value;
      }
    }

    /// <remarks/>
    public string Description {
      get {
        return this._description;
      }
      set {
        this._description = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
      get {
        return this._dateTimeRange;
      }
      set {
        this._dateTimeRange = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity {
      get {
        return this._volumeQuantity;
      }
      set {
        this._volumeQuantity = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity {
      get {
        return this._massQuantity;
      }
      set {
        this._massQuantity = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public NamedVolumeQuantities NamedVolumeQuantities {
      get {
        return this.mNamedVolumeQuantities;
      }
      set {
        this.mNamedVolumeQuantities = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public NamedMassQuantities NamedMassQuantities {
      get {
        return this.mNamedMassQuantities;
      }
      set {
        this.mNamedMassQuantities = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition {
      get {
        return this._materialComposition;
      }
      set {
        this._materialComposition = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItem(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public MaterialPropertyCollection MaterialProperties {
      get {
        return this._materialProperties;
      }
      set {
        this._materialProperties = value;
      }
    }

    /// <remarks/>
    public MovementProperties MovementProperties {
      get {
        return this.mMovementProperties;
      }
      set {
        this.mMovementProperties = value;
      }
    }
  }
}
