/*
 * Declares a skeleton message with the same shape as the others: a root holding the shared header
 * and a body that splits into properties and details. The properties and details classes have no
 * members. They serialize as empty elements, and any children they receive are ignored on read.
 */
namespace Belnelia.EnterpriseConnect.BPD.SchemaID {
    
    
    /// <summary>
    /// The body holds the properties element first and the details element second, each omitted
    /// when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTBody {
        
        private CBPDTProperties _cBPDTPropertiesField;
        
        private CBPDTDetails _cBPDTDetailsField;
        
        public CBPDTProperties CBPDTProperties {
            get {
                return this._cBPDTPropertiesField;
            }
            set {
                this._cBPDTPropertiesField = value;
            }
        }
        
        public CBPDTDetails CBPDTDetails {
            get {
                return this._cBPDTDetailsField;
            }
            set {
                this._cBPDTDetailsField = value;
            }
        }
    }

    /// <summary>
    /// Has no members and no extension array. A populated properties element therefore loses all
    /// its content when it is deserialized and written again.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTProperties {
    }

    /// <summary>
    /// Like the properties class, it keeps no content across a round trip.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTDetails {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDT {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeaderField;
        
        private CBPDTBody _cBPDTBodyField;
        
        /// <summary>
        /// The header stays in the Header namespace, while the root and body use this file's own
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeaderField;
            }
            set {
                this._bPDHeaderField = value;
            }
        }
        
        /// <summary>
        /// A null body omits the element entirely rather than writing an empty body.
        /// </summary>
        public CBPDTBody CBPDTBody {
            get {
                return this._cBPDTBodyField;
            }
            set {
                this._cBPDTBodyField = value;
            }
        }
    }
}
