/*
 * Defines XmlSerializer data classes for process item messages in the PrcItm namespace. Envelope
 * classes pair a header bound in the Header namespace with a body, each body pairs a properties
 * part with a details part, and details parts hold collections of items or groups. Every class
 * only stores fields behind get/set properties, with no logic or validation, so the XML shape
 * comes entirely from the attributes: root and type names, namespace overrides for Common and
 * Header members, array-item settings on collections, and Any members that catch unmatched
 * elements. Objects are filled by deserializing or by setting properties in any order before
 * serializing.
 */
using System.Xml.Serialization;
using System;
using System.Xml;

#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrcItm {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemProperty {
        
        /// <summary>
        /// Holds one property of a process item. Both XmlRoot and XmlType name the PrcItm
        /// namespace, so the class can be serialized as a document root named ProcessItemProperty
        /// and, when nested, its plain string members are PrcItm-qualified. Unlike most classes
        /// here it has no Any member, so child elements it does not declare are discarded when XML
        /// is read into it and cannot be written back out.
        /// </summary>
        private string _propertyID;
        
        /// <summary>
        /// A null string writes no Description element, while an empty string writes an empty one;
        /// reading an absent element leaves the field null.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// DataQualityRecord and ValueList are bound with an XmlElement override to the Common
        /// namespace, so their child elements must carry the Common URI rather than PrcItm. An
        /// element with the right local name in the wrong namespace does not bind, and the field
        /// stays null.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        private Belnelia.EnterpriseConnect.BPD.Common.ValueList _valueList;
        
        /// <remarks/>
        public string PropertyID
        {
            get
            {
                return _propertyID;
            }
            set
            {
                _propertyID = value;
            }
        }
        
        /// <remarks/>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return _dataQualityRecord;
            }
            set
            {
                _dataQualityRecord = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ValueList ValueList
        {
            get
            {
                return _valueList;
            }
            set
            {
                _valueList = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemUpdateResponseDetails {
        
        /// <summary>
        /// Details part of an update response: a wrapped collection of per-item results plus
        /// extension elements. XmlArrayItem makes ProcessItemUpdateResults a wrapper element with
        /// one child per entry, and IsNullable=false means a null entry is not written as an
        /// xsi:nil element. A null collection writes no wrapper at all.
        /// </summary>
        private ProcessItemUpdateResultCollection _processItemUpdateResults;
        
        /// <summary>
        /// Any gathers every child element that no declared member matches, including known names
        /// in unexpected namespaces, and writes them back on serialization, so extra content
        /// survives a read-then-write round trip. A null array writes nothing.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public ProcessItemUpdateResultCollection ProcessItemUpdateResults
        {
            get
            {
                return _processItemUpdateResults;
            }
            set
            {
                _processItemUpdateResults = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                // Returns the stored array itself, so editing its entries changes what this object
                // serializes.
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemUpdateResult {
        
        /// <summary>
        /// One entry of an update result: an item identifier written as a PrcItm-qualified ItemID
        /// element, an optional quality record in the Common namespace, and extension elements. The
        /// class does not check that ItemID is present or non-empty; a null ID simply omits the
        /// element.
        /// </summary>
        private string _itemID;
        
        /// <summary>
        /// Bound to the Common namespace by the override on its property; leaving it null writes no
        /// element, so a result can exist without any quality record.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        /// <summary>
        /// Holds unmatched child elements of the result element so they are kept when the object is
        /// written again.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string ItemID
        {
            get
            {
                return _itemID;
            }
            set
            {
                _itemID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return _dataQualityRecord;
            }
            set
            {
                _dataQualityRecord = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemUpdateResponseProperties {
        
        /// <summary>
        /// Properties part of an update response. DataUpdatedDateTime has no namespace override, so
        /// although its type belongs to the Common group its element is written in the PrcItm
        /// namespace of this class, while ProcessItemDataSource and DataQualityRecord are written
        /// in the Common namespace. Keeping that split matters when editing: moving a namespace
        /// makes existing documents stop binding those members.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _dataUpdatedDateTime;
        
        /// <summary>
        /// Serialized under the Common namespace through the XmlElement override on its property; a
        /// missing element reads back as null.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        /// <summary>
        /// Stored as a plain string; nothing in this class splits or joins item IDs with it. Null
        /// omits the ItemIDSeparator element and an empty string writes an empty one, which are
        /// different on the wire.
        /// </summary>
        private string _itemIDSeparator;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        /// <summary>
        /// Collects unmatched children of the properties element; a known element placed in the
        /// wrong namespace lands here instead of in its typed member.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType DataUpdatedDateTime
        {
            get
            {
                return _dataUpdatedDateTime;
            }
            set
            {
                _dataUpdatedDateTime = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return _processItemDataSource;
            }
            set
            {
                _processItemDataSource = value;
            }
        }
        
        /// <remarks/>
        public string ItemIDSeparator
        {
            get
            {
                return _itemIDSeparator;
            }
            set
            {
                _itemIDSeparator = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return _dataQualityRecord;
            }
            set
            {
                _dataQualityRecord = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class RequestedProcessItems {
        
        /// <summary>
        /// XmlElement("ItemID") on a string array writes each entry as a repeated ItemID element
        /// directly inside RequestedProcessItems, with no wrapper. For example an array of two IDs
        /// produces two sibling ItemID elements; reading gathers all ItemID children back into the
        /// array, and a null array writes no ItemID elements.
        /// </summary>
        private string[] _itemID;
        /// <summary>
        /// Catches any child of RequestedProcessItems other than ItemID, so extra request data
        /// passes through unchanged.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemID")]
        public string[] ItemID
        {
            get
            {
                // Hands out the stored array rather than a copy, so a caller that changes an entry
                // changes the request this object will serialize.
                return this._itemID;
            }
            set
            {
                this._itemID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemRequestProperties {
        /// <summary>
        /// Options for a process item read request: data source in the Common namespace, a
        /// separator string, the ExcludeUOMIDs flag and extension elements. It is the only
        /// properties class here with ExcludeUOMIDs; the other request properties classes carry
        /// just the source, separator and Any.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;

        /// <summary>
        /// Null omits the ItemIDSeparator element; the class applies no default separator.
        /// </summary>
        private string _itemIDSeparator;
        /// <summary>
        /// Receives unmatched child elements of the request properties element for round-tripping.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        /// <summary>
        /// The bool has no attribute, so it serializes as an ExcludeUOMIDs element in the PrcItm
        /// namespace. As a value type with no Specified or ShouldSerialize member it is always
        /// written, as false when never set, and a request that omits the element reads back as
        /// false.
        /// </summary>
        private bool mExcludeUOMIDs;

        /// <summary>
        /// Source of process data
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return _processItemDataSource;
            }
            set
            {
                _processItemDataSource = value;
            }
        }
        /// <summary>
        /// String that separates words in a process item ID.
        /// </summary>
        public string ItemIDSeparator
        {
            get
            {
                return _itemIDSeparator;
            }
            set
            {
                _itemIDSeparator = value;
            }
        }
        /// <summary>
        /// Set to true to exclude UOM IDs in ECBPD result.
        /// </summary>
        public bool ExcludeUOMIDs
        {
            get
            {
                // Returns the stored flag with no defaulting logic, so false is indistinguishable
                // from the element being absent in the request.
                return mExcludeUOMIDs;
            }
            set
            {
                mExcludeUOMIDs = value;
            }
        }
        /// <summary>
        /// Allows passing extra elements not yet documented in the schema.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemInformation {
        
        /// <summary>
        /// Top-level information message pairing a header with a body. The header element is bound
        /// in the Header namespace while the body element is PrcItm-qualified. With no Any member,
        /// child elements matching neither are dropped on reading. Either part may be null, and a
        /// null part is omitted from the output.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        /// <summary>
        /// The body element carries no namespace override, so it must appear in the PrcItm
        /// namespace of this class to bind.
        /// </summary>
        private ProcessItemInformationBody _processItemInformationBody;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return _bPDHeader;
            }
            set
            {
                _bPDHeader = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemInformationBody ProcessItemInformationBody
        {
            get
            {
                return _processItemInformationBody;
            }
            set
            {
                _processItemInformationBody = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemInformationBody {
        
        /// <summary>
        /// Body of the information message, holding a properties part and a details part. Neither
        /// member has a namespace override, so both elements are PrcItm-qualified; like every body
        /// class here it has no Any member, so unknown children of a body element are not kept.
        /// </summary>
        private ProcessItemInformationProperties _processItemInformationProperties;
        
        private ProcessItemInformationDetails _processItemInformationDetails;
        
        /// <remarks/>
        public ProcessItemInformationProperties ProcessItemInformationProperties
        {
            get
            {
                return _processItemInformationProperties;
            }
            set
            {
                _processItemInformationProperties = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemInformationDetails ProcessItemInformationDetails
        {
            get
            {
                return _processItemInformationDetails;
            }
            set
            {
                _processItemInformationDetails = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemInformationProperties {
        
        /// <summary>
        /// DataAcquiredDateTime has no namespace override, so its element is written in the PrcItm
        /// namespace even though its type is from the Common group; ProcessItemDataSource and
        /// DataQualityRecord below are Common-qualified. Mixing these up makes a document
        /// deserialize with null members rather than fail.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _dataAcquiredDateTime;
        
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        /// <summary>
        /// Kept as an opaque string; a null value writes no element.
        /// </summary>
        private string _itemIDSeparator;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        /// <summary>
        /// Collects any child element that the four declared members do not match.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType DataAcquiredDateTime
        {
            get
            {
                return _dataAcquiredDateTime;
            }
            set
            {
                _dataAcquiredDateTime = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return _processItemDataSource;
            }
            set
            {
                _processItemDataSource = value;
            }
        }
        
        /// <remarks/>
        public string ItemIDSeparator
        {
            get
            {
                return _itemIDSeparator;
            }
            set
            {
                _itemIDSeparator = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return _dataQualityRecord;
            }
            set
            {
                _dataQualityRecord = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemInformationDetails {
        
        /// <summary>
        /// ProcessItemGroups serializes as a wrapper element named after the property with one
        /// child per collection entry; with IsNullable=false on the item setting, null entries are
        /// not written as xsi:nil elements. An empty collection writes an empty wrapper, while a
        /// null collection writes none.
        /// </summary>
        private ProcessItemGroupCollection _processItemGroups;
        
        /// <summary>
        /// Keeps unmatched children of the details element, placed alongside the ProcessItemGroups
        /// wrapper.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public ProcessItemGroupCollection ProcessItemGroups
        {
            get
            {
                return _processItemGroups;
            }
            set
            {
                _processItemGroups = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemGroup {
        
        /// <summary>
        /// One group: an identifier, an optional quality record, a nested item collection and
        /// extension elements. GroupID is a plain PrcItm-qualified string; the class does not
        /// require it or check it for uniqueness among groups.
        /// </summary>
        private string _groupID;
        
        /// <summary>
        /// Bound to the Common namespace by its property's override; null leaves out the element.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        /// <summary>
        /// ProcessItems is itself a wrapped collection, so a group carrying items adds a
        /// ProcessItems wrapper inside the group element, giving two levels of array wrapping below
        /// ProcessItemGroups in the details element.
        /// </summary>
        private ProcessItemCollection _processItems;
        
        /// <summary>
        /// Holds unmatched children of a group element so they survive re-serialization.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
        {
            get
            {
                return _dataQualityRecord;
            }
            set
            {
                _dataQualityRecord = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public ProcessItemCollection ProcessItems
        {
            get
            {
                return _processItems;
            }
            set
            {
                _processItems = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemRequestBody {
        
        /// <summary>
        /// Body of a process item read request: the properties part carries the data source,
        /// separator and ExcludeUOMIDs, and the details part carries the requested items. Both are
        /// optional references, so an object with neither set serializes as an empty body element.
        /// </summary>
        private ProcessItemRequestProperties _processItemRequestProperties;
        
        /// <summary>
        /// A null details part omits the element entirely; no empty details element is created.
        /// </summary>
        private ProcessItemRequestDetails _processItemRequestDetails;
        
        /// <remarks/>
        public ProcessItemRequestProperties ProcessItemRequestProperties
        {
            get
            {
                return _processItemRequestProperties;
            }
            set
            {
                _processItemRequestProperties = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemRequestDetails ProcessItemRequestDetails
        {
            get
            {
                return _processItemRequestDetails;
            }
            set
            {
                _processItemRequestDetails = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemRequestDetails {
        
        /// <summary>
        /// Here RequestedProcessItems is a collection with XmlArrayItem, giving a
        /// RequestedProcessItems wrapper whose children are collection entries.
        /// ProcessItemPropertyRequestDetails uses the same element name for the
        /// RequestedProcessItems class, whose children are bare ItemID strings, so the two shapes
        /// are not interchangeable.
        /// </summary>
        private RequestedProcessItemCollection _requestedProcessItems;
        
        /// <summary>
        /// Catches unmatched children of the request details element, kept beside the
        /// RequestedProcessItems wrapper.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public RequestedProcessItemCollection RequestedProcessItems
        {
            get
            {
                return _requestedProcessItems;
            }
            set
            {
                _requestedProcessItems = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class RequestedProcessItem {
        
        /// <summary>
        /// One requested item: an identifier plus an optional property selection. When
        /// RequestedProcessItemProperties is null its element is omitted; what that means to the
        /// receiver is not decided in this class.
        /// </summary>
        private string _itemID;
        
        /// <summary>
        /// Nested without a namespace override, so the element is PrcItm-qualified and carries a
        /// flat list of PropertyID strings.
        /// </summary>
        private RequestedProcessItemProperties _requestedProcessItemProperties;
        
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string ItemID
        {
            get
            {
                return _itemID;
            }
            set
            {
                _itemID = value;
            }
        }
        
        /// <remarks/>
        public RequestedProcessItemProperties RequestedProcessItemProperties
        {
            get
            {
                return _requestedProcessItemProperties;
            }
            set
            {
                _requestedProcessItemProperties = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class RequestedProcessItemProperties {
        
        /// <summary>
        /// Each PropertyID entry becomes a sibling PropertyID element with no wrapper; for example
        /// entries "A" and "B" give two PropertyID elements, and reading collects all PropertyID
        /// children back into the array in document order. Duplicates are kept as written, since
        /// nothing here removes them.
        /// </summary>
        private string[] _propertyID;
        
        /// <summary>
        /// Keeps unmatched children of the property selection element.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PropertyID")]
        public string[] PropertyID
        {
            get
            {
                // Returns the stored array itself, not a copy, so edits to entries change the
                // serialized request.
                return this._propertyID;
            }
            set
            {
                this._propertyID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class RequestedProcessItemGroups {
        
        /// <summary>
        /// Same flat pattern as RequestedProcessItems but for groups: each GroupID entry is written
        /// as a repeated GroupID element directly inside RequestedProcessItemGroups, with no
        /// wrapper, and a null array writes none.
        /// </summary>
        private string[] _groupID;
        /// <summary>
        /// Catches any child element other than GroupID.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupID")]
        public string[] GroupID
        {
            get
            {
                return this._groupID;
            }
            set
            {
                this._groupID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemGroupResponseDetails {
        
        /// <summary>
        /// Same shape as ProcessItemInformationDetails, a wrapped ProcessItemGroups collection plus
        /// extension elements, but a separate class, so its root element name is
        /// ProcessItemGroupResponseDetails and changes to one class are not carried into the other.
        /// </summary>
        private ProcessItemGroupCollection _processItemGroups;
        
        /// <summary>
        /// Holds unmatched children of the group response details element.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public ProcessItemGroupCollection ProcessItemGroups
        {
            get
            {
                return _processItemGroups;
            }
            set
            {
                _processItemGroups = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemResponse {
        
        /// <summary>
        /// Top-level response to a process item read: a Header-namespace header and a PrcItm body.
        /// There is no Any member, so unknown children of the response element are dropped on
        /// reading, and null parts are left out when writing.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        /// <summary>
        /// PrcItm-qualified body element; a null value produces a response with only a header.
        /// </summary>
        private ProcessItemResponseBody _processItemResponseBody;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return _bPDHeader;
            }
            set
            {
                _bPDHeader = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemResponseBody ProcessItemResponseBody
        {
            get
            {
                return _processItemResponseBody;
            }
            set
            {
                _processItemResponseBody = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemResponseBody {
        
        /// <summary>
        /// Response body pairing a properties part and a details part, both PrcItm-qualified; no
        /// element outside these two is kept.
        /// </summary>
        private ProcessItemResponseProperties _processItemResponseProperties;
        
        /// <summary>
        /// Null omits the details element, so a response can carry properties with no returned
        /// items.
        /// </summary>
        private ProcessItemResponseDetails _processItemResponseDetails;
        
        /// <remarks/>
        public ProcessItemResponseProperties ProcessItemResponseProperties
        {
            get
            {
                return _processItemResponseProperties;
            }
            set
            {
                _processItemResponseProperties = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemResponseDetails ProcessItemResponseDetails
        {
            get
            {
                return _processItemResponseDetails;
            }
            set
            {
                _processItemResponseDetails = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemResponseDetails {
        
        /// <summary>
        /// The wrapper element is named ReturnedProcessItems after this property, even though its
        /// type is the same ProcessItemCollection used by ProcessItemGroup.ProcessItems; the
        /// wrapper name comes from the property, not the type, so renaming the property changes the
        /// XML.
        /// </summary>
        private ProcessItemCollection _returnedProcessItems;
        
        /// <summary>
        /// Keeps unmatched children of the response details element next to the
        /// ReturnedProcessItems wrapper.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
        public ProcessItemCollection ReturnedProcessItems
        {
            get
            {
                return _returnedProcessItems;
            }
            set
            {
                _returnedProcessItems = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemUpdateResponseBody {
        
        /// <summary>
        /// Body of an update response: a properties part carrying the update timestamp, source,
        /// separator and quality record, and a details part carrying per-item results.
        /// </summary>
        private ProcessItemUpdateResponseProperties _processItemUpdateResponseProperties;
        
        /// <summary>
        /// A null details part writes no element, so a response can report properties without any
        /// per-item results.
        /// </summary>
        private ProcessItemUpdateResponseDetails _processItemUpdateResponseDetails;
        
        /// <remarks/>
        public ProcessItemUpdateResponseProperties ProcessItemUpdateResponseProperties
        {
            get
            {
                return _processItemUpdateResponseProperties;
            }
            set
            {
                _processItemUpdateResponseProperties = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemUpdateResponseDetails ProcessItemUpdateResponseDetails
        {
            get
            {
                return _processItemUpdateResponseDetails;
            }
            set
            {
                _processItemUpdateResponseDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemPropertyRequestProperties {
        
        /// <summary>
        /// Same members as ProcessItemUpdateRequestProperties and
        /// ProcessItemGroupRequestProperties, without the ExcludeUOMIDs flag of
        /// ProcessItemRequestProperties. Each is a separate type with its own root element name, so
        /// a document serialized from one cannot be deserialized as another.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        /// <summary>
        /// Null omits the element; the string is carried as given.
        /// </summary>
        private string _itemIDSeparator;
        
        /// <summary>
        /// Collects unmatched children of the property request properties element.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return _processItemDataSource;
            }
            set
            {
                _processItemDataSource = value;
            }
        }
        
        /// <remarks/>
        public string ItemIDSeparator
        {
            get
            {
                return _itemIDSeparator;
            }
            set
            {
                _itemIDSeparator = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemUpdateResponse {

        /// <summary>
        /// Top-level update response: a Header-namespace header and a PrcItm body. With no Any
        /// member, unexpected children of the root element are dropped when read.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;

        /// <summary>
        /// Body element bound in PrcItm; a null value writes only the header.
        /// </summary>
        private ProcessItemUpdateResponseBody _processItemUpdateResponseBody;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader
        {
            get
            {
                return _bPDHeader;
            }
            set
            {
                _bPDHeader = value;
            }
        }

        /// <remarks/>
        public ProcessItemUpdateResponseBody ProcessItemUpdateResponseBody
        {
            get
            {
                return _processItemUpdateResponseBody;
            }
            set
            {
                _processItemUpdateResponseBody = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemUpdateRequestProperties {
        
        /// <summary>
        /// Options for an update request: data source in the Common namespace, separator string and
        /// extension elements, with no ExcludeUOMIDs flag.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        private string _itemIDSeparator;
        
        /// <summary>
        /// Keeps unmatched children of the update request properties element.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return _processItemDataSource;
            }
            set
            {
                _processItemDataSource = value;
            }
        }
        
        /// <remarks/>
        public string ItemIDSeparator
        {
            get
            {
                return _itemIDSeparator;
            }
            set
            {
                _itemIDSeparator = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemGroupRequestProperties {
        
        /// <summary>
        /// Options for a group request, with the same three members as the other request properties
        /// classes apart from ProcessItemRequestProperties; its root element name is
        /// ProcessItemGroupRequestProperties.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        private string _itemIDSeparator;
        
        /// <summary>
        /// Holds any child element that the source and separator members do not match.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource
        {
            get
            {
                return _processItemDataSource;
            }
            set
            {
                _processItemDataSource = value;
            }
        }
        
        /// <remarks/>
        public string ItemIDSeparator
        {
            get
            {
                return _itemIDSeparator;
            }
            set
            {
                _itemIDSeparator = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemPropertyRequestBody {
        
        /// <summary>
        /// Body of a property request: a properties part with source and separator, and a details
        /// part listing the items whose properties are requested.
        /// </summary>
        private ProcessItemPropertyRequestProperties _processItemPropertyRequestProperties;
        
        /// <summary>
        /// A null details part omits the element, leaving a request that names no items.
        /// </summary>
        private ProcessItemPropertyRequestDetails _processItemPropertyRequestDetails;
        
        /// <remarks/>
        public ProcessItemPropertyRequestProperties ProcessItemPropertyRequestProperties
        {
            get
            {
                return _processItemPropertyRequestProperties;
            }
            set
            {
                _processItemPropertyRequestProperties = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemPropertyRequestDetails ProcessItemPropertyRequestDetails
        {
            get
            {
                return _processItemPropertyRequestDetails;
            }
            set
            {
                _processItemPropertyRequestDetails = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    public class ProcessItemPropertyRequestDetails {
        
        /// <summary>
        /// Typed as the RequestedProcessItems class, so the RequestedProcessItems element here
        /// contains bare ItemID elements rather than the collection entries used under
        /// ProcessItemRequestDetails. XML built for one request type therefore does not bind under
        /// the other, even though the element name matches.
        /// </summary>
        private RequestedProcessItems _requestedProcessItems;
        
        /// <summary>
        /// Catches unmatched children of the property request details element.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public RequestedProcessItems RequestedProcessItems
        {
            get
            {
                return _requestedProcessItems;
            }
            set
            {
                _requestedProcessItems = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return _any;
            }
            set
            {
                _any = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrcItm")]
    public class ProcessItemPropertyResponseBody {
        
        /// <summary>
        /// Body of a property response: a properties part and a details part, both
        /// PrcItm-qualified, with no Any member, so other children of the body element are not
        /// kept.
        /// </summary>
        private ProcessItemPropertyResponseProperties _processItemPropertyResponseProperties;
        
        /// <summary>
        /// Null omits the details element when the response is written.
        /// </summary>
        private ProcessItemPropertyResponseDetails _processItemPropertyResponseDetails;
        
        /// <remarks/>
        public ProcessItemPropertyResponseProperties ProcessItemPropertyResponseProperties
        {
            get
            {
                return _processItemPropertyResponseProperties;
            }
            set
            {
                _processItemPropertyResponseProperties = value;
            }
        }
        
        /// <remarks/>
        public ProcessItemPropertyResponseDetails ProcessItemPropertyResponseDetails
        {
            get
            {
                return _processItemPropertyResponseDetails;
            }
            set
            {
                _processItemPropertyResponseDetails = value;
            }
        }
    }
}
#pragma warning restore 1591
