/*
 * Describes, for XmlSerializer, a production plan request: a header in the Header namespace
 * followed by a body that holds a business context and the requested periods. InventoryRequest and
 * ProductionPlanRequest have the same members and differ only in their root element name, so the
 * same body type can travel under either root. The types only hold data, and nothing here checks
 * that the header or body is present.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdPln {
    using System.Xml.Serialization;
    
    /// <summary>
    /// The root element is InventoryRequest, with BPDHeader in the Header namespace and
    /// ProductionPlanRequestBody in the PrdPln namespace written in that order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryRequest", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class InventoryRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader _bPDHeader;
        
        private ProductionPlanRequestBody _ProductionPlanRequestBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this._bPDHeader;
            }
            set {
                this._bPDHeader = value;
            }
        }
        
        public ProductionPlanRequestBody ProductionPlanRequestBody {
            get {
                return this._ProductionPlanRequestBody;
            }
            set {
                this._ProductionPlanRequestBody = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same two members as InventoryRequest, so documents differ only in the root element
    /// name ProductionPlanRequest. A serializer built for one of the two types rejects the other's
    /// root element as unexpected.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPlanRequest", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class ProductionPlanRequest {
        
        private Belnelia.EnterpriseConnect.BPD.Header.BPDHeader mBPDHeader;
        
        private ProductionPlanRequestBody mProductionPlanRequestBody;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Header")]
        public Belnelia.EnterpriseConnect.BPD.Header.BPDHeader BPDHeader {
            get {
                return this.mBPDHeader;
            }
            set {
                this.mBPDHeader = value;
            }
        }
        
        public ProductionPlanRequestBody ProductionPlanRequestBody {
            get {
                return this.mProductionPlanRequestBody;
            }
            set {
                this.mProductionPlanRequestBody = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps the properties and details blocks; either may be null, in which case its element is
    /// omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPlanRequestBody", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class ProductionPlanRequestBody {
        
        private ProductionPlanRequestProperties _ProductionPlanRequestProperties;
        
        private ProductionPlanRequestDetails _ProductionPlanRequestDetails;
        
        public ProductionPlanRequestProperties ProductionPlanRequestProperties {
            get {
                return this._ProductionPlanRequestProperties;
            }
            set {
                this._ProductionPlanRequestProperties = value;
            }
        }
        
        public ProductionPlanRequestDetails ProductionPlanRequestDetails {
            get {
                return this._ProductionPlanRequestDetails;
            }
            set {
                this._ProductionPlanRequestDetails = value;
            }
        }
    }
    
    /// <summary>
    /// Carries only the business context, which is written in the Common namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPlanRequestProperties", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class ProductionPlanRequestProperties {
        
        private Belnelia.EnterpriseConnect.BPD.Common.BusinessContext mBusinessContext;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.BusinessContext BusinessContext {
            get {
                return this.mBusinessContext;
            }
            set {
                this.mBusinessContext = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdPln")]
    [System.Xml.Serialization.XmlRootAttribute("ProductionPlanRequestDetails", Namespace="http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable=false)]
    public class ProductionPlanRequestDetails {
        
        private Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection _requestedPeriod;
        
        private System.Xml.XmlElement[] _any;
        
        /// <summary>
        /// XmlElement on a collection writes each item as its own RequestedPeriod element in the
        /// Common namespace, directly under ProductionPlanRequestDetails with no wrapper. For
        /// example, two periods give two sibling RequestedPeriod elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("RequestedPeriod", Namespace="http://www.belnelia.com/namespace/bpd/Common")]
        public Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriodCollection RequestedPeriod {
            get {
                return this._requestedPeriod;
            }
            set {
                this._requestedPeriod = value;
            }
        }
        
        /// <summary>
        /// On reading, gathers any child element other than a Common-namespace RequestedPeriod, and
        /// on writing puts those elements back after the periods.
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
