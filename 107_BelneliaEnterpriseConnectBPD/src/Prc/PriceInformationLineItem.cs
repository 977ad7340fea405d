/*
 * One priced line item: an object ID and status, who last changed it and when, a validity time
 * limit, a PricedObjectUOMType string and a DateTimeRange. XmlSerializer maps each property to a
 * child element in the Prc namespace, except DateTimeRange, which is in the Common namespace. No
 * accessor validates its value.
 */
using System.Xml.Serialization;
namespace Belnelia.EnterpriseConnect.BPD.Prc {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Prc", IsNullable=false)]
    public class PriceInformationLineItem {
        
        /// <summary>
        /// Int members with no Specified flag are always serialized, so an unset PricedObjectID or
        /// PricedObjectStatus goes out as 0 rather than being left out.
        /// </summary>
        private int _pricedObjectID;
        
        private int _pricedObjectStatus;
        
        private string _lastModifiedBy;
        
        /// <summary>
        /// The last-modified time uses its own Prc type, so the timestamp can carry qualifier,
        /// offset, zone and daylight-savings attributes next to its text value.
        /// </summary>
        private PriceInformationLineItemLastModifiedDate _lastModifiedDate;
        
        /// <summary>
        /// ValidityTimeLimit has a Common type but no namespace override, so its element stays in
        /// the Prc namespace. Only DateTimeRange below is moved to Common.
        /// </summary>
        private Belnelia.EnterpriseConnect.BPD.Common.DataTypeType _validityTimeLimit;
        
        private string _pricedObjectUOMType;
        
        private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange _dateTimeRange;
        
        public int PricedObjectID {
            get {
                return _pricedObjectID;
            }
            set {
                _pricedObjectID = value;
            }
        }
        
        public int PricedObjectStatus {
            get {
                return _pricedObjectStatus;
            }
            set {
                _pricedObjectStatus = value;
            }
        }
        
        public string LastModifiedBy {
            get {
                return _lastModifiedBy;
            }
            set {
                _lastModifiedBy = value;
            }
        }
        
        public PriceInformationLineItemLastModifiedDate LastModifiedDate {
            get {
                return _lastModifiedDate;
            }
            set {
                _lastModifiedDate = value;
            }
        }
        
        public Belnelia.EnterpriseConnect.BPD.Common.DataTypeType ValidityTimeLimit {
            get {
                return _validityTimeLimit;
            }
            set {
                _validityTimeLimit = value;
            }
        }
        
        public string PricedObjectUOMType {
            get {
                return _pricedObjectUOMType;
            }
            set {
                _pricedObjectUOMType = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange {
            get {
                return _dateTimeRange;
            }
            set {
                _dateTimeRange = value;
            }
        }
    }
}
