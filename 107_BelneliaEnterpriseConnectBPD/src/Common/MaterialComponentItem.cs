/*
 * Records one material's amount as MaterialID, a double Value and its UnitOfMeasure, serialized as
 * child elements in that order. Value is always written, so zero and unset look the same, while
 * null strings are omitted.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class MaterialComponentItem {
        
        private string _materialID;
        
        private double _value;
        
        private string _unitOfMeasure;

        public string MaterialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }

        /// <summary>
        /// Nothing here ties the number to UnitOfMeasure; callers must keep the two consistent.
        /// </summary>
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }

        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
    }
}
