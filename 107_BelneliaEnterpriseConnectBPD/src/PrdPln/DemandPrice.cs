/*
 * Holds a demand price as a number, a unit string and an optional range, mapped by XmlSerializer
 * to a DemandPrice element in the PrdPln namespace; it is the type behind DemandItem.DemandPrice.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("DemandPrice", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class DemandPrice {
        
        private double _value;
        
        private string _unitOfMeasure;
        
        private Belnelia.EnterpriseConnect.BPD.Common.NumericalQuantityRange _numericalQuantityRange;
        
        /// <summary>
        /// A double with no Specified partner, so it is always written; an unset price goes out as
        /// 0 rather than being omitted.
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
        /// Free text with no validation; null leaves the element out.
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
        /// Written in the Common namespace and omitted when null. Nothing checks that Value lies
        /// inside this range.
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
