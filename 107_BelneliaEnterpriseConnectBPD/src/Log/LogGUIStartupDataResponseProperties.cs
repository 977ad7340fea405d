/*
 * Metadata part of the GUI startup reply: a language name and a DataQualityRecord, plus an Any
 * catch-all for unmapped elements. Its LanguageName matches the one field that
 * LogGUIStartupDataRequestProperties carries.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogGUIStartupDataResponseProperties {
        
        private string _languageName;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord _dataQualityRecord;
        
        private System.Xml.XmlElement[] _any;
        
        public string LanguageName {
            get {
                return this._languageName;
            }
            set {
                this._languageName = value;
            }
        }
        
        /// <summary>
        /// Qualified with the Common namespace while LanguageName stays in Log, so a reader must
        /// expect two namespaces among these children.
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
