/*
 * Carries a numeric margin with its unit and an optional NumericalQuantityRange, written as child
 * elements in that order. Value is a double, so it is always written, while a null unit or range
 * is left out of the XML. VolumeRate has the same three-member layout under its own root name.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class MarginValue {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        private NumericalQuantityRange _numericalQuantityRange;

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

        public NumericalQuantityRange NumericalQuantityRange {
            get {
                return this._numericalQuantityRange;
            }
            set {
                this._numericalQuantityRange = value;
            }
        }
    }
}
