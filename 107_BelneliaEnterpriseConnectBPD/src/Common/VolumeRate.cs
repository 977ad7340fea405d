/*
 * Carries a volume rate as a double Value, its UnitOfMeasure and an optional
 * NumericalQuantityRange, written as child elements in that order. Value always appears, 0 when
 * unset, while a null unit or range is left out. The layout matches MarginValue but serializes
 * under the root name VolumeRate.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common", IsNullable=false)]
    public class VolumeRate {
        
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
