/*
 * Describes the XML layout of goods issue information for XmlSerializer in the GdsMvmt namespace.
 * GoodsIssueInformationDetails holds repeated GoodsIssueItem entries. Each item carries a material
 * document ID, a document and a posting time stamp, and repeated GoodsIssueItemDetails that refer
 * to goods movement, sales order and delivery schedule blocks. GoodsIssueInformationProperties
 * holds a default unit-of-measure string. The two date-time classes share the same members: the
 * DateTime becomes the element's text, and the qualifier, offset, zone and daylight flag become
 * attributes of that element.
 */
namespace Belnelia.EnterpriseConnect.BPD.GdsMvmt
{
	using System.Xml.Serialization;

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
	public class GoodsIssueInformationProperties
	{
		
		/// <summary>
		/// This is a plain string with no format check here. A null value means no
		/// DefaultQuantityUOM element is written.
		/// </summary>
		private string _defaultQuantityUOM;
		
		private System.Xml.XmlElement[] _any;
		
		public string DefaultQuantityUOM
		{
			get
			{
				return this._defaultQuantityUOM;
			}
			set
			{
				this._defaultQuantityUOM = value;
			}
		}
		
		/// <summary>
		/// This array collects any child elements the named properties do not match when reading,
		/// and writes each one back out unchanged. Most classes in this file end with the same kind
		/// of array.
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
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
	public class GoodsIssueInformationDetails
	{
		
		private GoodsIssueItemCollection _goodsIssueItem;
		
		private System.Xml.XmlElement[] _any;
		
		/// <summary>
		/// The attribute fixes the element name to GoodsIssueItem. For a collection type, the
		/// serializer writes each entry as its own GoodsIssueItem element directly under the
		/// details element, with no wrapping list element around them.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("GoodsIssueItem")]
		public GoodsIssueItemCollection GoodsIssueItem
		{
			get
			{
				return this._goodsIssueItem;
			}
			set
			{
				this._goodsIssueItem = value;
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
	
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
	public class GoodsIssueItem
	{
		
		/// <summary>
		/// The material document ID is free text. A null value leaves the element out, so an item
		/// can be written without any identifier.
		/// </summary>
		private string _materialDocumentID;
		
		/// <summary>
		/// This is a class rather than a bare DateTime, which lets the time stamp carry qualifier,
		/// offset, zone and daylight attributes next to its text.
		/// </summary>
		private GoodsIssueItemDocumentDateTime _documentDateTime;
		
		private GoodsIssueItemPostingDateTime _postingDateTime;
		
		private GoodsIssueItemDetailsCollection _goodsIssueItemDetails;
		
		private System.Xml.XmlElement[] _any;
		
		public string MaterialDocumentID
		{
			get
			{
				return this._materialDocumentID;
			}
			set
			{
				this._materialDocumentID = value;
			}
		}
		
		public GoodsIssueItemDocumentDateTime DocumentDateTime
		{
			get
			{
				return this._documentDateTime;
			}
			set
			{
				this._documentDateTime = value;
			}
		}
		
		public GoodsIssueItemPostingDateTime PostingDateTime
		{
			get
			{
				return this._postingDateTime;
			}
			set
			{
				this._postingDateTime = value;
			}
		}
		
		/// <summary>
		/// This uses the same repeated-element mapping as GoodsIssueItem above. Entries appear as
		/// sibling GoodsIssueItemDetails elements inside the item, with no wrapper element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("GoodsIssueItemDetails")]
		public GoodsIssueItemDetailsCollection GoodsIssueItemDetails
		{
			get
			{
				return this._goodsIssueItemDetails;
			}
			set
			{
				this._goodsIssueItemDetails = value;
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
	/// Each instance is written as a single element. Value is the element text, and the other
	/// non-ignored properties become attributes of that element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
	public class GoodsIssueItemDocumentDateTime
	{
		
		private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
		
		private bool _dateTimeQualifierSpecified;
		
		private string _uTCOffset;
		
		private string _timeZone;
		
		private bool _daylightSavingsFlag;
		
		private bool _daylightSavingsFlagSpecified;
		
		private System.DateTime _value;
		
		/// <summary>
		/// The qualifier enum is written as an attribute only when DateTimeQualifierSpecified is
		/// true. With the flag false, the attribute is absent, and after a read the property holds
		/// the enum's default value.
		/// </summary>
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
		
		/// <summary>
		/// UTCOffset and TimeZone are plain strings and are not checked against Value or against
		/// each other. A null string drops the attribute.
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
		/// For example, DaylightSavingsFlag = false with DaylightSavingsFlagSpecified = true writes
		/// DaylightSavingsFlag="false". With the Specified flag false, nothing is written. A stated
		/// false and an absent value therefore differ only through the Specified flag.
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
		/// XmlText makes the DateTime the element content, formatted as an xs:dateTime string. A
		/// DateTime has no null, so this text is always written, even when Value was never set.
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
	/// This class has the same members and mapping as GoodsIssueItemDocumentDateTime, under a
	/// different type name. Keep the two in step when editing either one.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
	public class GoodsIssueItemPostingDateTime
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
	/// Each detail entry may hold any mix of the three information blocks. A block left null is not
	/// written, and no code here requires any of them to be present.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt", IsNullable=false)]
	public class GoodsIssueItemDetails
	{
		
		private GoodsMovementInformation _goodsMovementInformation;
		
		private SalesOrderInformation _salesOrderInformation;
		
		private DeliveryScheduleInformation _deliveryScheduleInformation;
		
		private System.Xml.XmlElement[] _any;
		
		public GoodsMovementInformation GoodsMovementInformation
		{
			get
			{
				return this._goodsMovementInformation;
			}
			set
			{
				this._goodsMovementInformation = value;
			}
		}
		
		public SalesOrderInformation SalesOrderInformation
		{
			get
			{
				return this._salesOrderInformation;
			}
			set
			{
				this._salesOrderInformation = value;
			}
		}
		
		public DeliveryScheduleInformation DeliveryScheduleInformation
		{
			get
			{
				return this._deliveryScheduleInformation;
			}
			set
			{
				this._deliveryScheduleInformation = value;
			}
		}
		
		/// <summary>
		/// Unknown child elements of a detail entry land here on read and are written back after
		/// the named blocks.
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
}
