/*
 * Holds an activity identifier, a description and a numeric value with its unit, mapped by
 * XmlSerializer to an EconomicActivity element. Every member lands in the PrdPln namespace because
 * none overrides it.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("EconomicActivity", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class EconomicActivity {
        
        private string _activityID;
        
        private string _description;
        
        private double mValue;
        
        private string mUnitOfMeasure;
        
        public string ActivityID {
            get {
                return this._activityID;
            }
            set {
                this._activityID = value;
            }
        }
        
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// A double with no Specified flag, so it is always serialized; an unset value appears as
        /// 0.
        /// </summary>
        public double Value {
            get {
                return this.mValue;
            }
            set {
                this.mValue = value;
            }
        }
        
        /// <summary>
        /// Plain text with no validation; null omits the element.
        /// </summary>
        public string UnitOfMeasure {
            get {
                return this.mUnitOfMeasure;
            }
            set {
                this.mUnitOfMeasure = value;
            }
        }
    }
}
