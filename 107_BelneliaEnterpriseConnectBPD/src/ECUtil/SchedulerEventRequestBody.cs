/*
 * Wraps a scheduler event query's details as one SchedulerEventRequestDetails child in the ECUtil
 * namespace. When the details are null, that child is left out and the body element is written
 * empty.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventRequestBody {
        
        private SchedulerEventRequestDetails schedulerEventRequestDetailsField;
        
        public SchedulerEventRequestDetails SchedulerEventRequestDetails {
            get {
                return this.schedulerEventRequestDetailsField;
            }
            set {
                this.schedulerEventRequestDetailsField = value;
            }
        }
    }
}
