/*
 * Reports the outcome for one event in an update response: the event's name and a
 * DataQualityRecord for it. EventName is written in the ECUtil namespace and DataQualityRecord in
 * the Common namespace. Either is omitted when null, so a reader cannot rely on both being
 * present.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateResult {
        
        private string eventNameField;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord dataQualityRecordField;
        
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this.dataQualityRecordField;
            }
            set {
                this.dataQualityRecordField = value;
            }
        }
    }
}
