/*
 * Body of a price information message in the Prc namespace, pairing PriceInformationProperties
 * with PriceInformationDetails as child elements. Either one is omitted from the XML when null.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.Prc {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc", IsNullable=false)]
    public class PriceInformationBody {
        
        private PriceInformationProperties _priceInformationProperties;
        
        private PriceInformationDetails _priceInformationDetails;
        
        /// <summary>
        /// The properties carry only a BusinessContext, while the price periods themselves sit in
        /// the details part.
        /// </summary>
        public PriceInformationProperties PriceInformationProperties {
            get {
                return _priceInformationProperties;
            }
            set {
                _priceInformationProperties = value;
            }
        }
        
        public PriceInformationDetails PriceInformationDetails {
            get {
                return _priceInformationDetails;
            }
            set {
                _priceInformationDetails = value;
            }
        }
    }
}
