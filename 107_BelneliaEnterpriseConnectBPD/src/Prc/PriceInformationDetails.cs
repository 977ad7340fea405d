/*
 * Details part of a price information message: a PricePeriod list plus a catch-all for other child
 * elements.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.Prc {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc", IsNullable=false)]
    public class PriceInformationDetails {
        
        private PricePeriodCollection _pricePeriod;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// For a collection type, each period is written as its own PricePeriod element without a
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PricePeriod")]
        public PricePeriodCollection PricePeriod {
            get {
                return _pricePeriod;
            }
            set {
                _pricePeriod = value;
            }
        }
        
        /// <summary>
        /// Child elements that match no named property are kept here on read and written back on
        /// write, so extra content is not dropped.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return _any;
            }
            set {
                _any = value;
            }
        }
    }
}
