/*
 * Describes a case by ID and description and carries its properties, as an XML-serializable record
 * in the common namespace with no logic beyond storing values.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class Case {
        
        private string _caseID;
        
        private string _description;
        
        private CasePropertyCollection _caseProperty;

        public string CaseID {
            get {
                return this._caseID;
            }
            set {
                this._caseID = value;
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
        
        /// <summary>
        /// The element name is pinned to CaseProperty. When the property's type is a collection,
        /// XmlSerializer writes each item as its own sibling CaseProperty element with no wrapping
        /// element. A null value writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CaseProperty")]
        public CasePropertyCollection CaseProperty {
            get {
                return this._caseProperty;
            }
            set {
                this._caseProperty = value;
            }
        }
    }
}
