/*
 * Labels a volume with a name, a number and a unit of measure string, plus an optional numerical
 * range, as an XML-serializable record in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class NamedVolumeQuantity {
        
        private string mName;
        
        /// <summary>
        /// A double with no Specified companion, so XmlSerializer writes it every time, as 0 when
        /// never set. Any double is accepted, including negative values.
        /// </summary>
        private double mValue;
        
        private string mUnitOfMeasure;
        
        private NumericalQuantityRange mNumericalQuantityRange;
        
        /// <summary>
        /// A null name leaves the Name element out, so the record can be written unnamed.
        /// </summary>
        public string Name {
            get {
                return this.mName;
            }
            set {
                this.mName = value;
            }
        }
        
        public double Value {
            get {
                return this.mValue;
            }
            set {
                this.mValue = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this.mUnitOfMeasure;
            }
            set {
                this.mUnitOfMeasure = value;
            }
        }
        
        /// <summary>
        /// Optional; a null reference omits it, and nothing ties the range to Value.
        /// </summary>
        public NumericalQuantityRange NumericalQuantityRange {
            get {
                return this.mNumericalQuantityRange;
            }
            set {
                this.mNumericalQuantityRange = value;
            }
        }
    }
}
