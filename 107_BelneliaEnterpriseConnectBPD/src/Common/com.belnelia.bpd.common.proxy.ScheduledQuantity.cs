/*
 * Holds a scheduled quantity as a number and a unit of measure string, plus an optional numerical
 * range, as an XML-serializable record in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class ScheduledQuantity {
        
        /// <summary>
        /// Always written, as 0 when never set, because there is no Specified companion. A
        /// scheduled zero and an unset value look the same.
        /// </summary>
        private double _value;
        
        private string _unitOfMeasure;
        
        /// <summary>
        /// Optional; null leaves the range out of the XML.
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
