/*
 * Query settings for a Raw request: a data source, a start and end time, an optional value count,
 * an optional Bounds flag and an item ID separator. XmlSerializer maps each to a child element in
 * the HistPrcItm namespace, except ProcessItemDataSource, which goes in the Common namespace.
 * NumValues and Bounds use the Specified pattern, so each must be set together with its flag to
 * appear in the XML.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.HistPrcItm {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/HistPrcItm", IsNullable=false)]
    public class RawHistProcessItemRequestProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.ProcessItemDataSource _processItemDataSource;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _startDateTime;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeType _endDateTime;
        
        private int _numValues;
        
        private bool _numValuesSpecified;
        
        private bool _bounds;
        
        private bool _boundsSpecified;
        
        private string _itemIDSeparator;
        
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
        /// Written only when NumValuesSpecified is true. For example, setting NumValues to 100
        /// while leaving the flag false sends no NumValues element at all.
        /// </summary>
        public int NumValues {
            get {
                return _numValues;
            }
            set {
                _numValues = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer sets it to true when it
        /// reads a NumValues element, so readers can tell an explicit 0 from an absent value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumValuesSpecified {
            get {
                return _numValuesSpecified;
            }
            set {
                _numValuesSpecified = value;
            }
        }
        
        public bool Bounds {
            get {
                return _bounds;
            }
            set {
                _bounds = value;
            }
        }
        
        /// <summary>
        /// Bounds uses the same pairing: while BoundsSpecified is false, the element is omitted
        /// whatever Bounds holds. After a read, the flag shows whether Bounds came from the message
        /// or is just the default false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoundsSpecified {
            get {
                return _boundsSpecified;
            }
            set {
                _boundsSpecified = value;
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
    }
}
