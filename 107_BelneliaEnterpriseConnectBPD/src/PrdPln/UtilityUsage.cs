/*
 * Holds a utility amount as a number, a unit string and an optional range, mapped by XmlSerializer
 * to a UtilityUsage element; UtilitySupplyItem, UtilityConsumed and UtilityProduced all use it.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("UtilityUsage", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class UtilityUsage {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;
        
        /// <summary>
        /// A double with no Specified flag, so it always appears in the output; an unassigned usage
        /// is serialized as 0.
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
        /// Plain unit text, not validated and omitted when null.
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
        /// Serialized in the Common namespace when non-null. No code checks that Value falls within
        /// it.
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
