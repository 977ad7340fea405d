/*
 * Holds the data quality record for a whole scheduler event update response, written as a single
 * DataQualityRecord element.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventUpdateResponseProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord dataQualityRecordField;
        
        /// <summary>
        /// The element goes in the Common namespace instead of ECUtil, and it is left out when the
        /// record is null.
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
    }
}
