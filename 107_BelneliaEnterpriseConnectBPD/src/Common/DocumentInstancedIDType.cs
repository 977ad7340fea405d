/*
 * Holds a document identifier as element text, with three optional attributes: Instance, TimeStamp
 * and Lock. Because int, DateTime and bool can't be null, each attribute has a companion Specified
 * flag that XmlSerializer checks. The attribute is written only when its flag is true, and reading
 * sets the flag whenever the attribute is present. Setting Instance to 5 while leaving
 * InstanceSpecified false produces no Instance attribute at all.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class DocumentInstancedIDType {
        
        private int _instance;
        
        private bool _instanceSpecified;
        
        private System.DateTime _timeStamp;
        
        private bool _timeStampSpecified;
        
        private bool _lock;
        
        private bool _lockSpecified;
        
        private string _value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Instance {
            get {
                return this._instance;
            }
            set {
                this._instance = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; it must be set by hand whenever Instance
        /// should be emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InstanceSpecified {
            get {
                return this._instanceSpecified;
            }
            set {
                this._instanceSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this._timeStamp;
            }
            set {
                this._timeStamp = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified {
            get {
                return this._timeStampSpecified;
            }
            set {
                this._timeStampSpecified = value;
            }
        }

        /// <summary>
        /// Lock defaults to false, so after reading, only LockSpecified tells a missing attribute
        /// apart from Lock="false".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Lock {
            get {
                return this._lock;
            }
            set {
                this._lock = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LockSpecified {
            get {
                return this._lockSpecified;
            }
            set {
                this._lockSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
