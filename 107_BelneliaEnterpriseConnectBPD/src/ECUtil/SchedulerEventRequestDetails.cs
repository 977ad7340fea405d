/*
 * Names the scheduler events that a request asks about.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventRequestDetails {
        
        private SchedulerEventRequestNameCollection eventNamesField;
        
        /// <summary>
        /// XmlArrayItem makes EventNames a wrapper element holding one child per name. With
        /// IsNullable=false, null entries are skipped rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public SchedulerEventRequestNameCollection EventNames {
            get {
                return this.eventNamesField;
            }
            set {
                this.eventNamesField = value;
            }
        }
    }
}
