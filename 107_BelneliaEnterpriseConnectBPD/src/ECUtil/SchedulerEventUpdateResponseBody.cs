/*
 * Carries the reply to a scheduler event update: overall properties holding a data quality record,
 * and a per-event result collection. Both are written as child elements, properties first and
 * results second.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateResponseBody {
        
        private SchedulerEventUpdateResponseProperties schedulerEventUpdateResponsePropertiesField;
        
        private SchedulerEventUpdateResultCollection schedulerEventUpdateResponseDetailsField;
        
        public SchedulerEventUpdateResponseProperties SchedulerEventUpdateResponseProperties {
            get {
                return this.schedulerEventUpdateResponsePropertiesField;
            }
            set {
                this.schedulerEventUpdateResponsePropertiesField = value;
            }
        }
        
        /// <summary>
        /// The property name, not the item type, sets the wrapper name, so the element is named
        /// SchedulerEventUpdateResponseDetails even though it holds SchedulerEventUpdateResult
        /// items. Null items are skipped.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SchedulerEventUpdateResultCollection SchedulerEventUpdateResponseDetails {
            get {
                return this.schedulerEventUpdateResponseDetailsField;
            }
            set {
                this.schedulerEventUpdateResponseDetailsField = value;
            }
        }
    }
}
