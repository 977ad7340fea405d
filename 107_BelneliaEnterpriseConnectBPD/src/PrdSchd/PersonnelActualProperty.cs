/*
 * Holds one property entry for a personnel actual as XmlSerializer reads and writes it: ID,
 * description and reference strings in PrdSchd, plus Quantity and Value in the Common namespace.
 * Members only store values, so an entry may carry a quantity, a value, both or neither, and
 * nothing checks that the ID is present.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("PersonnelActualProperty", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class PersonnelActualProperty {
        
        private string _iD;
        
        private string _description;
        
        private string _requiredByRequestedSegmentResponse;
        
        /// <summary>
        /// Quantity is declared ahead of Value here, which is the reverse of the other property
        /// classes in this namespace. No Order is set on either element, so keep this in mind if
        /// element order matters to a consumer.
        /// </summary>
        private Quantity _quantity;
        
        private Value _value;

        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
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
        /// Stored and written as given. This class does not resolve the reference or check that it
        /// points at an existing segment response.
        /// </summary>
        public string RequiredByRequestedSegmentResponse {
            get {
                return this._requiredByRequestedSegmentResponse;
            }
            set {
                this._requiredByRequestedSegmentResponse = value;
            }
        }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Quantity Quantity {
            get {
                return this._quantity;
            }
            set {
                this._quantity = value;
            }
        }

        /// <summary>
        /// Value shares the Common namespace with Quantity. Both overrides are needed for either
        /// element to bind to documents that qualify them with Common.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Value Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
}
