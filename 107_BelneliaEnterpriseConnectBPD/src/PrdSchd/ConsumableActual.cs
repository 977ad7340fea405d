/*
 * Carries one consumable-actual record between XML and objects through XmlSerializer: several
 * identifying and descriptive strings, a Quantity and a collection of property entries, each kept
 * in a private field behind a plain getter and setter. Nothing is computed or validated, so the
 * whole XML mapping comes from the attributes, and a member left null is not written at all.
 */
#pragma warning disable 1591

namespace Belnelia.EnterpriseConnect.BPD.PrdSchd {
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.BPD.Common;
    
    
    /// <summary>
    /// XmlType puts the children in the PrdSchd namespace. XmlRoot only matters when an instance is
    /// serialized as the document root, and IsNullable=false means a null root is not written with
    /// xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsumableActual", Namespace="http://www.belnelia.com/namespace/bpd/PrdSchd", IsNullable=false)]
    public class ConsumableActual {
        
        private string _materialClassID;
        
        private string _materialDefinitionID;
        
        private string _description;
        
        private string _location;
        
        private string _requiredByRequestedSegmentResponse;
        
        private Quantity _quantity;
        
        private ConsumableActualPropertyCollection _consumableActualProperty;

        /// <summary>
        /// The explicit name is the same as the property name, so this string is written like the
        /// unattributed strings below: a same-named PrdSchd element, left out when null and empty
        /// when the string is empty.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MaterialClassID")]
        public string MaterialClassID {
            get {
                return this._materialClassID;
            }
            set {
                this._materialClassID = value;
            }
        }

        public string MaterialDefinitionID {
            get {
                return this._materialDefinitionID;
            }
            set {
                this._materialDefinitionID = value;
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

        public string Location {
            get {
                return this._location;
            }
            set {
                this._location = value;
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
        /// Only the namespace is overridden. The element is still named Quantity but is qualified
        /// with the Common namespace. Input that uses PrdSchd instead does not bind here, and
        /// because this class has no Any member, that element is dropped.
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
        /// If the collection type is one XmlSerializer treats as a collection, its items are
        /// written as repeated ConsumableActualProperty elements directly inside this element, with
        /// no wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ConsumableActualProperty")]
        public ConsumableActualPropertyCollection ConsumableActualProperty {
            get {
                return this._consumableActualProperty;
            }
            set {
                this._consumableActualProperty = value;
            }
        }
    }
}
