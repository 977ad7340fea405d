/*
 * Carries the scheduler events returned for a query, with one ReturnedSchedulerEvents entry for
 * each event.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventResponseDetails {
        
        private ReturnedSchedulerEventsCollection returnedSchedulerEventsField;
        
        /// <summary>
        /// Using XmlElement with a name instead of XmlArrayItem writes each entry as a repeated
        /// ReturnedSchedulerEvents element directly inside this one, with no wrapper around the
        /// list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReturnedSchedulerEvents")]
        public ReturnedSchedulerEventsCollection ReturnedSchedulerEvents {
            get {
                return this.returnedSchedulerEventsField;
            }
            set {
                this.returnedSchedulerEventsField = value;
            }
        }
    }
}
