/*
 * Holds the settings of one scheduler event and is nested as a SchedulerEventDetail element by
 * both the query result and the update operation. Each property becomes a child element. The
 * value-type members have no Specified flag, so they are written on every serialization and fall
 * back to 0 or false when missing from the input.
 */
namespace Belnelia.EnterpriseConnect.BPD.ECUtil {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.example/namespace/bpd/ECUtil", IsNullable=false)]
    public class SchedulerEventDetail {
        
        private string subjectFilterField;
        
        /// <summary>
        /// Always written, even when it is 0. Its unit comes from IncrementUnit, which is a free
        /// string not checked here.
        /// </summary>
        private int incrementField;
        
        private string incrementUnitField;
        
        private bool adjustForDaylightSavingsField;
        
        /// <summary>
        /// A null value leaves the PreviousEventDateTime element out. The nested type carries its
        /// own time zone attributes.
        /// </summary>
        private SchedulerEventDetailPreviousEventDateTime previousEventDateTimeField;
        
        private bool isEnabledField;
        
        public string SubjectFilter {
            get {
                return this.subjectFilterField;
            }
            set {
                this.subjectFilterField = value;
            }
        }
        
        public int Increment {
            get {
                return this.incrementField;
            }
            set {
                this.incrementField = value;
            }
        }
        
        public string IncrementUnit {
            get {
                return this.incrementUnitField;
            }
            set {
                this.incrementUnitField = value;
            }
        }
        
        public bool AdjustForDaylightSavings {
            get {
                return this.adjustForDaylightSavingsField;
            }
            set {
                this.adjustForDaylightSavingsField = value;
            }
        }
        
        public SchedulerEventDetailPreviousEventDateTime PreviousEventDateTime {
            get {
                return this.previousEventDateTimeField;
            }
            set {
                this.previousEventDateTimeField = value;
            }
        }
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
    }
}
