/*
 * Defines the XML message contracts that XmlSerializer maps to and from documents in the ECUtil
 * namespace. They cover lock obtain and release requests, lock release and timeout notifications,
 * a stored lock record, process state notifications, and scheduler event requests and responses.
 * The seven top-level message classes each pair a BPDHeader with a body, the body wraps a
 * properties object, and the properties carry the actual fields. Data moves only through the
 * serializer reading and writing these public properties. No class holds logic, validation or
 * shared state, so any reference-typed property may be null and nothing checks required fields or
 * value ranges.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {

    /// <summary>
    /// A root-serializable holder for a single event name. A null EventName makes XmlSerializer
    /// leave the element out, not write an empty one.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventRequestName {
        private string _eventName;
        public string EventName {
            get {
                return this._eventName;
            }
            set {
                this._eventName = value;
            }
        }
    }

    /// <summary>
    /// The middle layer of the lock timeout notification. It only wraps the properties object, so a
    /// null value yields a body element with no properties child.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockTimeoutNotificationBody {
        private LockManagerLockTimeoutNotificationProperties _lockManagerLockTimeoutNotificationProperties;
        public LockManagerLockTimeoutNotificationProperties LockManagerLockTimeoutNotificationProperties {
            get {
                return this._lockManagerLockTimeoutNotificationProperties;
            }
            set {
                this._lockManagerLockTimeoutNotificationProperties = value;
            }
        }
    }

    /// <summary>
    /// Identifies the timed-out lock by resource, requester and lock manager IDs, all free-form
    /// strings. The release notification properties and release details declare the same three
    /// fields but are separate types. Each therefore serializes under its own XML type name, and a
    /// change to one is not carried into the others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockTimeoutNotificationProperties {
        private string _resourceID;
        private string _requesterID;
        private string _lockManagerID;
        public string ResourceID {
            get {
                return this._resourceID;
            }
            set {
                this._resourceID = value;
            }
        }
        public string RequesterID {
            get {
                return this._requesterID;
            }
            set {
                this._requesterID = value;
            }
        }
        public string LockManagerID {
            get {
                return this._lockManagerID;
            }
            set {
                this._lockManagerID = value;
            }
        }
    }

    /// <summary>
    /// Carries the data needed to obtain a lock: the same three identifiers as a release, plus two
    /// timeouts. It reaches the wire as one of the two element choices of
    /// LockManagerManageLockRequestProperties.Item.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerObtainLockDetails {
        private string _resourceID;
        private string _requesterID;
        private string _lockManagerID;
        /// <summary>
        /// Both timeouts are plain ints with no Specified companion, so XmlSerializer always writes
        /// them. When a document omits them they read back as 0. The code does not fix their units
        /// or check their range, and negative values pass through unchanged.
        /// </summary>
        private int _lockExpiryTimeout;
        private int _obtainLockRetryTimeout;
        public string ResourceID {
            get {
                return this._resourceID;
            }
            set {
                this._resourceID = value;
            }
        }
        public string RequesterID {
            get {
                return this._requesterID;
            }
            set {
                this._requesterID = value;
            }
        }
        public string LockManagerID {
            get {
                return this._lockManagerID;
            }
            set {
                this._lockManagerID = value;
            }
        }
        public int LockExpiryTimeout {
            get {
                return this._lockExpiryTimeout;
            }
            set {
                this._lockExpiryTimeout = value;
            }
        }
        public int ObtainLockRetryTimeout {
            get {
                return this._obtainLockRetryTimeout;
            }
            set {
                this._obtainLockRetryTimeout = value;
            }
        }
    }

    /// <summary>
    /// The envelope for lock management requests. Obtain and release both travel in this one
    /// message type, and the properties' Item choice decides which operation a given request
    /// carries.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerManageLockRequest {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private LockManagerManageLockRequestBody _lockManagerManageLockRequestBody;
        /// <summary>
        /// Without this namespace override the header element would be written in the ECUtil
        /// namespace taken from the class. Documents that put BPDHeader in the Header namespace
        /// would then not bind to this property when read.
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
        public LockManagerManageLockRequestBody LockManagerManageLockRequestBody {
            get {
                return this._lockManagerManageLockRequestBody;
            }
            set {
                this._lockManagerManageLockRequestBody = value;
            }
        }
    }

    /// <summary>
    /// Wraps the properties that hold the obtain-or-release choice. It adds no fields of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerManageLockRequestBody {
        private LockManagerManageLockRequestProperties _lockManagerManageLockRequestProperties;
        public LockManagerManageLockRequestProperties LockManagerManageLockRequestProperties {
            get {
                return this._lockManagerManageLockRequestProperties;
            }
            set {
                this._lockManagerManageLockRequestProperties = value;
            }
        }
    }

    /// <summary>
    /// Holds exactly one lock operation, typed as object so that it can take either detail class.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerManageLockRequestProperties {
        private object _item;
        /// <summary>
        /// The two attributes map element names to runtime types. Setting Item to a
        /// LockManagerReleaseLockDetails writes a LockManagerReleaseLockDetails element, and
        /// reading a LockManagerObtainLockDetails element produces that class. Callers must
        /// type-test Item to tell the operations apart. Assigning any other type causes
        /// XmlSerializer to throw InvalidOperationException when serializing, and a null Item
        /// writes no child element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LockManagerReleaseLockDetails", typeof(LockManagerReleaseLockDetails))]
        [System.Xml.Serialization.XmlElementAttribute("LockManagerObtainLockDetails", typeof(LockManagerObtainLockDetails))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }

    /// <summary>
    /// Details for releasing a lock. Unlike the obtain details, it has no timeout fields, so a
    /// release names only the resource, the requester and the lock manager.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerReleaseLockDetails {
        private string _resourceID;
        private string _requesterID;
        private string _lockManagerID;
        public string ResourceID {
            get {
                return this._resourceID;
            }
            set {
                this._resourceID = value;
            }
        }
        public string RequesterID {
            get {
                return this._requesterID;
            }
            set {
                this._requesterID = value;
            }
        }
        public string LockManagerID {
            get {
                return this._lockManagerID;
            }
            set {
                this._lockManagerID = value;
            }
        }
    }

    /// <summary>
    /// Wraps the release notification's properties. It serves the same role as the timeout
    /// notification body, but as a distinct XML type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockReleaseNotificationBody {
        private LockManagerLockReleaseNotificationProperties _lockManagerLockReleaseNotificationProperties;
        public LockManagerLockReleaseNotificationProperties LockManagerLockReleaseNotificationProperties {
            get {
                return this._lockManagerLockReleaseNotificationProperties;
            }
            set {
                this._lockManagerLockReleaseNotificationProperties = value;
            }
        }
    }

    /// <summary>
    /// Names the lock whose release is being announced, using the same three string identifiers as
    /// the release request.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockReleaseNotificationProperties {
        private string _resourceID;
        private string _requesterID;
        private string _lockManagerID;
        public string ResourceID {
            get {
                return this._resourceID;
            }
            set {
                this._resourceID = value;
            }
        }
        public string RequesterID {
            get {
                return this._requesterID;
            }
            set {
                this._requesterID = value;
            }
        }
        public string LockManagerID {
            get {
                return this._lockManagerID;
            }
            set {
                this._lockManagerID = value;
            }
        }
    }

    /// <summary>
    /// The envelope announcing a lock release. Its shape mirrors
    /// LockManagerLockTimeoutNotification, so only the body element name and type tell the two
    /// notifications apart.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockReleaseNotification {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private LockManagerLockReleaseNotificationBody _lockManagerLockReleaseNotificationBody;
        /// <summary>
        /// Keeps the header element in the Header namespace, as in every other message envelope
        /// here.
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
        public LockManagerLockReleaseNotificationBody LockManagerLockReleaseNotificationBody {
            get {
                return this._lockManagerLockReleaseNotificationBody;
            }
            set {
                this._lockManagerLockReleaseNotificationBody = value;
            }
        }
    }

    /// <summary>
    /// Reports the outcome of an administrative operation. The status code, error text and severity
    /// are kept as raw strings that are never parsed or checked against a set of values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class AdminResponseStatus {
        private string _statusCode;
        private string _errorText;
        private string _severityID;
        private System.Xml.XmlElement[] _any;
        public string StatusCode {
            get {
                return this._statusCode;
            }
            set {
                this._statusCode = value;
            }
        }
        public string ErrorText {
            get {
                return this._errorText;
            }
            set {
                this._errorText = value;
            }
        }
        public string SeverityID {
            get {
                return this._severityID;
            }
            set {
                this._severityID = value;
            }
        }
        /// <summary>
        /// Collects any child elements that match none of the named members, so they are not
        /// dropped on read. Those collected elements are written back on serialize. A null or empty
        /// array adds nothing to the output.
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
    /// A root-serializable record of one lock's state: who holds which resource, whether it was
    /// released, and when it expires.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockFile {
        private string _resourceID;
        private string _requesterID;
        /// <summary>
        /// Released is a value type with no Specified flag, so XmlSerializer always writes it. When
        /// the element is missing it reads back as false.
        /// </summary>
        private bool _released;
        /// <summary>
        /// A null LockExpiryTime omits the element entirely. When present, its text holds the
        /// timestamp and its attributes hold the qualifiers.
        /// </summary>
        private LockManagerLockFileLockExpiryTime _lockExpiryTime;
        public string ResourceID {
            get {
                return this._resourceID;
            }
            set {
                this._resourceID = value;
            }
        }
        public string RequesterID {
            get {
                return this._requesterID;
            }
            set {
                this._requesterID = value;
            }
        }
        public bool Released {
            get {
                return this._released;
            }
            set {
                this._released = value;
            }
        }
        public LockManagerLockFileLockExpiryTime LockExpiryTime {
            get {
                return this._lockExpiryTime;
            }
            set {
                this._lockExpiryTime = value;
            }
        }
    }

    /// <summary>
    /// A timestamp element: its text content is the date and time, and its qualifiers are
    /// attributes. It has no XmlRoot attribute and appears here as the content of
    /// LockManagerLockFile.LockExpiryTime.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    public class LockManagerLockFileLockExpiryTime {
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
        /// <summary>
        /// Each Specified flag is paired with a value-typed attribute. XmlSerializer writes that
        /// attribute only when the flag is true and sets the flag to true when the attribute
        /// appears on read.
        /// </summary>
        private bool _dateTimeQualifierSpecified;
        private string _uTCOffset;
        private string _timeZone;
        private bool _daylightSavingsFlag;
        private bool _daylightSavingsFlagSpecified;
        private System.DateTime _value;
        /// <summary>
        /// Written as an attribute only when DateTimeQualifierSpecified is true. Setting this
        /// property alone does not set the flag, so the qualifier stays out of the output until the
        /// flag is set too.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return this._dateTimeQualifier;
            }
            set {
                this._dateTimeQualifier = value;
            }
        }
        /// <summary>
        /// Marked XmlIgnore so the flag itself is never written. It acts only as the switch for the
        /// DateTimeQualifier attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this._dateTimeQualifierSpecified;
            }
            set {
                this._dateTimeQualifierSpecified = value;
            }
        }
        /// <summary>
        /// Reference-typed attributes need no Specified flag. A null UTCOffset or TimeZone simply
        /// leaves the attribute off, and both are free-form text that is never checked against the
        /// Value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this._uTCOffset;
            }
            set {
                this._uTCOffset = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this._timeZone;
            }
            set {
                this._timeZone = value;
            }
        }
        /// <summary>
        /// If DaylightSavingsFlag is set to true but DaylightSavingsFlagSpecified stays false,
        /// nothing is written. On read, a missing attribute leaves both the flag and its Specified
        /// companion false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this._daylightSavingsFlag;
            }
            set {
                this._daylightSavingsFlag = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return this._daylightSavingsFlagSpecified;
            }
            set {
                this._daylightSavingsFlagSpecified = value;
            }
        }
        /// <summary>
        /// Serialized as the element's text in xs:dateTime form. With no Specified companion it is
        /// always written, so an unset instance emits DateTime.MinValue rather than omitting the
        /// time.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    /// <summary>
    /// The envelope reporting a computer process's state. Like the lock messages, it pairs a
    /// Header-namespace BPDHeader with a body.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class ProcessStateNotification {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private ProcessStateNotificationBody _processStateNotificationBody;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        public ProcessStateNotificationBody ProcessStateNotificationBody {
            get {
                return this._processStateNotificationBody;
            }
            set {
                this._processStateNotificationBody = value;
            }
        }
    }

    /// <summary>
    /// Wraps the process state properties and adds no fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class ProcessStateNotificationBody {
        private ProcessStateNotificationProperties _processStateNotificationProperties;
        public ProcessStateNotificationProperties ProcessStateNotificationProperties {
            get {
                return this._processStateNotificationProperties;
            }
            set {
                this._processStateNotificationProperties = value;
            }
        }
    }

    /// <summary>
    /// Describes one process: its name, type, host name and address, a timestamp, its state, and an
    /// optional administrative status.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class ProcessStateNotificationProperties {
        private string _processName;
        private string _processType;
        private string _machineName;
        private string _iPAddress;
        private ProcessStateNotificationPropertiesDateTime _dateTime;
        private Belnelia.EnterpriseConnect.BPD.Common.ComputerProcessStateType _processState;
        private AdminResponseStatus _adminResponseStatus;
        public string ProcessName {
            get {
                return this._processName;
            }
            set {
                this._processName = value;
            }
        }
        public string ProcessType {
            get {
                return this._processType;
            }
            set {
                this._processType = value;
            }
        }
        public string MachineName {
            get {
                return this._machineName;
            }
            set {
                this._machineName = value;
            }
        }
        /// <summary>
        /// Stored and serialized as an arbitrary string, with no address parsing or format check.
        /// </summary>
        public string IPAddress {
            get {
                return this._iPAddress;
            }
            set {
                this._iPAddress = value;
            }
        }
        /// <summary>
        /// Inside this class the simple name DateTime resolves to this property, so members that
        /// need the framework type must spell it System.DateTime.
        /// </summary>
        public ProcessStateNotificationPropertiesDateTime DateTime {
            get {
                return this._dateTime;
            }
            set {
                this._dateTime = value;
            }
        }
        /// <summary>
        /// An enum with no Specified flag, so XmlSerializer always writes it. If it is never
        /// assigned, it carries the enum's zero value.
        /// </summary>
        public Belnelia.EnterpriseConnect.BPD.Common.ComputerProcessStateType ProcessState {
            get {
                return this._processState;
            }
            set {
                this._processState = value;
            }
        }
        /// <summary>
        /// Reuses the same AdminResponseStatus type as a nested element, so unrecognized children
        /// inside it are kept in its Any array.
        /// </summary>
        public AdminResponseStatus AdminResponseStatus {
            get {
                return this._adminResponseStatus;
            }
            set {
                this._adminResponseStatus = value;
            }
        }
    }

    /// <summary>
    /// Declares the same fields and serialization rules as LockManagerLockFileLockExpiryTime but is
    /// a separate type. The Specified flags and the always-written Value behave identically, and a
    /// change to one type does not reach the other.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    public class ProcessStateNotificationPropertiesDateTime {
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType _dateTimeQualifier;
        private bool _dateTimeQualifierSpecified;
        private string _uTCOffset;
        private string _timeZone;
        private bool _daylightSavingsFlag;
        private bool _daylightSavingsFlagSpecified;
        private System.DateTime _value;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeQualifierType DateTimeQualifier {
            get {
                return this._dateTimeQualifier;
            }
            set {
                this._dateTimeQualifier = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeQualifierSpecified {
            get {
                return this._dateTimeQualifierSpecified;
            }
            set {
                this._dateTimeQualifierSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCOffset {
            get {
                return this._uTCOffset;
            }
            set {
                this._uTCOffset = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this._timeZone;
            }
            set {
                this._timeZone = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DaylightSavingsFlag {
            get {
                return this._daylightSavingsFlag;
            }
            set {
                this._daylightSavingsFlag = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DaylightSavingsFlagSpecified {
            get {
                return this._daylightSavingsFlagSpecified;
            }
            set {
                this._daylightSavingsFlagSpecified = value;
            }
        }
        /// <summary>
        /// The element's text content. An instance created and never assigned still serializes
        /// DateTime.MinValue as the process timestamp.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public System.DateTime Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }

    /// <summary>
    /// The envelope returning the results of a scheduler event update, with its body in
    /// SchedulerEventUpdateResponseBody.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateResponse {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private SchedulerEventUpdateResponseBody _schedulerEventUpdateResponseBody;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        public SchedulerEventUpdateResponseBody SchedulerEventUpdateResponseBody {
            get {
                return this._schedulerEventUpdateResponseBody;
            }
            set {
                this._schedulerEventUpdateResponseBody = value;
            }
        }
    }

    /// <summary>
    /// Holds the update results as a single member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateResponseDetails {
        private SchedulerEventUpdateResultCollection _schedulerEventUpdateResult;
        /// <summary>
        /// The element name passed here overrides the property name on the wire. Renaming the
        /// property therefore does not change the XML, and changing this string does.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SchedulerEventUpdateResult")]
        public SchedulerEventUpdateResultCollection SchedulerEventUpdateResult {
            get {
                return this._schedulerEventUpdateResult;
            }
            set {
                this._schedulerEventUpdateResult = value;
            }
        }
    }

    /// <summary>
    /// The envelope for a scheduler event request. Its body type, SchedulerEventRequestBody,
    /// carries the request contents.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventRequest {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private SchedulerEventRequestBody _schedulerEventRequestBody;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        public SchedulerEventRequestBody SchedulerEventRequestBody {
            get {
                return this._schedulerEventRequestBody;
            }
            set {
                this._schedulerEventRequestBody = value;
            }
        }
    }

    /// <summary>
    /// Carries response-level quality information for a scheduler event reply as one
    /// DataQualityRecord.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventResponseProperties {
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        /// <summary>
        /// The record is written in the Common namespace instead of ECUtil, so readers must look
        /// for it there.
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
    }

    /// <summary>
    /// The envelope announcing a lock timeout. It differs from the release notification only in its
    /// body type and element names.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class LockManagerLockTimeoutNotification {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private LockManagerLockTimeoutNotificationBody _lockManagerLockTimeoutNotificationBody;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        public LockManagerLockTimeoutNotificationBody LockManagerLockTimeoutNotificationBody {
            get {
                return this._lockManagerLockTimeoutNotificationBody;
            }
            set {
                this._lockManagerLockTimeoutNotificationBody = value;
            }
        }
    }

    /// <summary>
    /// The envelope for the reply to a scheduler event request, with its header and body serialized
    /// in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventResponse {
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        private SchedulerEventResponseBody _schedulerEventResponseBody;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        public SchedulerEventResponseBody SchedulerEventResponseBody {
            get {
                return this._schedulerEventResponseBody;
            }
            set {
                this._schedulerEventResponseBody = value;
            }
        }
    }

    /// <summary>
    /// Splits the reply into response-level properties and the returned events.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventResponseBody {
        private SchedulerEventResponseProperties _schedulerEventResponseProperties;
        /// <summary>
        /// The property name, not the type name ReturnedSchedulerEventsCollection, becomes the
        /// wrapper element name SchedulerEventResponseDetails.
        /// </summary>
        private ReturnedSchedulerEventsCollection _schedulerEventResponseDetails;
        public SchedulerEventResponseProperties SchedulerEventResponseProperties {
            get {
                return this._schedulerEventResponseProperties;
            }
            set {
                this._schedulerEventResponseProperties = value;
            }
        }
        /// <summary>
        /// Serialized as a wrapper element with one child per entry. IsNullable=false means a null
        /// entry produces no child element, rather than an element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReturnedSchedulerEventsCollection SchedulerEventResponseDetails {
            get {
                return this._schedulerEventResponseDetails;
            }
            set {
                this._schedulerEventResponseDetails = value;
            }
        }
    }
}
