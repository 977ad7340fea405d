/*
 * Holds one business context as a plain XML-serializable record: five strings, an approval state,
 * and a flag that decides whether that state is written at all. XmlSerializer maps the public
 * properties to child elements in the common namespace, except the flag, which it only consults.
 * Each setter just stores its value, so nothing is checked, derived or shared between members.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class BusinessContext {
        
        private string _businessContextID;
        
        private string _businessSubContextID;
        
        private string _businessContextType;
        
        private string _businessContextDescription;
        
        private string _location;
        
        /// <summary>
        /// An enum field starts at the enum's zero value, so an unset state cannot be told apart
        /// from a real one except through _approvalStateSpecified.
        /// </summary>
        private DocumentApprovalStateType _approvalState;

        private bool _approvalStateSpecified;

        /// <summary>
        /// A null string is left out of the XML instead of being written as an empty element; an
        /// empty string is written as an empty element.
        /// </summary>
        public string BusinessContextID {
            get {
                return this._businessContextID;
            }
            set {
                this._businessContextID = value;
            }
        }
        
        public string BusinessSubContextID {
            get {
                return this._businessSubContextID;
            }
            set {
                this._businessSubContextID = value;
            }
        }
        
        public string BusinessContextType {
            get {
                return this._businessContextType;
            }
            set {
                this._businessContextType = value;
            }
        }
        
        public string BusinessContextDescription {
            get {
                return this._businessContextDescription;
            }
            set {
                this._businessContextDescription = value;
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
        
        public DocumentApprovalStateType ApprovalState {
            get {
                return this._approvalState;
            }
            set {
                this._approvalState = value;
            }
        }

        /// <summary>
        /// XmlSerializer links this flag to ApprovalState by its name. When it is false,
        /// ApprovalState is not written even if it was set. After a read, it is true only if the
        /// element was present. XmlIgnore keeps the flag itself out of the XML, so callers who set
        /// ApprovalState must set this to true as well.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApprovalStateSpecified {
            get {
                return this._approvalStateSpecified;
            }
            set {
                this._approvalStateSpecified = value;
            }
        }
    }
}
