/*
 * Holds a transfer cost as a number, a unit string and an optional range, mapped by XmlSerializer
 * to a TransferCost element in the PrdPln namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("TransferCost", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class TransferCost {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;
        
        /// <summary>
        /// Being a double without a Specified flag, this is always serialized; a cost never
        /// assigned is written as 0.
        /// </summary>
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Unchecked unit text; a null unit leaves the element out.
        /// </summary>
        public string UnitOfMeasure {
            get {
                return this._unitOfMeasure;
            }
            set {
                this._unitOfMeasure = value;
            }
        }
        
        /// <summary>
        /// The range goes in the Common namespace and is omitted when null. Nothing checks Value
        /// against it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange NumericalQuantityRange {
            get {
                return this._numericalQuantityRange;
            }
            set {
                this._numericalQuantityRange = value;
            }
        }
    }
}
