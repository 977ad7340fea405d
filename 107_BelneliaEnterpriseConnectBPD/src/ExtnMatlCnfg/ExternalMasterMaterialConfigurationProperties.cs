/*
 * Defines the XmlSerializer data types for an external master material configuration message in
 * the ExtnMatlCnfg namespace. The root ExternalMasterMaterialConfiguration carries a header from
 * the Header namespace and a body. The body's details hold ExternalMaterialDefinition items. Each
 * item nests an audit record with four timestamp elements and collections of material and
 * attribute definition properties whose Value elements come from the Common namespace. Every
 * property only reads or writes its backing field. Optional value-type members are paired with
 * XmlIgnore'd Specified flags, and several classes keep an Any array so that unmapped child
 * elements survive a read followed by a write.
 */
using System;
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.ExtnMatlCnfg
{
  /// <summary>
  /// Properties part of the body: a DomainNamespace child element, plus any other child elements
  /// that arrive with it.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
  public class ExternalMasterMaterialConfigurationProperties 
  {
    /// <summary>
    /// Written as a DomainNamespace element; when null, the element is omitted from the output.
    /// </summary>
    private string _domainNamespace;
    private System.Xml.XmlElement[] _any;

    public string DomainNamespace 
    {
      get 
      {
        return this._domainNamespace;
      }
      set 
      {
        this._domainNamespace = value;
      }
    }

    /// <summary>
    /// On read, this receives every child element that matches no other member. On write, it emits
    /// them again, so extra content is kept; null means there were none.
    /// </summary>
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
	/// One attribute definition: ID, Description and a Value. Unlike MaterialDefinitionProperty, it
	/// has no Any array, so child elements it does not map are not kept after a read.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	public class AttributeDefinitionProperty 
	{

		private string _iD;

		private string _description;

		private Belnelia.EnterpriseConnect.BPD.Common.Value _value;

		public string ID 
		{
			get 
			{
				return this._iD;
			}
			set 
			{
				this._iD = value;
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
		/// Value is written in the Common namespace rather than this type's namespace, so on read
		/// the element must carry that namespace to bind to this property.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
		public Belnelia.EnterpriseConnect.BPD.Common.Value Value 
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
	}
	
	/// <summary>
	/// Same ID, Description and Common-namespace Value as AttributeDefinitionProperty, plus an Any
	/// array that keeps unmapped child elements.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	public class MaterialDefinitionProperty 
	{
		
		private string _iD;
		
		private string _description;
		
		private Belnelia.EnterpriseConnect.BPD.Common.Value _value;
		
		private System.Xml.XmlElement[] _any;
		
		public string ID 
		{
			get 
			{
				return this._iD;
			}
			set 
			{
				this._iD = value;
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
		public Belnelia.EnterpriseConnect.BPD.Common.Value Value 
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
	/// Timestamp element whose DateTime is the element's text content, while the qualifier, UTC
	/// offset, time zone and daylight-savings flag are XML attributes. It has no XmlRoot and
	/// appears only nested, taking its element name from the parent property. The three timestamp
	/// classes after it have the same layout.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	public class ExternalMaterialDefinitionDetailsExpirationDateTime 
	{
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
		
		private bool _dateTimeQualifierSpecified;
		
		private string _uTCOffset;
		
		private string _timeZone;
		
		private bool _daylightSavingsFlag;
		
		private bool _daylightSavingsFlagSpecified;
		
		private System.DateTime _value;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier 
		{
			get 
			{
				return this._dateTimeQualifier;
			}
			set 
			{
				this._dateTimeQualifier = value;
			}
		}
		
		/// <summary>
		/// Follows the XmlSerializer Specified convention: this flag is never written itself but
		/// decides whether DateTimeQualifier is emitted, and a read sets it only when the attribute
		/// was present. Setting DateTimeQualifier alone leaves this false, so the attribute is
		/// dropped on write.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified 
		{
			get 
			{
				return this._dateTimeQualifierSpecified;
			}
			set 
			{
				this._dateTimeQualifierSpecified = value;
			}
		}
		
		/// <summary>
		/// UTCOffset and TimeZone are plain strings with no Specified flag: a null value omits the
		/// attribute, and no format is checked here.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset 
		{
			get 
			{
				return this._uTCOffset;
			}
			set 
			{
				this._uTCOffset = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone 
		{
			get 
			{
				return this._timeZone;
			}
			set 
			{
				this._timeZone = value;
			}
		}
		
		/// <summary>
		/// A bool defaults to false and can't be told apart from an absent attribute, hence
		/// DaylightSavingsFlagSpecified. For example, DaylightSavingsFlag = true without setting
		/// the flag writes no attribute at all.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag 
		{
			get 
			{
				return this._daylightSavingsFlag;
			}
			set 
			{
				this._daylightSavingsFlag = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified 
		{
			get 
			{
				return this._daylightSavingsFlagSpecified;
			}
			set 
			{
				this._daylightSavingsFlagSpecified = value;
			}
		}
		
		/// <summary>
		/// Serialized as the element's text in xs:dateTime form. As a non-nullable DateTime with no
		/// Specified flag, it is always written, as DateTime.MinValue if never set.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value 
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
	}
	
	/// <summary>
	/// Valid-from timestamp, with the same attribute-plus-text layout and the same Specified rules
	/// as the expiration timestamp above.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	public class ExternalMaterialDefinitionDetailsValidFromDateTime 
	{
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
		
		private bool _dateTimeQualifierSpecified;
		
		private string _uTCOffset;
		
		private string _timeZone;
		
		private bool _daylightSavingsFlag;
		
		private bool _daylightSavingsFlagSpecified;
		
		private System.DateTime _value;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier 
		{
			get 
			{
				return this._dateTimeQualifier;
			}
			set 
			{
				this._dateTimeQualifier = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DateTimeQualifierSpecified 
		{
			get 
			{
				return this._dateTimeQualifierSpecified;
			}
			set 
			{
				this._dateTimeQualifierSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UTCOffset 
		{
			get 
			{
				return this._uTCOffset;
			}
			set 
			{
				this._uTCOffset = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone 
		{
			get 
			{
				return this._timeZone;
			}
			set 
			{
				this._timeZone = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DaylightSavingsFlag 
		{
			get 
			{
				return this._daylightSavingsFlag;
			}
			set 
			{
				this._daylightSavingsFlag = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DaylightSavingsFlagSpecified 
		{
			get 
			{
				return this._daylightSavingsFlagSpecified;
			}
			set 
			{
				this._daylightSavingsFlagSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public System.DateTime Value 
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
	}

  /// <summary>
  /// Last-modified timestamp; layout and Specified rules match the expiration timestamp.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
  public class ExternalMaterialDefinitionDetailsLastModifiedDateTime 
  {
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
    private bool _dateTimeQualifierSpecified;
    private string _uTCOffset;
    private string _timeZone;
    private bool _daylightSavingsFlag;
    private bool _daylightSavingsFlagSpecified;
    private System.DateTime _value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier 
    {
      get 
      {
        return this._dateTimeQualifier;
      }
      set 
      {
        this._dateTimeQualifier = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateTimeQualifierSpecified 
    {
      get 
      {
        return this._dateTimeQualifierSpecified;
      }
      set 
      {
        this._dateTimeQualifierSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UTCOffset 
    {
      get 
      {
        return this._uTCOffset;
      }
      set 
      {
        this._uTCOffset = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TimeZone 
    {
      get 
      {
        return this._timeZone;
      }
      set 
      {
        this._timeZone = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DaylightSavingsFlag 
    {
      get 
      {
        return this._daylightSavingsFlag;
      }
      set 
      {
        this._daylightSavingsFlag = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DaylightSavingsFlagSpecified 
    {
      get 
      {
        return this._daylightSavingsFlagSpecified;
      }
      set 
      {
        this._daylightSavingsFlagSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public System.DateTime Value 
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
  }

	
  /// <summary>
  /// Creation timestamp; layout and Specified rules match the expiration timestamp.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
  public class ExternalMaterialDefinitionDetailsCreationDateTime 
  {
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
    private bool _dateTimeQualifierSpecified;
    private string _uTCOffset;
    private string _timeZone;
    private bool _daylightSavingsFlag;
    private bool _daylightSavingsFlagSpecified;
    private System.DateTime _value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier 
    {
      get 
      {
        return this._dateTimeQualifier;
      }
      set 
      {
        this._dateTimeQualifier = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateTimeQualifierSpecified 
    {
      get 
      {
        return this._dateTimeQualifierSpecified;
      }
      set 
      {
        this._dateTimeQualifierSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UTCOffset 
    {
      get 
      {
        return this._uTCOffset;
      }
      set 
      {
        this._uTCOffset = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TimeZone 
    {
      get 
      {
        return this._timeZone;
      }
      set 
      {
        this._timeZone = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DaylightSavingsFlag 
    {
      get 
      {
        return this._daylightSavingsFlag;
      }
      set 
      {
        this._daylightSavingsFlag = value;
      }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DaylightSavingsFlagSpecified 
    {
      get 
      {
        return this._daylightSavingsFlagSpecified;
      }
      set 
      {
        this._daylightSavingsFlagSpecified = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public System.DateTime Value 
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
  }

	/// <summary>
	/// Audit record for one material definition: who created and last modified it, plus creation,
	/// last-modified, valid-from and expiration timestamps, each a separate element named after its
	/// property. Any null member is omitted, and these classes enforce no ordering between the
	/// timestamps.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	public class ExternalMaterialDefinitionDetails 
	{

		private string _createdBy;

		private ExternalMaterialDefinitionDetailsCreationDateTime _creationDateTime;

		private string _lastModifiedBy;

		private ExternalMaterialDefinitionDetailsLastModifiedDateTime _lastModifiedDateTime;

		private ExternalMaterialDefinitionDetailsValidFromDateTime _validFromDateTime;

		private ExternalMaterialDefinitionDetailsExpirationDateTime _expirationDateTime;

		private System.Xml.XmlElement[] _any;

		public string CreatedBy 
		{
			get 
			{
				return this._createdBy;
			}
			set 
			{
				this._createdBy = value;
			}
		}

		/// <summary>
		/// The CreationDateTime element's content follows the attribute-plus-text layout of
		/// ExternalMaterialDefinitionDetailsCreationDateTime, so its date is read from Value and
		/// its qualifier only counts when DateTimeQualifierSpecified is set.
		/// </summary>
		public ExternalMaterialDefinitionDetailsCreationDateTime CreationDateTime 
		{
			get 
			{
				return this._creationDateTime;
			}
			set 
			{
				this._creationDateTime = value;
			}
		}

		public string LastModifiedBy 
		{
			get 
			{
				return this._lastModifiedBy;
			}
			set 
			{
				this._lastModifiedBy = value;
			}
		}

		public ExternalMaterialDefinitionDetailsLastModifiedDateTime LastModifiedDateTime 
		{
			get 
			{
				return this._lastModifiedDateTime;
			}
			set 
			{
				this._lastModifiedDateTime = value;
			}
		}

		/// <summary>
		/// ValidFromDateTime and ExpirationDateTime are independent elements; either may be null
		/// and is then left out.
		/// </summary>
		public ExternalMaterialDefinitionDetailsValidFromDateTime ValidFromDateTime 
		{
			get 
			{
				return this._validFromDateTime;
			}
			set 
			{
				this._validFromDateTime = value;
			}
		}

		public ExternalMaterialDefinitionDetailsExpirationDateTime ExpirationDateTime 
		{
			get 
			{
				return this._expirationDateTime;
			}
			set 
			{
				this._expirationDateTime = value;
			}
		}

		/// <summary>
		/// Keeps unmapped child elements of the audit record across a read and a write.
		/// </summary>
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
	/// One external material definition: name and description, an optional alias key and deletion
	/// flag, a type ID, class and lot IDs, an audit record, and two collections of definition
	/// properties.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	public class ExternalMaterialDefinition 
	{
		
		private string _name;
		
		private string _description;
		
		private int _aliasKeyID;
		
		private bool _aliasKeyIDSpecified;
		
		private string _aliasKeyName;
		
		private bool _deletionFlag;
		
		private bool _deletionFlagSpecified;
		
		private string _materialTypeID;
		
		private string[] _materialClassID;
		
		private string[] _materialLotID;
		
		private ExternalMaterialDefinitionDetails _externalMaterialDefinitionDetails;
		
		private MaterialDefinitionPropertyCollection _materialDefinitionProperty;
		
		private AttributeDefinitionPropertyCollection _attributeDefinitionProperty;
		
		private System.Xml.XmlElement[] _any;
		
		public string Name 
		{
			get 
			{
				return this._name;
			}
			set 
			{
				this._name = value;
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
		/// An int defaults to 0, so it is written only when AliasKeyIDSpecified is true. For
		/// example, AliasKeyID = 0 with the flag set writes a 0 element, while AliasKeyID = 42
		/// without it writes nothing.
		/// </summary>
		public int AliasKeyID 
		{
			get 
			{
				return this._aliasKeyID;
			}
			set 
			{
				this._aliasKeyID = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AliasKeyIDSpecified 
		{
			get 
			{
				return this._aliasKeyIDSpecified;
			}
			set 
			{
				this._aliasKeyIDSpecified = value;
			}
		}
		
		public string AliasKeyName 
		{
			get 
			{
				return this._aliasKeyName;
			}
			set 
			{
				this._aliasKeyName = value;
			}
		}
		
		/// <summary>
		/// Same Specified pattern: an absent element and an explicit false are told apart only by
		/// DeletionFlagSpecified.
		/// </summary>
		public bool DeletionFlag 
		{
			get 
			{
				return this._deletionFlag;
			}
			set 
			{
				this._deletionFlag = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DeletionFlagSpecified 
		{
			get 
			{
				return this._deletionFlagSpecified;
			}
			set 
			{
				this._deletionFlagSpecified = value;
			}
		}
		
		public string MaterialTypeID 
		{
			get 
			{
				return this._materialTypeID;
			}
			set 
			{
				this._materialTypeID = value;
			}
		}
		
		/// <summary>
		/// A named XmlElement on an array flattens it: each string becomes its own MaterialClassID
		/// sibling element with no wrapper. For example, { "A", "B" } gives two MaterialClassID
		/// elements, and a null or empty array writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MaterialClassID")]
		public string[] MaterialClassID 
		{
			get 
			{
				return this._materialClassID;
			}
			set 
			{
				this._materialClassID = value;
			}
		}
		
		/// <summary>
		/// Flattened the same way as MaterialClassID, one MaterialLotID element per string.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MaterialLotID")]
		public string[] MaterialLotID 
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
		/// The audit record is written as an ExternalMaterialDefinitionDetails child element and
		/// omitted when null.
		/// </summary>
		public ExternalMaterialDefinitionDetails ExternalMaterialDefinitionDetails 
		{
			get 
			{
				return this._externalMaterialDefinitionDetails;
			}
			set 
			{
				this._externalMaterialDefinitionDetails = value;
			}
		}
		
		/// <summary>
		/// The element name is given explicitly as MaterialDefinitionProperty, matching the item
		/// type's name.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MaterialDefinitionProperty")]
		public MaterialDefinitionPropertyCollection MaterialDefinitionProperty 
		{
			get 
			{
				return this._materialDefinitionProperty;
			}
			set 
			{
				this._materialDefinitionProperty = value;
			}
		}
		
		/// <summary>
		/// Named explicitly as AttributeDefinitionProperty, in the same way as the material
		/// definition properties above.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("AttributeDefinitionProperty")]
		public AttributeDefinitionPropertyCollection AttributeDefinitionProperty 
		{
			get 
			{
				return this._attributeDefinitionProperty;
			}
			set 
			{
				this._attributeDefinitionProperty = value;
			}
		}
		
		/// <summary>
		/// Keeps child elements of the definition that match no other member, so they are written
		/// back out unchanged.
		/// </summary>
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
	/// Details part of the body: the external material definitions plus any unmapped child
	/// elements.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	public class ExternalMasterMaterialConfigurationDetails 
	{
    
    private ExternalMaterialDefinitionCollection _externalMaterialDefinition;
		private System.Xml.XmlElement[] _any;

    /// <summary>
    /// The element name is fixed to ExternalMaterialDefinition, the same as the item type's name.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ExternalMaterialDefinition")]
    public ExternalMaterialDefinitionCollection ExternalMaterialDefinition 
    {
			get 
			{
        return this._externalMaterialDefinition;
      }
      set 
      {
        this._externalMaterialDefinition = value;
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
	/// Top-level message: a header followed by the body. Pass this type to XmlSerializer to read or
	/// write a whole message; the other XmlRoot types can also be serialized on their own.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ExtnMatlCnfg", IsNullable=false)]
	public class ExternalMasterMaterialConfiguration 
	{
		
		private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
		
		private ExternalMasterMaterialConfigurationBody _externalMasterMaterialConfigurationBody;
		
		/// <summary>
		/// BPDHeader is written in the Header namespace rather than ExtnMatlCnfg, so on read its
		/// element must carry that namespace to bind here.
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
		
		public ExternalMasterMaterialConfigurationBody ExternalMasterMaterialConfigurationBody 
		{
			get 
			{
				return this._externalMasterMaterialConfigurationBody;
			}
			set 
			{
				this._externalMasterMaterialConfigurationBody = value;
			}
		}
	}

}
