/*
 * Expresses a duration as a number with a unit of measure string and an optional numerical range,
 * as an XML-serializable record in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class Duration {
        
        /// <summary>
        /// A double has no Specified companion here, so XmlSerializer always writes it, as 0 when
        /// unset. The number carries no unit of its own: it is read only alongside UnitOfMeasure,
        /// which nothing validates.
        /// </summary>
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
