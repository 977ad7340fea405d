/*
 * Describes one change to a scheduler event: the event's name, the kind of data operation to apply
 * and the settings to apply it with. All three serialize as child elements in the ECUtil
 * namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateOperation {
        
        private string eventNameField;
        
        /// <summary>
        /// This enum has no Specified flag, so it is always written. When never set, it holds the
        /// enum's default member, and that member goes out in the XML.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataOperationType operationField;
        
        private SchedulerEventDetail schedulerEventDetailField;
        
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DataOperationType Operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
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
