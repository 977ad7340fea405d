/*
 * List of log category names for the GUI startup reply, with an Any catch-all, serialized in the
 * Log namespace.
 */
namespace Belnelia.EnterpriseConnect.BPD.Log {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Log", IsNullable=false)]
    public class ReturnedLogCategoryNames {
        
        private string[] _categoryName;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Flattened into one CategoryName element per string, so { "X", "Y" } yields two sibling
        /// CategoryName elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CategoryName")]
        public string[] CategoryName {
            get {
                return this._categoryName;
            }
            set {
                this._categoryName = value;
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
