/*
 * Lists returned as GUI startup data: severities, category names, application instance names,
 * application names, application groups, an initial set of log entries and an Any catch-all. Each
 * list has its own type, and the severity and log-entry lists use different XML shapes, as noted
 * on their properties.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataResponseDetails {
        
        private ReturnedLogSeverityNamesCollection _returnedLogSeverityNames;
        
        private ReturnedLogCategoryNames _returnedLogCategoryNames;
        
        private ReturnedApplicationInstanceNames _returnedApplicationInstanceNames;
        
        private ReturnedApplicationNames _returnedApplicationNames;
        
        private ReturnedApplicationGroups _returnedApplicationGroups;
        
        private ReturnedLogEntryCollection _returnedLogEntries;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// XmlElement on a collection flattens it: each item becomes a sibling
        /// ReturnedLogSeverityNames element directly under this element, with no wrapper. For
        /// example, two items produce two consecutive ReturnedLogSeverityNames elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ReturnedLogSeverityNames")]
        public ReturnedLogSeverityNamesCollection ReturnedLogSeverityNames {
            get {
                return this._returnedLogSeverityNames;
            }
            set {
                this._returnedLogSeverityNames = value;
            }
        }
        
        /// <summary>
        /// The four name lists are single elements, and each list's own class repeats one child
        /// element per string, such as CategoryName inside ReturnedLogCategoryNames.
        /// </summary>
        public ReturnedLogCategoryNames ReturnedLogCategoryNames {
            get {
                return this._returnedLogCategoryNames;
            }
            set {
                this._returnedLogCategoryNames = value;
            }
        }
        
        public ReturnedApplicationInstanceNames ReturnedApplicationInstanceNames {
            get {
                return this._returnedApplicationInstanceNames;
            }
            set {
                this._returnedApplicationInstanceNames = value;
            }
        }
        
        public ReturnedApplicationNames ReturnedApplicationNames {
            get {
                return this._returnedApplicationNames;
            }
            set {
                this._returnedApplicationNames = value;
            }
        }
        
        public ReturnedApplicationGroups ReturnedApplicationGroups {
            get {
                return this._returnedApplicationGroups;
            }
            set {
                this._returnedApplicationGroups = value;
            }
        }
        
        /// <summary>
        /// By contrast, this collection keeps a ReturnedLogEntries wrapper with one child per
        /// entry, and a null item gets no xsi:nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ReturnedLogEntryCollection ReturnedLogEntries {
            get {
                return this._returnedLogEntries;
            }
            set {
                this._returnedLogEntries = value;
            }
        }
        
        /// <summary>
        /// Captures child elements that match no property above and writes them back when
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this._any;
            }
            set {
                this._any = value;
            }
        }
    }
}
