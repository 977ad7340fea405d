/*
 * Declares the XML-serializable data carriers for inventory messages, with no logic of their own:
 * XmlSerializer reads and writes them through their public properties. An information message
 * pairs a header with a body, which splits into message-wide properties and details; the details
 * hold periods, each period holds inventory items, and each item holds opening, target and closing
 * quantities plus a holding cost. A request body carries requested periods, and a response body
 * returns requested periods that hold the same item type. Every class is also marked as a possible
 * XML root in the Inv namespace, and attributes move selected elements into the Common or Header
 * namespaces. Several levels keep an Any array so unrecognised elements survive a read-then-write
 * round trip.
 */
namespace Belnelia.EnterpriseConnect.BPD.Inv
{
    /// <summary>
    /// The DTO class for InventoryInformationDetails
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
	public class InventoryInformationDetails
    {
        
        /// <summary>
        /// The setter stores the given reference as is, with no copy or check, so a caller that
        /// later changes a collection it assigned also changes what this object serializes; a null
        /// value writes no InventoryPeriod elements at all.
        /// </summary>
        private InventoryPeriodCollection _inventoryPeriod;
        
        /// <summary>
        /// On deserialization the serializer puts here every child element that no other member of
        /// this class matches; on serialization it writes them back, so extension content passes
        /// through unchanged. Null or an empty array adds nothing to the output.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// XmlElementAttribute rather than an array attribute means the periods are written as
        /// repeated InventoryPeriod elements directly under this element, with no wrapping element;
        /// no namespace is given, so they take this class's Inv namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("InventoryPeriod")]
        public InventoryPeriodCollection InventoryPeriod
        {
            get
            {
                return this._inventoryPeriod;
            }
            set
            {
                this._inventoryPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryPeriod
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryPeriod
    {
        
        /// <summary>
        /// One inventory period: an identifier, a description, the time it covers and the items
        /// counted in it. PeriodID and Description carry no attribute, so they are written as
        /// Inv-namespace elements named after the properties, and a null string omits its element.
        /// </summary>
        private string _periodID;
        
        private string _description;
        
        /// <summary>
        /// DateTimeRange and Duration are independent references, and nothing here requires exactly
        /// one of them or keeps them consistent, so a period may carry either, both or neither.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Duration _duration;
        
        private InventoryItemCollection _inventoryItems;
        
        private System.Xml.XmlElement[] _any;

        public string PeriodID
        {
            get
            {
                return this._periodID;
            }
            set
            {
                this._periodID = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// The element keeps the name DateTimeRange but is qualified with the Common namespace, so
        /// a reader must look for it there and not in Inv.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange
        {
            get
            {
                return this._dateTimeRange;
            }
            set
            {
                this._dateTimeRange = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItemAttribute makes the serializer write an InventoryItems wrapper element with
        /// one child per item. IsNullable=false means null entries are skipped rather than written
        /// as nil elements. InventoryRequestedPeriod reuses the same collection type and attribute.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InventoryItemCollection InventoryItems
        {
            get
            {
                return this._inventoryItems;
            }
            set
            {
                this._inventoryItems = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for HoldingCost
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class HoldingCost
    {
        
        /// <summary>
        /// A holding cost amount with its unit and an optional range. Value is a double, so it has
        /// no null state: it defaults to 0 and, having no Specified flag, is always written.
        /// </summary>
        private double _value;
        
        /// <summary>
        /// The unit is free text and a null value omits the element.
        /// InventoryProperties.DefaultHoldingCostUOM holds a message-level unit, but this class
        /// never falls back to it.
        /// </summary>
        private string _unitOfMeasure;
        
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;

        /// <summary>
        /// Example: a HoldingCost created with only UnitOfMeasure set is written with a Value of 0,
        /// which a reader cannot tell apart from a real zero cost.
        /// </summary>
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
        
        public string UnitOfMeasure
        {
            get
            {
                return this._unitOfMeasure;
            }
            set
            {
                this._unitOfMeasure = value;
            }
        }
        
        /// <summary>
        /// The range type comes from the Common namespace and is written there; null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange NumericalQuantityRange
        {
            get
            {
                return this._numericalQuantityRange;
            }
            set
            {
                this._numericalQuantityRange = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for ClosingInventory
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class ClosingInventory
    {
        
        /// <summary>
        /// Quantities at the close of an item's period: a single volume, a single mass, named lists
        /// of each, a composition and material properties. TargetInventory and OpeningInventory
        /// declare the same fields and attributes but are separate types, so a change here does not
        /// reach them. Nothing ties which of volume or mass is filled to the item's
        /// MassOrVolumeBasis.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        /// <summary>
        /// The named lists use XmlArrayItemAttribute: each is written as a wrapper element named
        /// after the property in the Inv namespace, while its items are qualified with the Common
        /// namespace; IsNullable=false skips null entries.
        /// </summary>
        private NamedVolumeQuantities mNamedVolumeQuantities;
        
        private NamedMassQuantities mNamedMassQuantities;
        
        /// <summary>
        /// Composition is a single Common-namespace element, not a list.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        /// <summary>
        /// Like the named lists, material properties are wrapped under a MaterialProperties element
        /// whose children are Common-namespace items.
        /// </summary>
        private MaterialPropertyCollection _materialProperties;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity
        {
            get
            {
                return this._volumeQuantity;
            }
            set
            {
                this._volumeQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity
        {
            get
            {
                return this._massQuantity;
            }
            set
            {
                this._massQuantity = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public NamedVolumeQuantities NamedVolumeQuantities
        {
            get
            {
                return this.mNamedVolumeQuantities;
            }
            set
            {
                this.mNamedVolumeQuantities = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public NamedMassQuantities NamedMassQuantities
        {
            get
            {
                return this.mNamedMassQuantities;
            }
            set
            {
                this.mNamedMassQuantities = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition
        {
            get
            {
                return this._materialComposition;
            }
            set
            {
                this._materialComposition = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties
        {
            get
            {
                return this._materialProperties;
            }
            set
            {
                this._materialProperties = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for TargetInventory
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class TargetInventory
    {
        
        /// <summary>
        /// Desired quantities for an item, with exactly the same members, element names and
        /// namespaces as ClosingInventory; the element name in the XML is what tells the three
        /// snapshots apart.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        /// <summary>
        /// Wrapper elements stay in Inv while their items are Common; a null list writes no wrapper
        /// at all, not an empty one.
        /// </summary>
        private NamedVolumeQuantities mNamedVolumeQuantities;
        
        private NamedMassQuantities mNamedMassQuantities;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        /// <summary>
        /// Null entries in this collection are skipped on write because of IsNullable=false.
        /// </summary>
        private MaterialPropertyCollection _materialProperties;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity
        {
            get
            {
                return this._volumeQuantity;
            }
            set
            {
                this._volumeQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity
        {
            get
            {
                return this._massQuantity;
            }
            set
            {
                this._massQuantity = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public NamedVolumeQuantities NamedVolumeQuantities
        {
            get
            {
                return this.mNamedVolumeQuantities;
            }
            set
            {
                this.mNamedVolumeQuantities = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public NamedMassQuantities NamedMassQuantities
        {
            get
            {
                return this.mNamedMassQuantities;
            }
            set
            {
                this.mNamedMassQuantities = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition
        {
            get
            {
                return this._materialComposition;
            }
            set
            {
                this._materialComposition = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties
        {
            get
            {
                return this._materialProperties;
            }
            set
            {
                this._materialProperties = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for OpeningInventory
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class OpeningInventory
    {
        
        /// <summary>
        /// Quantities at the start of an item's period, shaped like ClosingInventory and
        /// TargetInventory. Each member is an independent optional reference; an instance with
        /// every member null is still written as an empty OpeningInventory element when the item
        /// refers to it.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity _volumeQuantity;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MassQuantity _massQuantity;
        
        /// <summary>
        /// The volume and mass lists are both allowed at once, and nothing checks that their totals
        /// agree with VolumeQuantity or MassQuantity.
        /// </summary>
        private NamedVolumeQuantities mNamedVolumeQuantities;
        
        private NamedMassQuantities mNamedMassQuantities;
        
        private Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition _materialComposition;
        
        private MaterialPropertyCollection _materialProperties;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.VolumeQuantity VolumeQuantity
        {
            get
            {
                return this._volumeQuantity;
            }
            set
            {
                this._volumeQuantity = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MassQuantity MassQuantity
        {
            get
            {
                return this._massQuantity;
            }
            set
            {
                this._massQuantity = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public NamedVolumeQuantities NamedVolumeQuantities
        {
            get
            {
                return this.mNamedVolumeQuantities;
            }
            set
            {
                this.mNamedVolumeQuantities = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public NamedMassQuantities NamedMassQuantities
        {
            get
            {
                return this.mNamedMassQuantities;
            }
            set
            {
                this.mNamedMassQuantities = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.MaterialComposition MaterialComposition
        {
            get
            {
                return this._materialComposition;
            }
            set
            {
                this._materialComposition = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
        public MaterialPropertyCollection MaterialProperties
        {
            get
            {
                return this._materialProperties;
            }
            set
            {
                this._materialProperties = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryItem
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryItem
    {
        
        /// <summary>
        /// One material at one location within a period, with its opening, target and closing
        /// snapshots and its holding cost. MaterialID and LocationID are plain strings; null omits
        /// them, and nothing here requires either to be present or unique within a collection.
        /// </summary>
        private string _materialID;
        
        private string _locationID;

        /// <summary>
        /// An enum cannot be null, so the serializer relies on MassOrVolumeBasisSpecified: while it
        /// is false the element is left out even if a basis was assigned, and when the element is
        /// read the serializer sets the flag to true.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _massOrVolumeBasis;

        /// <summary>
        /// Code building a message must set this to true or the basis is dropped on write. Example:
        /// setting MassOrVolumeBasis alone yields XML with no MassOrVolumeBasis element; setting
        /// both writes it.
        /// </summary>
        private bool _massOrVolumeBasisSpecified;

        private string _comment;

        /// <summary>
        /// Although MaterialLotID is a string, it also has a Specified flag, and the serializer
        /// honours that flag for any member type: with MaterialLotIDSpecified false the lot ID is
        /// not written even when non-null, unlike Comment, which is written whenever it is
        /// non-null.
        /// </summary>
        private string _materialLotID;

        private bool _materialLotIDSpecified;

        /// <summary>
        /// The three snapshots and the holding cost have no XmlElementAttribute, so they are
        /// written in the Inv namespace under their property names; a null snapshot leaves its
        /// element out.
        /// </summary>
        private OpeningInventory _openingInventory;

        private TargetInventory _targetInventory;

        private ClosingInventory _closingInventory;

        private HoldingCost _holdingCost;
        
        /// <summary>
        /// The modification status type comes from the Common namespace and is written there.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus _modificationStatus;

        public string MaterialID
        {
            get
            {
                return this._materialID;
            }
            set
            {
                this._materialID = value;
            }
        }
        
        public string LocationID
        {
            get
            {
                return this._locationID;
            }
            set
            {
                this._locationID = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType MassOrVolumeBasis
        {
            get
            {
                return this._massOrVolumeBasis;
            }
            set
            {
                this._massOrVolumeBasis = value;
            }
        }

        /// <summary>
        /// XmlIgnoreAttribute keeps the flag itself out of the XML. Its name, the member name
        /// followed by Specified, is what links it to MassOrVolumeBasis, so renaming either side
        /// breaks that link.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MassOrVolumeBasisSpecified
        {
            get
            {
                return this._massOrVolumeBasisSpecified;
            }
            set
            {
                this._massOrVolumeBasisSpecified = value;
            }
        }

        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                this._comment = value;
            }
        }
        
        public string MaterialLotID
        {
            get
            {
                return this._materialLotID;
            }
            set
            {
                this._materialLotID = value;
            }
        }

        /// <summary>
        /// Same naming link as MassOrVolumeBasisSpecified; after a read it is true only when a
        /// MaterialLotID element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialLotIDSpecified
        {
            get
            {
                return this._materialLotIDSpecified;
            }
            set
            {
                this._materialLotIDSpecified = value;
            }
        }

        public OpeningInventory OpeningInventory
        {
            get
            {
                return this._openingInventory;
            }
            set
            {
                this._openingInventory = value;
            }
        }

        public TargetInventory TargetInventory
        {
            get
            {
                return this._targetInventory;
            }
            set
            {
                this._targetInventory = value;
            }
        }

        public ClosingInventory ClosingInventory
        {
            get
            {
                return this._closingInventory;
            }
            set
            {
                this._closingInventory = value;
            }
        }

        public HoldingCost HoldingCost
        {
            get
            {
                return this._holdingCost;
            }
            set
            {
                this._holdingCost = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ModificationStatus ModificationStatus
        {
            get
            {
                return this._modificationStatus;
            }
            set
            {
                this._modificationStatus = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryInformation
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryInformation
    {
        
        /// <summary>
        /// Top level of an information message: the shared header plus the inventory body. Both are
        /// plain references; neither has to be set before serializing, and a null one is simply
        /// omitted.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private InventoryInformationBody _inventoryInformationBody;

        /// <summary>
        /// The header is qualified with the Header namespace while the body stays in Inv, so a
        /// reader must match both namespaces to find them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }
        
        public InventoryInformationBody InventoryInformationBody
        {
            get
            {
                return this._inventoryInformationBody;
            }
            set
            {
                this._inventoryInformationBody = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryInformationBody
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryInformationBody
    {
        
        /// <summary>
        /// Splits the message into message-wide properties and the period details; either may be
        /// null.
        /// </summary>
        private InventoryInformationProperties _inventoryInformationProperties;
        
        private InventoryInformationDetails _inventoryInformationDetails;

        public InventoryInformationProperties InventoryInformationProperties
        {
            get
            {
                return this._inventoryInformationProperties;
            }
            set
            {
                this._inventoryInformationProperties = value;
            }
        }
        
        public InventoryInformationDetails InventoryInformationDetails
        {
            get
            {
                return this._inventoryInformationDetails;
            }
            set
            {
                this._inventoryInformationDetails = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryInformationProperties
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryInformationProperties
    {
        
        /// <summary>
        /// Message-wide context: the business context from the Common namespace and the
        /// InventoryProperties defaults. InventoryResponseProperties has the same members and
        /// reuses the same InventoryProperties type.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
        
        private InventoryProperties _inventoryProperties;
        
        /// <summary>
        /// Catches unmatched children of the properties element, as the other Any arrays do.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext
        {
            get
            {
                return this._businessContext;
            }
            set
            {
                this._businessContext = value;
            }
        }
        
        public InventoryProperties InventoryProperties
        {
            get
            {
                return this._inventoryProperties;
            }
            set
            {
                this._inventoryProperties = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryProperties
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryProperties
    {
        
        /// <summary>
        /// Message-level defaults: a mass-or-volume basis and units for duration, volume, mass,
        /// composition and holding cost. The class only stores these values; it neither validates
        /// unit names nor applies them to items.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType _defaultMassOrVolumeBasis;
        
    	/// <summary>
    	/// Same Specified pattern as InventoryItem: DefaultMassOrVolumeBasis is written only while
    	/// this flag is true, and reading the element sets it to true.
    	/// </summary>
    	private bool _defaultMassOrVolumeBasisSpecified;

    	/// <summary>
    	/// Each default unit is an optional string element; a null value omits it.
    	/// </summary>
    	private string _defaultDurationUOM;
        
        private string _defaultVolumeQuantityUOM;
        
        private string _defaultMassQuantityUOM;
        
        private string _defaultCompositionUOM;
        
        private string _defaultHoldingCostUOM;
        
        /// <summary>
        /// Unknown children of InventoryProperties are kept here, so extra defaults in the input
        /// are written back unchanged.
        /// </summary>
        private System.Xml.XmlElement[] _any;

        public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType DefaultMassOrVolumeBasis
        {
            get
            {
                return this._defaultMassOrVolumeBasis;
            }
            set
            {
                this._defaultMassOrVolumeBasis = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultMassOrVolumeBasisSpecified
        {
            get
            {
                return this._defaultMassOrVolumeBasisSpecified;
            }
            set
            {
                this._defaultMassOrVolumeBasisSpecified = value;
            }
        }

        public string DefaultDurationUOM
        {
            get
            {
                return this._defaultDurationUOM;
            }
            set
            {
                this._defaultDurationUOM = value;
            }
        }
        
        public string DefaultVolumeQuantityUOM
        {
            get
            {
                return this._defaultVolumeQuantityUOM;
            }
            set
            {
                this._defaultVolumeQuantityUOM = value;
            }
        }
        
        public string DefaultMassQuantityUOM
        {
            get
            {
                return this._defaultMassQuantityUOM;
            }
            set
            {
                this._defaultMassQuantityUOM = value;
            }
        }
        
        public string DefaultCompositionUOM
        {
            get
            {
                return this._defaultCompositionUOM;
            }
            set
            {
                this._defaultCompositionUOM = value;
            }
        }
        
        public string DefaultHoldingCostUOM
        {
            get
            {
                return this._defaultHoldingCostUOM;
            }
            set
            {
                this._defaultHoldingCostUOM = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryRequestDetails
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryRequestDetails
    {
        
        /// <summary>
        /// The periods a request asks for, typed with the Common RequestedPeriodCollection rather
        /// than an Inv type; responses answer with InventoryRequestedPeriod, which also carries
        /// items and a data quality record.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection _requestedPeriod;
        
        private System.Xml.XmlElement[] _any;

        /// <summary>
        /// Flattened like InventoryPeriod: each requested period is written as a RequestedPeriod
        /// element directly under this one, qualified with the Common namespace, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestedPeriod", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection RequestedPeriod
        {
            get
            {
                return this._requestedPeriod;
            }
            set
            {
                this._requestedPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryResponseBody
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryResponseBody
    {
        
        /// <summary>
        /// Response counterpart of InventoryInformationBody: message-wide properties plus details,
        /// where the details answer the requested periods.
        /// </summary>
        private InventoryResponseProperties _inventoryResponseProperties;
        
        private InventoryResponseDetails _inventoryResponseDetails;

        public InventoryResponseProperties InventoryResponseProperties
        {
            get
            {
                return this._inventoryResponseProperties;
            }
            set
            {
                this._inventoryResponseProperties = value;
            }
        }
        
        public InventoryResponseDetails InventoryResponseDetails
        {
            get
            {
                return this._inventoryResponseDetails;
            }
            set
            {
                this._inventoryResponseDetails = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryResponseProperties
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryResponseProperties
    {
        
        /// <summary>
        /// Same members and attributes as InventoryInformationProperties but kept as its own type,
        /// so the two must be changed together if they are to stay alike.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext _businessContext;
        
        private InventoryProperties _inventoryProperties;
        
        private System.Xml.XmlElement[] _any;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext
        {
            get
            {
                return this._businessContext;
            }
            set
            {
                this._businessContext = value;
            }
        }
        
        public InventoryProperties InventoryProperties
        {
            get
            {
                return this._inventoryProperties;
            }
            set
            {
                this._inventoryProperties = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryResponseDetails
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryResponseDetails
    {
        
        /// <summary>
        /// Returned periods are written as repeated InventoryRequestedPeriod elements in the Inv
        /// namespace with no wrapper, the same way InventoryInformationDetails writes
        /// InventoryPeriod.
        /// </summary>
        private InventoryRequestedPeriodCollection _inventoryRequestedPeriod;
        
        private System.Xml.XmlElement[] _any;

        [System.Xml.Serialization.XmlElementAttribute("InventoryRequestedPeriod")]
        public InventoryRequestedPeriodCollection InventoryRequestedPeriod
        {
            get
            {
                return this._inventoryRequestedPeriod;
            }
            set
            {
                this._inventoryRequestedPeriod = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryRequestedPeriod
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryRequestedPeriod
    {
        
        /// <summary>
        /// A period as returned in a response: the members of InventoryPeriod plus a
        /// DataQualityRecord, declared between Duration and InventoryItems.
        /// </summary>
        private string _periodID;
        
        private string _description;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Duration _duration;
        
        /// <summary>
        /// Quality information for the period's data, from the Common namespace; null omits it.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        private InventoryItemCollection _inventoryItems;
        
        private System.Xml.XmlElement[] _any;

        public string PeriodID
        {
            get
            {
                return this._periodID;
            }
            set
            {
                this._periodID = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange
        {
            get
            {
                return this._dateTimeRange;
            }
            set
            {
                this._dateTimeRange = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this._duration = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return this._dataQualityRecord;
            }
            set
            {
                this._dataQualityRecord = value;
            }
        }
        
        /// <summary>
        /// Uses the same InventoryItemCollection and wrapping as InventoryPeriod.InventoryItems, so
        /// item handling can be shared between information messages and responses.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InventoryItemCollection InventoryItems
        {
            get
            {
                return this._inventoryItems;
            }
            set
            {
                this._inventoryItems = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this._any;
            }
            set
            {
                this._any = value;
            }
        }
    }
    
    /// <summary>
    /// Top level of a request message: header plus request body, the same shape as
    /// InventoryInformation. Like every class here it is marked as an XML root in the Inv
    /// namespace, so it can be serialized on its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryRequest
    {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private InventoryRequestBody _inventoryRequestBody;

        /// <summary>
        /// Only the header is moved into the Header namespace; the body element stays in Inv.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return this._bPDHeader;
            }
            set
            {
                this._bPDHeader = value;
            }
        }
        
        public InventoryRequestBody InventoryRequestBody
        {
            get
            {
                return this._inventoryRequestBody;
            }
            set
            {
                this._inventoryRequestBody = value;
            }
        }
    }

    /// <summary>
    /// The DTO class for InventoryRequestBody
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Inv", IsNullable=false)]
    public class InventoryRequestBody
    {
        
        /// <summary>
        /// The property name InventoyRequestProperties becomes the element name, so renaming the
        /// property changes the XML that readers must expect.
        /// </summary>
        private InventoyRequestProperties _InventoyRequestProperties;
        
        /// <summary>
        /// The details carry the requested periods; null omits them.
        /// </summary>
        private InventoryRequestDetails _inventoryRequestDetails;

        public InventoyRequestProperties InventoyRequestProperties
        {
            get
            {
                return this._InventoyRequestProperties;
            }
            set
            {
                this._InventoyRequestProperties = value;
            }
        }

        public InventoryRequestDetails InventoryRequestDetails
        {
            get
            {
                return this._inventoryRequestDetails;
            }
            set
            {
                this._inventoryRequestDetails = value;
            }
        }
    }
}
