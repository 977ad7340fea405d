/*
 * Holds a supply-demand information message that XmlSerializer maps to and from the
 * SupplyDemandInformationProperties root element in the SDR namespace. It carries a business
 * context, the supply-demand properties, and any further child elements the class does not name.
 * Each property only reads or writes its backing field, with no checks.
 */
namespace Belnelia.EnterpriseConnect.BPD.SDR
{
    using System.Xml;
    using Belnelia.EnterpriseConnect.BPD.Common;
    using System.Xml.Serialization;

        /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/SDR")]
    [System.Xml.Serialization.XmlRootAttribute("SupplyDemandInformationProperties", Namespace="http://www.belnelia.example/namespace/bpd/SDR", IsNullable=false)]
    public partial class SupplyDemandInformationProperties {
        
        /// <summary>
        /// Written in the Common namespace, not the SDR one.
        /// </summary>
        private BusinessContext _businessContext;
        
        private SupplyDemandProperties _supplyDemandProperties;
        
        /// <summary>
        /// On deserialization this gathers child elements that match no named member, and on
        /// serialization it writes them back, so unknown content survives a round trip.
        /// </summary>
        private System.Xml.XmlElement[] _any;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public BusinessContext BusinessContext {
            get {
                return this._businessContext;
            }
            set {
                this._businessContext = value;
            }
        }
        
        /// <remarks/>
        public SupplyDemandProperties SupplyDemandProperties {
            get {
                return this._supplyDemandProperties;
            }
            set {
                this._supplyDemandProperties = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }
}
