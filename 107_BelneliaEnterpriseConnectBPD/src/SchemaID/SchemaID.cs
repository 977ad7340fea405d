/*
 * Maps a response body holding a properties element followed by a details element, both in the
 * same XML namespace as the body. The two inner classes declare no members, so XmlSerializer
 * writes them as empty elements and skips any child content when reading.
 */
namespace Belnelia.EnterpriseConnect.BPD.SchemaID {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute("CBPDTResponseBody", Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTResponseBody {

        /// <summary>
        /// A null reference omits the CBPDTResponseProperties element, whereas an empty instance
        /// writes an empty element, so readers can tell the two cases apart.
        /// </summary>
        private CBPDTResponseProperties _cBPDTResponseProperties;

        private CBPDTResponseDetails _cBPDTResponseDetails;

        /// <remarks/>
        public CBPDTResponseProperties CBPDTResponseProperties {
            get {
                return _cBPDTResponseProperties;
            }
            set {
                _cBPDTResponseProperties = value;
            }
        }

        /// <remarks/>
        public CBPDTResponseDetails CBPDTResponseDetails {
            get {
                return _cBPDTResponseDetails;
            }
            set {
                _cBPDTResponseDetails = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute("CBPDTResponseProperties", Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTResponseProperties {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID")]
    [System.Xml.Serialization.XmlRootAttribute("CBPDTResponseDetails", Namespace="//www.Belnelia.com/cbpd/CompanyID/ProjectID/SchemaID", IsNullable=false)]
    public class CBPDTResponseDetails {
    }
}
