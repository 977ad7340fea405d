/*
 * Error details attached to a log entry: a stack trace, a message, short and full class names, a
 * free-form data string and an Any catch-all, all in the Log namespace. ReturnedLogEntry carries
 * it as its LogEntryErrorDetails element. A null string is left out when serialized.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class LogEntryErrorDetails {
        
        private string _stackTrace;
        
        private string _msg;
        
        private string _class;
        
        /// <summary>
        /// FullClass and Class are independent strings, and nothing here derives one from the
        /// other.
        /// </summary>
        private string _fullClass;
        
        private string _data;
        
        private System.Xml.XmlElement[] _any;
        
        public string StackTrace {
            get {
                return this._stackTrace;
            }
            set {
                this._stackTrace = value;
            }
        }
        
        public string Msg {
            get {
                return this._msg;
            }
            set {
                this._msg = value;
            }
        }
        
        public string Class {
            get {
                return this._class;
            }
            set {
                this._class = value;
            }
        }
        
        public string FullClass {
            get {
                return this._fullClass;
            }
            set {
                this._fullClass = value;
            }
        }
        
        public string Data {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
        
        /// <summary>
        /// Collects every child element the serializer cannot map to a named property and writes
        /// those elements back on output. Content from a newer schema therefore survives a
        /// read-then-write round trip.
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
