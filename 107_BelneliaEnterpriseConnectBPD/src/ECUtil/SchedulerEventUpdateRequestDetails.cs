/*
 * Gathers the update operations of one request.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateRequestDetails {
        
        private SchedulerEventUpdateOperationCollection schedulerEventUpdateOperationsField;
        
        /// <summary>
        /// Serialized as a SchedulerEventUpdateOperations wrapper with one item element per
        /// operation. IsNullable=false drops null entries instead of writing them as nil, so item
        /// counts on the two sides differ when nulls are present.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SchedulerEventUpdateOperationCollection SchedulerEventUpdateOperations {
            get {
                return this.schedulerEventUpdateOperationsField;
            }
            set {
                this.schedulerEventUpdateOperationsField = value;
            }
        }
    }
}
