/*
 * Carries one scheduler event as a query response returns it: its name, a data quality record and
 * the event's settings as a SchedulerEventDetail. XmlSerializer maps each property to a child
 * element. EventName and SchedulerEventDetail stay in the ECUtil namespace, while
 * DataQualityRecord is written in the Common namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class ReturnedSchedulerEvents {
        
        private string eventNameField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord dataQualityRecordField;
        
        private SchedulerEventDetail schedulerEventDetailField;
        
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        /// <summary>
        /// Because of this namespace override, a reader must look for DataQualityRecord under the
        /// Common namespace rather than ECUtil. A null record leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this.dataQualityRecordField;
            }
            set {
                this.dataQualityRecordField = value;
            }
        }
        
        public SchedulerEventDetail SchedulerEventDetail {
            get {
                return this.schedulerEventDetailField;
            }
            set {
                this.schedulerEventDetailField = value;
            }
        }
    }
}
