/*
 * Records who last changed an item, when, and whether it is marked deleted, as an XML-serializable
 * record. The deleted flag is optional in the XML through its Specified companion.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class ModificationStatus {
        
        private string _lastModifiedBy;
        
        private DateTimeType _lastModifiedDateTime;
        
        /// <summary>
        /// Defaults to false. On its own, that default cannot show whether the flag was sent as
        /// false or not sent at all.
        /// </summary>
        private bool _deletedFlag;

        private bool _deletedFlagSpecified;

        public string LastModifiedBy {
            get {
                return this._lastModifiedBy;
            }
            set {
                this._lastModifiedBy = value;
            }
        }
        
        public DateTimeType LastModifiedDateTime {
            get {
                return this._lastModifiedDateTime;
            }
            set {
                this._lastModifiedDateTime = value;
            }
        }
        
        public bool DeletedFlag {
            get {
                return this._deletedFlag;
            }
            set {
                this._deletedFlag = value;
            }
        }

        /// <summary>
        /// Controls output of DeletedFlag. While false, DeletedFlag is omitted whatever its value.
        /// After a read, it is true only if DeletedFlag appeared. To send DeletedFlag as true, both
        /// properties must be set to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeletedFlagSpecified {
            get {
                return this._deletedFlagSpecified;
            }
            set {
                this._deletedFlagSpecified = value;
            }
        }
    }
}
