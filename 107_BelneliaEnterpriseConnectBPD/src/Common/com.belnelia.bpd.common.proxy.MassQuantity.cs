/*
 * Holds a mass as a number and a unit of measure string, plus an optional numerical range, as an
 * XML-serializable record in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class MassQuantity {
        
        /// <summary>
        /// Always written, as 0 if never set, because a double has no Specified companion here. The
        /// setter accepts any double, including negative values and NaN.
        /// </summary>
        private double _value;
        
        private string _unitOfMeasure;
        
        /// <summary>
        /// Null here means no range element is written. Nothing relates the range to Value.
        /// </summary>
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
