/*
 * Describes one period of material transactions: a numeric id, a description, its time span given
 * both as a date-time range and as a duration, and the movement items within it. DateTimeRange and
 * Duration are written in the Common namespace, while the id, description and items stay in
 * MvmtTrans.
 */
namespace Belnelia.EnterpriseConnect.BPD.MvmtTrans {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/MvmtTrans", IsNullable=false)]
    public class MaterialTransactionPeriod {
        
        /// <summary>
        /// Always written, since it has no Specified flag. An unset id goes out as 0, so 0 cannot
        /// mark a missing period.
        /// </summary>
        private int periodIDField;
        
        private string descriptionField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange dateTimeRangeField;
        
        /// <summary>
        /// Nothing here ties Duration to DateTimeRange. The two are stored and written separately.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.Duration durationField;
        
        private MovementTransactionItemCollection movementTransactionItemsField;
        
        public int PeriodID {
            get {
                return this.periodIDField;
            }
            set {
                this.periodIDField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
            get {
                return this.dateTimeRangeField;
            }
            set {
                this.dateTimeRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <summary>
        /// Written as a MovementTransactionItems wrapper with one item element per entry, and null
        /// items are dropped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MovementTransactionItemCollection MovementTransactionItems {
            get {
                return this.movementTransactionItemsField;
            }
            set {
                this.movementTransactionItemsField = value;
            }
        }
    }
}
