/*
 * Top-level message for updating scheduler events, pairing a BPDHeader with a
 * SchedulerEventUpdateRequestBody. Data runs from this root to the body, then to the details, then
 * to a collection of SchedulerEventUpdateOperation entries.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader bPDHeaderField;
        
        private SchedulerEventUpdateRequestBody schedulerEventUpdateRequestBodyField;
        
        /// <summary>
        /// The header is written in the Header namespace, not ECUtil, so readers and schemas must
        /// match it there. A null header leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.example/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this.bPDHeaderField;
            }
            set {
                this.bPDHeaderField = value;
            }
        }
        
        public SchedulerEventUpdateRequestBody SchedulerEventUpdateRequestBody {
            get {
                return this.schedulerEventUpdateRequestBodyField;
            }
            set {
                this.schedulerEventUpdateRequestBodyField = value;
            }
        }
    }
}
