/*
 * Models the header carried by each message: the domain namespace and configuration the message
 * belongs to, the sender and send time, request details, security data and the IDs of documents it
 * depends on. Header members are serialized in the Header namespace, except Security, which is
 * qualified in the Common namespace. Optional members use the XmlSerializer Specified pattern:
 * they are written only when their companion flag is true, and that flag is set on read when the
 * element is present.
 */
namespace Belnelia.EnterpriseConnect.BPD.Header {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header", IsNullable=false)]
    public partial class BPDHeader {
        
        private DomainNamespace _domainNamespace;
        
        private SenderInformation _senderInformation;
        
        private RequestInformation _requestInformation;
        
        private Belnelia.EnterpriseConnect.BPD.Common.Security _security;

        /// <summary>
        /// Written as a DependencyInformation wrapper holding one DependentDocumentID element per
        /// entry. Null entries are skipped, and a null array omits the wrapper.
        /// </summary>
        private string[] _dependencyInformation;

        /// <remarks/>
        public DomainNamespace DomainNamespace {
            get {
                return this._domainNamespace;
            }
            set {
                this._domainNamespace = value;
            }
        }
        
        /// <remarks/>
        public SenderInformation SenderInformation {
            get {
                return this._senderInformation;
            }
            set {
                this._senderInformation = value;
            }
        }
        
        /// <remarks/>
        public RequestInformation RequestInformation {
            get {
                return this._requestInformation;
            }
            set {
                this._requestInformation = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Security Security {
            get {
                return this._security;
            }
            set {
                this._security = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DependentDocumentID", IsNullable=false)]
        public string[] DependencyInformation {
            get {
                return this._dependencyInformation;
            }
            set {
                this._dependencyInformation = value;
            }
        }
    }

    /// <remarks/>
    public partial class DependencyInformation {
        
        /// <summary>
        /// This class holds the IDs as repeated DependentDocumentID elements with no inner wrapper,
        /// but BPDHeader's DependencyInformation property is a plain string array, not this type.
        /// The class also has no XML type namespace attribute.
        /// </summary>
        private string[] _dependentDocumentID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DependentDocumentID")]
        public string[] DependentDocumentID {
            get {
                return this._dependentDocumentID;
            }
            set {
                this._dependentDocumentID = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header", IsNullable=false)]
    public partial class MessageAliasType {
        
        private string _name;
        
        private string _namespaceID;
        
        /// <summary>
        /// NamespaceID is a string, yet XmlSerializer still honors this flag for it. A non-null
        /// NamespaceID is left out unless the flag is true, and reading a document that contains
        /// the element sets the flag.
        /// </summary>
        private bool _namespaceIDSpecified;
        
        private Belnelia.EnterpriseConnect.BPD.Common.IDReferenceTypeType _iDReferenceType;
        
        /// <summary>
        /// IDReferenceType is written only when this flag is true. Setting IDReferenceType does not
        /// set the flag, so callers must set both.
        /// </summary>
        private bool _iDReferenceTypeSpecified;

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
        public string NamespaceID {
            get {
                return this._namespaceID;
            }
            set {
                this._namespaceID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NamespaceIDSpecified {
            get {
                return this._namespaceIDSpecified;
            }
            set {
                this._namespaceIDSpecified = value;
            }
        }
        
        /// <remarks/>
        public Belnelia.EnterpriseConnect.BPD.Common.IDReferenceTypeType IDReferenceType {
            get {
                return this._iDReferenceType;
            }
            set {
                this._iDReferenceType = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDReferenceTypeSpecified {
            get {
                return this._iDReferenceTypeSpecified;
            }
            set {
                this._iDReferenceTypeSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header", IsNullable=false)]
    public partial class DomainNamespace {
        
        private string _namespaceID;
        
        private string _configurationVersion;
        
        private Belnelia.EnterpriseConnect.BPD.Common.IDReferenceTypeType _iDReferenceType;
        
        /// <summary>
        /// Same rule as on MessageAliasType: the enum is written only when this flag is true, and
        /// assigning IDReferenceType leaves the flag unchanged.
        /// </summary>
        private bool _iDReferenceTypeSpecified;
        
        /// <summary>
        /// The wrapper element takes the property name MessageAliasTypes, not this field's name,
        /// with one child per alias and null aliases skipped.
        /// </summary>
        private MessageAliasTypeCollection _messageAliasType;
        
        /// <remarks/>
        public string NamespaceID {
            get {
                return this._namespaceID;
            }
            set {
                this._namespaceID = value;
            }
        }
        
        /// <remarks/>
        public string ConfigurationVersion {
            get {
                return this._configurationVersion;
            }
            set {
                this._configurationVersion = value;
            }
        }
        
        /// <remarks/>
        public Belnelia.EnterpriseConnect.BPD.Common.IDReferenceTypeType IDReferenceType {
            get {
                return this._iDReferenceType;
            }
            set {
                this._iDReferenceType = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDReferenceTypeSpecified {
            get {
                return this._iDReferenceTypeSpecified;
            }
            set {
                this._iDReferenceTypeSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MessageAliasTypeCollection MessageAliasTypes {
            get {
                return this._messageAliasType;
            }
            set {
                this._messageAliasType = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header", IsNullable=false)]
    public partial class SenderInformation {
        
        /// <summary>
        /// The sender and the sender's own document ID are free text, and nothing here validates
        /// them.
        /// </summary>
        private string _sender;
        
        private string _senderDocumentID;
        
        /// <summary>
        /// A DateTimeType takes its zone attributes from the machine when it is constructed. An
        /// instance assigned here without setting its time still carries the construction-time zone
        /// and a default DateTime value.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _senderPublishDateTime;
        
        /// <remarks/>
        public string Sender {
            get {
                return this._sender;
            }
            set {
                this._sender = value;
            }
        }
        
        /// <remarks/>
        public string SenderDocumentID {
            get {
                return this._senderDocumentID;
            }
            set {
                this._senderDocumentID = value;
            }
        }
        
        /// <remarks/>
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType SenderPublishDateTime {
            get {
                return this._senderPublishDateTime;
            }
            set {
                this._senderPublishDateTime = value;
            }
        }
    }
}
