/*
 * Labels a mass with a name, a number and a unit of measure string, plus an optional numerical
 * range, for XmlSerializer in the common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Common {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.belnelia.com/namespace/bpd/Common", IsNullable = false)]
    public class NamedMassQuantity {
        
        private string mName;

        /// <summary>
        /// Written on every output, as 0 when unset. Only UnitOfMeasure gives the number meaning,
        /// and nothing checks the two against each other.
        /// </summary>
        private double mValue;

        private string mUnitOfMeasure;

        private NumericalQuantityRange mNumericalQuantityRange;

        /// <summary>
        /// A null name is omitted from the XML, so the record can go out unnamed.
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
        /// Optional and independent of Value; null omits the element.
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
