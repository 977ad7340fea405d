/*
 * Defines the XmlSerializer data shapes for log messages and for production performance records.
 * The log shapes cover single log entries, log entry queries and their responses, severity flag
 * requests and responses, language lists and GUI startup data. Each request, response or event
 * root pairs a BPDHeader, bound to the Header namespace, with a body element in the Log namespace.
 * Request bodies shown carry only a properties element, while response bodies pair properties with
 * details. Every class only stores values in private fields behind plain get/set properties, with
 * no validation, so what goes on the wire is decided entirely by the XML attributes.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// One log record: a message code and text, numeric severity and category, the module and
    /// function that raised it, optional parameters and optional error details. XmlRoot fixes the
    /// root name to LogEntryInput in the Log namespace, so it can be serialized on its own as well
    /// as nested. Its setters accept any value; ranges for the IDs are not enforced here.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogEntryInput", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryInput {
        
        private string _messageCode;
        
        private string _messageText;
        
        /// <summary>
        /// Because this is a non-nullable int with no matching Specified flag, XmlSerializer always
        /// writes it. An entry that never had its severity set goes out as 0, and a message missing
        /// the element reads back as 0, so 0 cannot be told apart from absent.
        /// </summary>
        private int _severityID;
        
        /// <summary>
        /// Same rule as the severity: always written, defaulting to 0, with no way to mark the
        /// category as absent.
        /// </summary>
        private int _categoryID;
        
        private string _moduleName;
        
        private string _functionName;
        
        /// <summary>
        /// When null, no LogMessageParameters element is written at all; on read, it stays null if
        /// the element is missing.
        /// </summary>
        private LogMessageParameterCollection _logMessageParameters;
        
        /// <summary>
        /// Optional; a null reference produces no element, and the nested type decides its own
        /// shape.
        /// </summary>
        private LogEntryErrorDetails _logEntryErrorDetails;
        
        /// <summary>
        /// Backing store for Any. It holds raw DOM elements, so whatever it carries is kept as XML
        /// and never bound to typed members.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// XmlSerializer leaves out string members that are null but writes an empty element for an
        /// empty string. That holds for this and every other string property in the document, so
        /// null and "" differ on the wire.
        /// </summary>
        public string MessageCode {
            get {
                return this._messageCode;
            }
            set {
                this._messageCode = value;
            }
        }
        
        public string MessageText {
            get {
                return this._messageText;
            }
            set {
                this._messageText = value;
            }
        }
        
        public int SeverityID {
            get {
                return this._severityID;
            }
            set {
                this._severityID = value;
            }
        }
        
        public int CategoryID {
            get {
                return this._categoryID;
            }
            set {
                this._categoryID = value;
            }
        }
        
        public string ModuleName {
            get {
                return this._moduleName;
            }
            set {
                this._moduleName = value;
            }
        }
        
        public string FunctionName {
            get {
                return this._functionName;
            }
            set {
                this._functionName = value;
            }
        }
        
        /// <summary>
        /// XmlArrayItem rather than XmlElement makes the serializer wrap the entries in one
        /// LogMessageParameters element, with one child per entry. IsNullable=false means a null
        /// entry is skipped instead of written as an xsi:nil element, so the entry count read back
        /// can be lower than the count sent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LogMessageParameterCollection LogMessageParameters {
            get {
                return this._logMessageParameters;
            }
            set {
                this._logMessageParameters = value;
            }
        }
        
        public LogEntryErrorDetails LogEntryErrorDetails {
            get {
                return this._logEntryErrorDetails;
            }
            set {
                this._logEntryErrorDetails = value;
            }
        }
        
        /// <summary>
        /// With no name given, XmlAnyElement takes every child element the other members do not
        /// match, such as elements added by a newer schema, and writes them back out on
        /// serialization. Reading and then rewriting an entry therefore keeps unknown content
        /// instead of dropping it.
        /// </summary>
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

    /// <summary>
    /// A name/value pair attached to a log entry. Both parts are strings, so numbers or dates must
    /// be formatted by whoever fills them. Within LogEntryInput each instance appears as an array
    /// item under the LogMessageParameters wrapper, and XmlRoot also lets it be serialized alone.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogMessageParameter", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogMessageParameter {
        
        private string _name;
        
        private string _value;
        
        private System.Xml.XmlElement[] _any;
        
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Catches extra child elements inside each parameter element, so per-parameter extensions
        /// survive a read and rewrite.
        /// </summary>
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

    /// <summary>
    /// Body of a log entry query. It has no Any member, so XmlSerializer skips any unexpected child
    /// of the body element on read and it is lost if the object is written back.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogEntryRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryRequestBody {
        
        private LogEntryRequestProperties _logEntryRequestProperties;
        
        public LogEntryRequestProperties LogEntryRequestProperties {
            get {
                return this._logEntryRequestProperties;
            }
            set {
                this._logEntryRequestProperties = value;
            }
        }
    }

    /// <summary>
    /// Query settings: the language for returned text, an optional cap on how many records come
    /// back, and optional filter criteria. Any keeps schema extensions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogEntryRequestProperties", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryRequestProperties {
        
        private string _languageName;
        
        /// <summary>
        /// The cap itself; its value reaches the XML only when _maxRecordsSpecified is true.
        /// </summary>
        private int _maxRecords;
        
        /// <summary>
        /// Presence flag that XmlSerializer pairs with MaxRecords by the "Specified" name suffix.
        /// While false, MaxRecords is left out on write.
        /// </summary>
        private bool _maxRecordsSpecified;
        
        private LogEntryFilterCriteria _logEntryFilterCriteria;
        
        private System.Xml.XmlElement[] _any;
        
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
            }
        }
        
        /// <summary>
        /// The setter does not touch MaxRecordsSpecified. For example, setting MaxRecords to 50 and
        /// leaving the flag false sends no MaxRecords element at all, so callers must set both for
        /// the cap to take effect.
        /// </summary>
        public int MaxRecords {
            get {
                return this._maxRecords;
            }
            set {
                this._maxRecords = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself off the wire. On read, XmlSerializer sets it to true
        /// when a MaxRecords element is present; otherwise it keeps its default of false and
        /// MaxRecords stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRecordsSpecified {
            get {
                return this._maxRecordsSpecified;
            }
            set {
                this._maxRecordsSpecified = value;
            }
        }
        
        /// <summary>
        /// Null means no filter element is sent; how an unfiltered query is handled is up to the
        /// receiver.
        /// </summary>
        public LogEntryFilterCriteria LogEntryFilterCriteria {
            get {
                return this._logEntryFilterCriteria;
            }
            set {
                this._logEntryFilterCriteria = value;
            }
        }
        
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

    /// <summary>
    /// Root for a log entry query. With no element name in XmlRoot, the root element takes the
    /// class name, LogEntryRequest, in the Log namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogEntryRequestBody _logEntryRequestBody;
        
        /// <summary>
        /// This override puts the header element in the Header namespace even though its parent is
        /// in the Log namespace. If the namespace here stopped matching the XML, the serializer
        /// would not match the element and the header would read back as null without an error.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        /// <summary>
        /// No namespace override, so the body element inherits the Log namespace from XmlType.
        /// </summary>
        public LogEntryRequestBody LogEntryRequestBody {
            get {
                return this._logEntryRequestBody;
            }
            set {
                this._logEntryRequestBody = value;
            }
        }
    }

    /// <summary>
    /// Root of the reply to a log entry query. It has the same header-plus-body layout as
    /// LogEntryRequest, and its root element is named LogEntryResponse after the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogEntryResponseBody _logEntryResponseBody;
        
        /// <summary>
        /// Same Header namespace binding as on the request roots, so a header taken from a request
        /// can be placed here and serialize identically.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogEntryResponseBody LogEntryResponseBody {
            get {
                return this._logEntryResponseBody;
            }
            set {
                this._logEntryResponseBody = value;
            }
        }
    }

    /// <summary>
    /// Reply body that splits summary properties from per-record details. Either part may be null,
    /// and a null part is simply not written.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogEntryResponseBody", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryResponseBody {
        
        private LogEntryResponseProperties _logEntryResponseProperties;
        
        private LogEntryResponseDetails _logEntryResponseDetails;
        
        public LogEntryResponseProperties LogEntryResponseProperties {
            get {
                return this._logEntryResponseProperties;
            }
            set {
                this._logEntryResponseProperties = value;
            }
        }
        
        public LogEntryResponseDetails LogEntryResponseDetails {
            get {
                return this._logEntryResponseDetails;
            }
            set {
                this._logEntryResponseDetails = value;
            }
        }
    }

    /// <summary>
    /// Body of a language list reply, split like the other response bodies into properties and
    /// details.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogLanguagesResponseBody", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogLanguagesResponseBody {
        
        private LogLanguagesResponseProperties _logLanguagesResponseProperties;
        
        private LogLanguagesResponseDetails _logLanguagesResponseDetails;
        
        public LogLanguagesResponseProperties LogLanguagesResponseProperties {
            get {
                return this._logLanguagesResponseProperties;
            }
            set {
                this._logLanguagesResponseProperties = value;
            }
        }
        
        public LogLanguagesResponseDetails LogLanguagesResponseDetails {
            get {
                return this._logLanguagesResponseDetails;
            }
            set {
                this._logLanguagesResponseDetails = value;
            }
        }
    }

    /// <summary>
    /// Reply properties: the text of the request being answered and a data quality record. Any
    /// keeps unmatched elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogLanguagesResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogLanguagesResponseProperties {
        
        private string _requestText;
        
        /// <summary>
        /// This type comes from the Common namespace and is written there by the attribute on
        /// DataQualityRecord, so the same type can be shared across message families.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        private System.Xml.XmlElement[] _any;
        
        public string RequestText {
            get {
                return this._requestText;
            }
            set {
                this._requestText = value;
            }
        }
        
        /// <summary>
        /// Binds the element to the Common namespace. Without this override it would be expected in
        /// the Log namespace and would not match incoming XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this._dataQualityRecord;
            }
            set {
                this._dataQualityRecord = value;
            }
        }
        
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

    /// <summary>
    /// Reply details holding the returned language list plus extension elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogLanguagesResponseDetails", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogLanguagesResponseDetails {
        
        private ReturnedLanguages _returnedLanguages;
        
        private System.Xml.XmlElement[] _any;
        
        public ReturnedLanguages ReturnedLanguages {
            get {
                return this._returnedLanguages;
            }
            set {
                this._returnedLanguages = value;
            }
        }
        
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

    /// <summary>
    /// List of language names returned by a language query, plus any extension elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("ReturnedLanguages", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedLanguages {
        
        /// <summary>
        /// A plain array: adding a name means building a new, larger array and assigning it.
        /// </summary>
        private string[] _languageName;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// XmlElement on an array writes each string as its own LanguageName element directly under
        /// ReturnedLanguages, with no wrapper. For example, {"en", "fr"} gives two sibling
        /// LanguageName elements. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LanguageName")]
        public string[] LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
            }
        }
        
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

    /// <summary>
    /// Details of a severity flag reply. Compared with the flat LanguageName list, the severities
    /// sit under a wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogSeverityFlagsResponseDetails", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsResponseDetails {
        
        private LogSeverityCollection _logSeverities;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// As with LogMessageParameters, the entries are wrapped in one LogSeverities element, and
        /// a null entry is skipped rather than written as xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LogSeverityCollection LogSeverities {
            get {
                return this._logSeverities;
            }
            set {
                this._logSeverities = value;
            }
        }
        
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

    /// <summary>
    /// Root of the severity flag reply, named LogSeverityFlagsResponse after the class, with the
    /// usual Header-namespace header and a Log-namespace body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogSeverityFlagsResponseBody _logSeverityFlagsResponseBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogSeverityFlagsResponseBody LogSeverityFlagsResponseBody {
            get {
                return this._logSeverityFlagsResponseBody;
            }
            set {
                this._logSeverityFlagsResponseBody = value;
            }
        }
    }

    /// <summary>
    /// Reply body pairing the properties, which hold language, instance and data quality, with the
    /// details, which hold the severity list.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogSeverityFlagsResponseBody", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsResponseBody {
        
        private LogSeverityFlagsResponseProperties _logSeverityFlagsResponseProperties;
        
        private LogSeverityFlagsResponseDetails _logSeverityFlagsResponseDetails;
        
        public LogSeverityFlagsResponseProperties LogSeverityFlagsResponseProperties {
            get {
                return this._logSeverityFlagsResponseProperties;
            }
            set {
                this._logSeverityFlagsResponseProperties = value;
            }
        }
        
        public LogSeverityFlagsResponseDetails LogSeverityFlagsResponseDetails {
            get {
                return this._logSeverityFlagsResponseDetails;
            }
            set {
                this._logSeverityFlagsResponseDetails = value;
            }
        }
    }

    /// <summary>
    /// Has the same LanguageName and ApplicationInstance fields as
    /// LogSeverityFlagsRequestProperties, plus a DataQualityRecord bound to the Common namespace
    /// and an Any catch-all.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogSeverityFlagsResponseProperties", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsResponseProperties {
        
        private string _languageName;
        
        private string _applicationInstance;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        private System.Xml.XmlElement[] _any;
        
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
            }
        }
        
        public string ApplicationInstance {
            get {
                return this._applicationInstance;
            }
            set {
                this._applicationInstance = value;
            }
        }
        
        /// <summary>
        /// Common namespace override; a mismatch would leave DataQualityRecord null after reading,
        /// with no error raised.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this._dataQualityRecord;
            }
            set {
                this._dataQualityRecord = value;
            }
        }
        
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

    /// <summary>
    /// Body of the GUI startup data request. Like the other request bodies shown, it wraps only a
    /// properties element and has no Any member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogGUIStartupDataRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataRequestBody {
        
        private LogGUIStartupDataRequestProperties _logGUIStartupDataRequestProperties;
        
        public LogGUIStartupDataRequestProperties LogGUIStartupDataRequestProperties {
            get {
                return this._logGUIStartupDataRequestProperties;
            }
            set {
                this._logGUIStartupDataRequestProperties = value;
            }
        }
    }

    /// <summary>
    /// Root for updating severity flags, named LogSeverityFlagsUpdateRequest after the class. The
    /// layout is the same as the other requests: Header-namespace header, then a Log-namespace
    /// body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsUpdateRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogSeverityFlagsUpdateRequestBody _logSeverityFlagsUpdateRequestBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogSeverityFlagsUpdateRequestBody LogSeverityFlagsUpdateRequestBody {
            get {
                return this._logSeverityFlagsUpdateRequestBody;
            }
            set {
                this._logSeverityFlagsUpdateRequestBody = value;
            }
        }
    }

    /// <summary>
    /// Request properties for severity flags: the language to use and the application instance the
    /// flags apply to. Both are optional strings and are omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogSeverityFlagsRequestProperties", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsRequestProperties {
        
        private string _languageName;
        
        private string _applicationInstance;
        
        /// <summary>
        /// Catch-all for unknown child elements, so extensions in a request survive a read and
        /// rewrite.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
            }
        }
        
        public string ApplicationInstance {
            get {
                return this._applicationInstance;
            }
            set {
                this._applicationInstance = value;
            }
        }
        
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

    /// <summary>
    /// Root of the GUI startup data request, named LogGUIStartupDataRequest after the class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogGUIStartupDataRequestBody _logGUIStartupDataRequestBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogGUIStartupDataRequestBody LogGUIStartupDataRequestBody {
            get {
                return this._logGUIStartupDataRequestBody;
            }
            set {
                this._logGUIStartupDataRequestBody = value;
            }
        }
    }

    /// <summary>
    /// Root of the severity flag query, named LogSeverityFlagsRequest after the class.
    /// LogSeverityFlagsResponse is shaped to carry its reply.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogSeverityFlagsRequestBody _logSeverityFlagsRequestBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogSeverityFlagsRequestBody LogSeverityFlagsRequestBody {
            get {
                return this._logSeverityFlagsRequestBody;
            }
            set {
                this._logSeverityFlagsRequestBody = value;
            }
        }
    }

    /// <summary>
    /// Wraps the request properties. It has no Any member, so unexpected siblings of the properties
    /// element are dropped on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute("LogSeverityFlagsRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogSeverityFlagsRequestBody {
        
        private LogSeverityFlagsRequestProperties _logSeverityFlagsRequestProperties;
        
        public LogSeverityFlagsRequestProperties LogSeverityFlagsRequestProperties {
            get {
                return this._logSeverityFlagsRequestProperties;
            }
            set {
                this._logSeverityFlagsRequestProperties = value;
            }
        }
    }

    /// <summary>
    /// Root of a log entry event. It has the same header-plus-body layout as the requests, so the
    /// header handling shared by the other roots applies here unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryEvent {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogEntryEventBody _logEntryEventBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogEntryEventBody LogEntryEventBody {
            get {
                return this._logEntryEventBody;
            }
            set {
                this._logEntryEventBody = value;
            }
        }
    }

    /// <summary>
    /// Root of the language list reply, named LogLanguagesResponse after the class; its body holds
    /// the ReturnedLanguages list.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogLanguagesResponse {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private LogLanguagesResponseBody _logLanguagesResponseBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public LogLanguagesResponseBody LogLanguagesResponseBody {
            get {
                return this._logLanguagesResponseBody;
            }
            set {
                this._logLanguagesResponseBody = value;
            }
        }
    }
}

namespace Belnelia.EnterpriseConnect.BPD.PrdPerf {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Actual equipment use in a production performance record: class and instance IDs, a
    /// description, a segment reference, a Common-namespace quantity and a set of properties.
    /// Unlike most Log types it has no Any member, so unknown child elements are dropped on read.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentActual", Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
    public class EquipmentActual {
        
        private string _equipmentClassID;
        
        private string _equipmentID;
        
        private string _description;
        
        private string _requiredByRequestedSegmentResponse;
        
        /// <summary>
        /// Shared quantity type from the Common namespace; the attribute on Quantity pins both its
        /// element name and its namespace.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
        /// <summary>
        /// Stores the property set; it is written without a wrapper element because of the
        /// attribute on EquipmentActualProperty.
        /// </summary>
        private EquipmentActualPropertyCollection _equipmentActualProperty;
        
        public string EquipmentClassID {
            get {
                return this._equipmentClassID;
            }
            set {
                this._equipmentClassID = value;
            }
        }
        
        public string EquipmentID {
            get {
                return this._equipmentID;
            }
            set {
                this._equipmentID = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public string RequiredByRequestedSegmentResponse {
            get {
                return this._requiredByRequestedSegmentResponse;
            }
            set {
                this._requiredByRequestedSegmentResponse = value;
            }
        }
        
        /// <summary>
        /// The explicit name and namespace mean the element is matched only as Quantity in the
        /// Common namespace, not in the PrdPerf namespace of its parent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
        
        /// <summary>
        /// XmlElement instead of XmlArrayItem means no wrapper. If the member is a collection, each
        /// entry is written as a separate EquipmentActualProperty element directly inside
        /// EquipmentActual.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EquipmentActualProperty")]
        public EquipmentActualPropertyCollection EquipmentActualProperty {
            get {
                return this._equipmentActualProperty;
            }
            set {
                this._equipmentActualProperty = value;
            }
        }
    }

    /// <summary>
    /// One named property of an equipment actual, with an optional quantity and an optional value.
    /// Both use Common-namespace types, and either may be null and left out.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
    [System.Xml.Serialization.XmlRootAttribute("EquipmentActualProperty", Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
    public class EquipmentActualProperty {
        
        private string _iD;
        
        private string _description;
        
        private string _requiredByRequestedSegmentResponse;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Quantity _quantity;
        
        /// <summary>
        /// Uses the Common Value type rather than a string, so how the value is encoded is decided
        /// by that type.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.Value _value;
        
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public string RequiredByRequestedSegmentResponse {
            get {
                return this._requiredByRequestedSegmentResponse;
            }
            set {
                this._requiredByRequestedSegmentResponse = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Quantity", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }
        
        /// <summary>
        /// Only the namespace is overridden, so the element name comes from the property name,
        /// Value, placed in the Common namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    /// <summary>
    /// Body of a production performance message: header-level properties plus the list of
    /// production responses.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPerformanceBody", Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
    public class ProductionPerformanceBody {
        
        private ProductionPerformanceProperties _productionPerformanceProperties;
        
        private ProductionPerformanceDetails _productionPerformanceDetails;
        
        public ProductionPerformanceProperties ProductionPerformanceProperties {
            get {
                return this._productionPerformanceProperties;
            }
            set {
                this._productionPerformanceProperties = value;
            }
        }
        
        public ProductionPerformanceDetails ProductionPerformanceDetails {
            get {
                return this._productionPerformanceDetails;
            }
            set {
                this._productionPerformanceDetails = value;
            }
        }
    }

    /// <summary>
    /// Describes the performance report as a whole: identity, location, publication date, the
    /// schedule it answers, the covered time span, the equipment level and the default unit for
    /// quantities.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPerformanceProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
    public class ProductionPerformanceProperties {
        
        private string _iD;
        
        private string _description;
        
        private string _location;
        
        /// <summary>
        /// The three date members use the Common DateTimeType rather than System.DateTime, so a
        /// null reference leaves the element out, and their format is set by that type.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _publishedDate;
        
        private string _productionScheduleID;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;
        
        /// <summary>
        /// Plain string; this class does not check it against any list of levels.
        /// </summary>
        private string _equipmentElementLevel;
        
        private string _defaultProductionQuantityUOM;
        
        /// <summary>
        /// Catch-all backing field; keeps unknown children of the properties element through a read
        /// and rewrite.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        public string Location {
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType PublishedDate {
            get {
                return this._publishedDate;
            }
            set {
                this._publishedDate = value;
            }
        }
        
        public string ProductionScheduleID {
            get {
                return this._productionScheduleID;
            }
            set {
                this._productionScheduleID = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                this._startDateTime = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                this._endDateTime = value;
            }
        }
        
        public string EquipmentElementLevel {
            get {
                return this._equipmentElementLevel;
            }
            set {
                this._equipmentElementLevel = value;
            }
        }
        
        public string DefaultProductionQuantityUOM {
            get {
                return this._defaultProductionQuantityUOM;
            }
            set {
                this._defaultProductionQuantityUOM = value;
            }
        }
        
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

    /// <summary>
    /// Holds the production responses, written without a wrapper, plus extension elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPerformanceDetails", Namespace="http://www.belnelia.com/namespace/bpd/PrdPerf", IsNullable=false)]
    public class ProductionPerformanceDetails {
        
        private ProductionResponseCollection _productionResponse;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Same unwrapped form as EquipmentActualProperty: if the member is a collection, each
        /// response appears as its own ProductionResponse element inside
        /// ProductionPerformanceDetails, and a null member writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProductionResponse")]
        public ProductionResponseCollection ProductionResponse {
            get {
                return this._productionResponse;
            }
            set {
                this._productionResponse = value;
            }
        }
        
        /// <summary>
        /// Placed after the named members, so unknown elements read from the details are kept here
        /// and written back on serialization.
        /// </summary>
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
