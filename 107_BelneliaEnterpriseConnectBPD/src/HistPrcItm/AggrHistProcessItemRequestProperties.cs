/*
 * Request-wide settings for an Aggr request: a data source, a start and end time, a resample
 * interval with its unit ID, and an item ID separator, plus any extra child elements the class
 * does not name. XmlSerializer maps each property to a child element. The accessors do no
 * checking, so no relation between the values, such as start before end, is enforced in this
 * class.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class AggrHistProcessItemRequestProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;
        
        private double _resampleInterval;
        
        private string _resampleUOMID;
        
        private string _itemIDSeparator;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// Only ProcessItemDataSource is placed in the Common namespace. StartDateTime and
        /// EndDateTime have a Common type but no override, so their elements stay in the HistPrcItm
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource ProcessItemDataSource {
            get {
                return _processItemDataSource;
            }
            set {
                _processItemDataSource = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType StartDateTime {
            get {
                return _startDateTime;
            }
            set {
                _startDateTime = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeType EndDateTime {
            get {
                return _endDateTime;
            }
            set {
                _endDateTime = value;
            }
        }
        
        /// <summary>
        /// A double with no Specified companion is always serialized, so an interval that was never
        /// set is written as 0 rather than left out.
        /// </summary>
        public double ResampleInterval {
            get {
                return _resampleInterval;
            }
            set {
                _resampleInterval = value;
            }
        }
        
        public string ResampleUOMID {
            get {
                return _resampleUOMID;
            }
            set {
                _resampleUOMID = value;
            }
        }
        
        public string ItemIDSeparator {
            get {
                return _itemIDSeparator;
            }
            set {
                _itemIDSeparator = value;
            }
        }
        
        /// <summary>
        /// XmlAnyElement collects every child element that matches no named property during
        /// deserialization and writes them out again on serialization, so unknown content survives
        /// a read and write.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return _any;
            }
            set {
                _any = value;
            }
        }
    }
}
