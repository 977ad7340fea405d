/*
 * Holds a utility cost as a number, a unit string and an optional range, mapped by XmlSerializer
 * to a UtilityCost element; it is the type behind UtilitySupplyItem.UtilityCost.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("UtilityCost", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class UtilityCost {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;
        
        /// <summary>
        /// Having no Specified partner, this double is always written, so a missing cost reads back
        /// as 0.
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
        /// Free unit text with no validation; omitted when null.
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
        /// Written in the Common namespace when non-null. Nothing requires Value to fall inside the
        /// range.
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
