/*
 * Settings part of a log query exchange: a language name, an optional record limit, a
 * LogEntryFilterCriteria and a DataQualityRecord, plus an Any catch-all. Everything serializes in
 * the Log namespace except DataQualityRecord.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryResponseProperties {
        
        private string _langaugeName;
        
        /// <summary>
        /// This is a value type, so it cannot be null. Whether it appears in the XML depends on
        /// MaxRecordsSpecified, not on its value.
        /// </summary>
        private int _maxRecords;
        
        private bool _maxRecordsSpecified;
        
        private LogEntryFilterCriteria _logEntryFilterCriteria;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        private System.Xml.XmlElement[] _any;
        
        public string LangaugeName {
            get {
                return this._langaugeName;
            }
            set {
                this._langaugeName = value;
            }
        }
        
        public int MaxRecords {
            get {
                return this._maxRecords;
            }
            set {
                this._maxRecords = value;
            }
        }
        
        /// <summary>
        /// Follows the XmlSerializer Specified pattern: the MaxRecords element is written only when
        /// this flag is true, and on read the flag becomes true only if the element was present.
        /// For example, MaxRecords = 100 with this flag left false sends no limit at all, so a
        /// caller must set both.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxRecordsSpecified {
            get {
                return this._maxRecordsSpecified;
            }
            set {
                this._maxRecordsSpecified = value;
            }
        }
        
        public LogEntryFilterCriteria LogEntryFilterCriteria {
            get {
                return this._logEntryFilterCriteria;
            }
            set {
                this._logEntryFilterCriteria = value;
            }
        }
        
        /// <summary>
        /// Placed in the Common namespace, unlike its siblings, so this element's qualified name
        /// differs from the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord {
            get {
                return this._dataQualityRecord;
            }
            set {
                this._dataQualityRecord = value;
            }
        }
        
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
