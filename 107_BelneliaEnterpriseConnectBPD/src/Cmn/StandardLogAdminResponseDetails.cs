/*
 * Declares the XmlSerializer object model for log messages, log severity queries, log
 * administration requests and responses, and a general admin response. Elements are qualified in
 * one namespace, except header, timestamp and data-quality parts, which carry their own
 * namespaces. Each top-level message pairs a header with a body. The body holds properties and
 * details objects, and the details carry query parameter lists or log line items that nest rows
 * and name/value fields. The classes hold state only: every property reads and writes its backing
 * field with no checks, so any member may be null, and XmlSerializer leaves null members out of
 * the output.
 */
namespace Belnelia.EnterpriseConnect.BPD.Cmn {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogAdminResponseDetails {
        
        /// <summary>
        /// The line items are written as a wrapper element named StandardLogLineItems with one
        /// child per item. Because IsNullable is false on the item attribute, null entries in the
        /// collection are skipped rather than written as nil elements. A null collection drops the
        /// wrapper entirely.
        /// </summary>
        private StandardLogLineItemCollection _standardLogLineItems;
        
        /// <summary>
        /// XmlSerializer writes elements in property declaration order, so this record follows the
        /// line items. Its property attribute qualifies it in the Common namespace instead of this
        /// class's namespace, and a reader must match it there.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public StandardLogLineItemCollection StandardLogLineItems {
            get {
                return this._standardLogLineItems;
            }
            set {
                this._standardLogLineItems = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this._dataQualityRecord;
            }
            set {
                this._dataQualityRecord = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogLineItem {
        
        /// <summary>
        /// A log line item pairs a table identifier with the rows that belong to it. TableID is a
        /// child element, not an attribute, and it is left out when null.
        /// </summary>
        private string _tableID;
        
        /// <summary>
        /// The XmlElement attribute on RowDetails flattens this collection. Each row becomes its
        /// own RowDetails element directly under the line item, with no wrapper, so the order of
        /// the collection is the order in the document.
        /// </summary>
        private RowDetailsCollection _rowDetails;
        
        /// <remarks/>
        public string TableID {
            get {
                return this._tableID;
            }
            set {
                this._tableID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RowDetails")]
        public RowDetailsCollection RowDetails {
            get {
                return this._rowDetails;
            }
            set {
                this._rowDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class RowDetails {
        
        /// <summary>
        /// RowID is a plain string, so this class imposes no numeric or key format. Any text set
        /// here is written back unchanged.
        /// </summary>
        private string _rowID;
        
        /// <summary>
        /// As with RowDetails, the items are written inline as repeated FieldValues elements. For
        /// example, a row with two fields yields a RowID element followed by two FieldValues
        /// sibling elements, each holding a Name and a Value.
        /// </summary>
        private FieldValuesCollection _fieldValues;
        
        /// <remarks/>
        public string RowID {
            get {
                return this._rowID;
            }
            set {
                this._rowID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FieldValues")]
        public FieldValuesCollection FieldValues {
            get {
                return this._fieldValues;
            }
            set {
                this._fieldValues = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class FieldValues {
        
        /// <summary>
        /// One instance is one name/value pair, whatever the plural type name suggests. Both parts
        /// are strings, so typed field values must be converted by callers. Each part becomes a
        /// child element and is omitted when null.
        /// </summary>
        private string _name;
        
        private string _value;
        
        /// <remarks/>
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogMessageParameter {
        
        /// <summary>
        /// A single named parameter attached to a log entry through ErrorLogParameters. Name and
        /// value are free-form strings, and nothing here rejects duplicate names.
        /// </summary>
        private string _parameterName;
        
        private string _parameterValue;
        
        /// <remarks/>
        public string ParameterName {
            get {
                return this._parameterName;
            }
            set {
                this._parameterName = value;
            }
        }
        
        /// <remarks/>
        public string ParameterValue {
            get {
                return this._parameterValue;
            }
            set {
                this._parameterValue = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class LogSeverityInformationProperties {

        /// <summary>
        /// This class holds the same single string member as StandardLogAdminRequestProperties and
        /// StandardLogAdminResponseProperties, but each has its own XML type and root name. Moving
        /// a value between them therefore means copying QueryParameterType, not casting.
        /// </summary>
        private string _queryParameterType;

        /// <remarks/>
        public string QueryParameterType {
            get {
                return this._queryParameterType;
            }
            set {
                this._queryParameterType = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogAdminRequestProperties {
        
        /// <summary>
        /// Same shape as the severity and response properties. It is read and written as the
        /// QueryParameterType child element, which is omitted when null.
        /// </summary>
        private string _queryParameterType;
        
        /// <remarks/>
        public string QueryParameterType {
            get {
                return this._queryParameterType;
            }
            set {
                this._queryParameterType = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogMessageBody {
        
        /// <summary>
        /// The body wraps one properties object. The chain from message to body to properties to
        /// entry and source must be filled in before serializing, because a null link drops
        /// everything beneath it from the output.
        /// </summary>
        private StandardLogMessageProperties _standardLogMessageProperties;
        
        /// <remarks/>
        public StandardLogMessageProperties StandardLogMessageProperties {
            get {
                return this._standardLogMessageProperties;
            }
            set {
                this._standardLogMessageProperties = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogMessageProperties {
        
        /// <summary>
        /// The entry is declared before the source, so XmlSerializer writes the entry element
        /// first.
        /// </summary>
        private StandardLogMessageEntry _standardLogMessageEntry;
        
        private StandardLogMessageSource _standardLogMessageSource;
        
        /// <remarks/>
        public StandardLogMessageEntry StandardLogMessageEntry {
            get {
                return this._standardLogMessageEntry;
            }
            set {
                this._standardLogMessageEntry = value;
            }
        }
        
        /// <remarks/>
        public StandardLogMessageSource StandardLogMessageSource {
            get {
                return this._standardLogMessageSource;
            }
            set {
                this._standardLogMessageSource = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogMessageEntry {
        
        /// <summary>
        /// The core of a log message: code, timestamp, numeric severity and category, location,
        /// text and parameters, followed by any extra elements.
        /// </summary>
        private string _messageCode;
        
        /// <summary>
        /// A null DateTimeType omits MessageDateTime. When one is present, DateTimeType writes the
        /// timestamp as UTC text with zone attributes.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _messageDateTime;
        
        /// <summary>
        /// SeverityID and CategoryID are value types with no Specified companion, so they are
        /// always serialized. An entry built without setting them carries 0 for both.
        /// </summary>
        private int _severityID;
        
        private int _categoryID;
        
        private string _moduleName;
        
        private string _functionName;
        
        private string _systemMessageText;
        
        /// <summary>
        /// Written as an ErrorLogParameters wrapper with one child per parameter. Null parameter
        /// entries are skipped because the item attribute disallows nil.
        /// </summary>
        private StandardLogMessageParameterCollection _errorLogParameters;
        
        /// <summary>
        /// On read, any child element of the entry that matches no declared property is collected
        /// here. On write it is emitted after the known elements, since it is declared last, so
        /// extension elements survive a round trip.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string MessageCode {
            get {
                return this._messageCode;
            }
            set {
                this._messageCode = value;
            }
        }
        
        /// <remarks/>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType MessageDateTime {
            get {
                return this._messageDateTime;
            }
            set {
                this._messageDateTime = value;
            }
        }
        
        /// <remarks/>
        public int SeverityID {
            get {
                return this._severityID;
            }
            set {
                this._severityID = value;
            }
        }
        
        /// <remarks/>
        public int CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }
        
        /// <remarks/>
        public string ModuleName {
            get {
                return this._moduleName;
            }
            set {
                this._moduleName = value;
            }
        }
        
        /// <remarks/>
        public string FunctionName {
            get {
                return this._functionName;
            }
            set {
                this._functionName = value;
            }
        }
        
        /// <remarks/>
        public string SystemMessageText {
            get {
                return this._systemMessageText;
            }
            set {
                this._systemMessageText = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public StandardLogMessageParameterCollection ErrorLogParameters {
            get {
                return this._errorLogParameters;
            }
            set {
                this._errorLogParameters = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogMessageSource {
        
        /// <summary>
        /// Records where a log message came from as three independent strings with no initial
        /// values. None of them is filled from the running process unless a caller sets it.
        /// </summary>
        private string _applicationName;
        
        private string _applicationInstanceName;
        
        private string _machineName;
        
        /// <remarks/>
        public string ApplicationName {
            get {
                return this._applicationName;
            }
            set {
                this._applicationName = value;
            }
        }
        
        /// <remarks/>
        public string ApplicationInstanceName {
            get {
                return this._applicationInstanceName;
            }
            set {
                this._applicationInstanceName = value;
            }
        }
        
        /// <remarks/>
        public string MachineName {
            get {
                return this._machineName;
            }
            set {
                this._machineName = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardAdminRequestProperties {
        
        /// <summary>
        /// An admin request is free text plus structured query parameters, with extension elements
        /// kept in Any.
        /// </summary>
        private string _requestText;
        
        /// <summary>
        /// QueryParameters is written as a wrapper element named after the property, with one child
        /// per parameter and null parameters skipped. StandardLogAdminRequestDetails and
        /// LogSeverityInformationDetails use the same layout.
        /// </summary>
        private QueryParameterCollection _queryParameters;
        
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string RequestText {
            get {
                return this._requestText;
            }
            set {
                this._requestText = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QueryParameterCollection QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class QueryParameter {
        
        /// <summary>
        /// One query condition: a name, zero or more values and an optional comparison operator.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Values are written inline as repeated Value elements with no wrapper. For example, a
        /// Name with a two-string Value array gives the Name element followed by two Value
        /// siblings.
        /// </summary>
        private string[] _value;
        
        /// <summary>
        /// Operator is an enum, so it always holds some value. XmlSerializer writes it only when
        /// OperatorSpecified is true, so setting Operator alone leaves the element out.
        /// </summary>
        private QueryOperatorType _operator;
        
        /// <summary>
        /// XmlSerializer sets this flag to true when an incoming document contains Operator, which
        /// lets readers tell a missing operator from the enum's default value. XmlIgnore keeps the
        /// flag itself out of the XML.
        /// </summary>
        private bool _operatorSpecified;
        
        /// <summary>
        /// Unmatched child elements of a parameter are collected here. They are written back after
        /// Operator because Any is declared last.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <remarks/>
        public QueryOperatorType Operator {
            get {
                return this._operator;
            }
            set {
                this._operator = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperatorSpecified {
            get {
                return this._operatorSpecified;
            }
            set {
                this._operatorSpecified = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogAdminRequestDetails {
        
        /// <summary>
        /// The log administration query is carried only as query parameters, in the same
        /// wrapper-plus-items layout as the other QueryParameters members.
        /// </summary>
        private QueryParameterCollection _queryParameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QueryParameterCollection QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogAdminResponseProperties {
        
        /// <summary>
        /// Same single string member as the request and severity properties, read and written as a
        /// QueryParameterType child element.
        /// </summary>
        private string _queryParameterType;
        
        /// <remarks/>
        public string QueryParameterType {
            get {
                return this._queryParameterType;
            }
            set {
                this._queryParameterType = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogMessage {
        
        /// <summary>
        /// The header element is qualified in the Header namespace by its property attribute, while
        /// the body stays in this class's namespace. Code that matches elements by hand must use
        /// both namespaces.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private StandardLogMessageBody _standardLogMessageBody;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <remarks/>
        public StandardLogMessageBody StandardLogMessageBody {
            get {
                return this._standardLogMessageBody;
            }
            set {
                this._standardLogMessageBody = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogAdminResponseBody {
        
        /// <summary>
        /// A log administration response pairs the query-parameter type in the properties with the
        /// returned line items and data-quality record in the details. Properties are declared
        /// first, so they are written first.
        /// </summary>
        private StandardLogAdminResponseProperties _standardLogAdminResponseProperties;
        
        private StandardLogAdminResponseDetails _standardLogAdminResponseDetails;
        
        /// <remarks/>
        public StandardLogAdminResponseProperties StandardLogAdminResponseProperties {
            get {
                return this._standardLogAdminResponseProperties;
            }
            set {
                this._standardLogAdminResponseProperties = value;
            }
        }
        
        /// <remarks/>
        public StandardLogAdminResponseDetails StandardLogAdminResponseDetails {
            get {
                return this._standardLogAdminResponseDetails;
            }
            set {
                this._standardLogAdminResponseDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardAdminResponseBody {
        
        /// <summary>
        /// The body carries only the properties object, which in turn holds the status and any
        /// extension elements.
        /// </summary>
        private StandardAdminResponseProperties _standardAdminResponseProperties;
       
        /// <remarks/>
        public StandardAdminResponseProperties StandardAdminResponseProperties {
            get {
                return this._standardAdminResponseProperties;
            }
            set {
                this._standardAdminResponseProperties = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardAdminResponseProperties {
        
        /// <summary>
        /// The status is written before Any, so on a round trip extension elements follow it.
        /// </summary>
        private AdminResponseStatus _adminResponseStatus;

        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public AdminResponseStatus AdminResponseStatus {
            get {
                return this._adminResponseStatus;
            }
            set {
                this._adminResponseStatus = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class AdminResponseStatus {
        
        /// <summary>
        /// StatusCode, ErrorText and SeverityID are all strings here, unlike the int SeverityID on
        /// log entries. An unset severity is therefore written as no element rather than 0, and no
        /// number format is checked.
        /// </summary>
        private string _statusCode;
        
        private string _errorText;
        
        private string _severityID;
        
        /// <summary>
        /// Collects any child elements of the status that match none of the three declared
        /// properties, so they are preserved when the status is re-serialized.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        public string StatusCode {
            get {
                return this._statusCode;
            }
            set {
                this._statusCode = value;
            }
        }
        
        /// <remarks/>
        public string ErrorText {
            get {
                return this._errorText;
            }
            set {
                this._errorText = value;
            }
        }
        
        /// <remarks/>
        public string SeverityID {
            get {
                return this._severityID;
            }
            set {
                this._severityID = value;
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogAdminRequestBody {

        /// <summary>
        /// Details are declared before properties here, the reverse of the response and severity
        /// bodies, so the details element is written first in a request body.
        /// </summary>
        private StandardLogAdminRequestDetails _standardLogAdminRequestDetails;

        private StandardLogAdminRequestProperties _standardLogAdminRequestProperties;

        /// <remarks/>
        public StandardLogAdminRequestDetails StandardLogAdminRequestDetails {
            get {
                return this._standardLogAdminRequestDetails;
            }
            set {
                this._standardLogAdminRequestDetails = value;
            }
        }
        
        /// <remarks/>
        public StandardLogAdminRequestProperties StandardLogAdminRequestProperties {
            get {
                return this._standardLogAdminRequestProperties;
            }
            set {
                this._standardLogAdminRequestProperties = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class LogSeverityInformation {
        
        /// <summary>
        /// A severity message has the same header and body layout as the log message, with the
        /// header qualified in the Header namespace.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogSeverityInformationBody _logSeverityInformationBody;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <remarks/>
        public LogSeverityInformationBody LogSeverityInformationBody {
            get {
                return this._logSeverityInformationBody;
            }
            set {
                this._logSeverityInformationBody = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class LogSeverityInformationBody {
        
        /// <summary>
        /// Properties are declared before details, so the QueryParameterType element precedes the
        /// query parameters in the output.
        /// </summary>
        private LogSeverityInformationProperties _logSeverityInformationProperties;
        
        private LogSeverityInformationDetails _logSeverityInformationDetails;
        
        /// <remarks/>
        public LogSeverityInformationProperties LogSeverityInformationProperties {
            get {
                return this._logSeverityInformationProperties;
            }
            set {
                this._logSeverityInformationProperties = value;
            }
        }
        
        /// <remarks/>
        public LogSeverityInformationDetails LogSeverityInformationDetails {
            get {
                return this._logSeverityInformationDetails;
            }
            set {
                this._logSeverityInformationDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class LogSeverityInformationDetails {
        
        /// <summary>
        /// The parameters are written as a QueryParameters wrapper with one child per parameter,
        /// and null entries are skipped.
        /// </summary>
        private QueryParameterCollection _queryParameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public QueryParameterCollection QueryParameters {
            get {
                return this._queryParameters;
            }
            set {
                this._queryParameters = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardLogLineItems {
        
        /// <summary>
        /// The StandardLogLineItems property on the response details writes a wrapper around its
        /// items. This class instead writes each item as a StandardLogLineItem element directly
        /// under its own root.
        /// </summary>
        private StandardLogLineItemCollection _standardLogLineItem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StandardLogLineItem")]
        public StandardLogLineItemCollection StandardLogLineItem {
            get {
                return this._standardLogLineItem;
            }
            set {
                this._standardLogLineItem = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Cmn", IsNullable=false)]
    public partial class StandardAdminResponse {
        
        /// <summary>
        /// The top-level admin response has the same header and body pairing as the log messages. A
        /// null body drops the status from the output.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private StandardAdminResponseBody _standardAdminResponseBody;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <remarks/>
        public StandardAdminResponseBody StandardAdminResponseBody {
            get {
                return this._standardAdminResponseBody;
            }
            set {
                this._standardAdminResponseBody = value;
            }
        }
    }
}
