/*
 * Describes one personnel-actual record for XmlSerializer: personnel class and person IDs, a
 * description, a reference string, a Quantity in the Common namespace and repeated property
 * entries. Unlike the material records, it has no location or lot fields. Every member is a plain
 * field accessor, so missing or null members are simply absent from the written XML.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("PersonnelActual", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class PersonnelActual {
        
        /// <summary>
        /// Class and person IDs are independent strings. A record can name a class, a specific
        /// person, both or neither, and nothing here enforces a choice.
        /// </summary>
        private string _personnelClassID;
        
        private string _personID;
        
        private string _description;
        
        private string _requiredByRequestedSegmentResponse;
        
        private Quantity _quantity;
        
        private PersonnelActualPropertyCollection _personnelActualProperty;

        public string PersonnelClassID {
            get {
                return this._personnelClassID;
            }
            set {
                this._personnelClassID = value;
            }
        }

        public string PersonID {
            get {
                return this._personID;
            }
            set {
                this._personID = value;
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

        public string RequiredByRequestedSegmentResponse {
            get {
                return this._requiredByRequestedSegmentResponse;
            }
            set {
                this._requiredByRequestedSegmentResponse = value;
            }
        }

        /// <summary>
        /// Qualified with the Common namespace rather than PrdSchd. A mismatched namespace in the
        /// input leaves this property null.
        /// </summary>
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
        /// Written as repeated PersonnelActualProperty elements with no wrapper, provided the
        /// collection type is one XmlSerializer handles as a collection.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PersonnelActualProperty")]
        public PersonnelActualPropertyCollection PersonnelActualProperty {
            get {
                return this._personnelActualProperty;
            }
            set {
                this._personnelActualProperty = value;
            }
        }
    }
}
