/*
 * Holds a mass rate as a number and a unit of measure string, plus an optional numerical range,
 * for XmlSerializer in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class MassRate {
        
        /// <summary>
        /// XmlSerializer writes this on every output, as 0 when unset. The units of mass and time
        /// live only in UnitOfMeasure, which is free text.
        /// </summary>
        private double _value;
        
        private string _unitOfMeasure;
        
        /// <summary>
        /// An optional range kept apart from Value; a null reference omits the element.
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
