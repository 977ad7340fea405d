/*
 * Holds the details of a scheduler event update request, written as a single
 * SchedulerEventUpdateRequestDetails child element. The body stays apart from the header held in
 * SchedulerEventUpdateRequest, and it is written empty when the details are null.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateRequestBody {
        
        private SchedulerEventUpdateRequestDetails schedulerEventUpdateRequestDetailsField;
        
        public SchedulerEventUpdateRequestDetails SchedulerEventUpdateRequestDetails {
            get {
                return this.schedulerEventUpdateRequestDetailsField;
            }
            set {
                this.schedulerEventUpdateRequestDetailsField = value;
            }
        }
    }
}
