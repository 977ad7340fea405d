/*
 * Body of the Aggr information message, referenced from AggrHistProcessItemInformation. It pairs a
 * properties part with a details part, and XmlSerializer maps both as child elements in the
 * HistPrcItm namespace.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemInformationBody {
        
        private AggrHistProcessItemInformationProperties _aggrHistProcessItemInformationProperties;
        
        private AggrHistProcessItemInformationDetails _aggrHistProcessItemInformationDetails;
        
        /// <summary>
        /// With no namespace override, this element inherits the HistPrcItm namespace. Either part
        /// left null is omitted from the XML rather than written as an empty element.
        /// </summary>
        public AggrHistProcessItemInformationProperties AggrHistProcessItemInformationProperties {
            get {
                return _aggrHistProcessItemInformationProperties;
            }
            set {
                _aggrHistProcessItemInformationProperties = value;
            }
        }
        
        public AggrHistProcessItemInformationDetails AggrHistProcessItemInformationDetails {
            get {
                return _aggrHistProcessItemInformationDetails;
            }
            set {
                _aggrHistProcessItemInformationDetails = value;
            }
        }
    }
}
