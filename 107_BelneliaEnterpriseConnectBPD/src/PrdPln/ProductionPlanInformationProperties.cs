/*
 * Groups the business context and the plan-wide default settings under one element, and keeps any
 * unmatched child elements so that they can be written out again.
 */
using System.Xml;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region ProductionPlanInformationProperties
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public class ProductionPlanInformationProperties
    {
        private BusinessContext _businessContext;

        private ProductionPlanProperties _productionPlanProperties;

        private XmlElement[] _any;

        /// <summary>
        /// BusinessContext is written in the Common namespace, while ProductionPlanProperties stays
        /// in PrdPln.
        /// </summary>
        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public BusinessContext BusinessContext
        {
            get { return _businessContext; }
            set { _businessContext = value; }
        }

        public ProductionPlanProperties ProductionPlanProperties
        {
            get { return _productionPlanProperties; }
            set { _productionPlanProperties = value; }
        }

        /// <summary>
        /// On read, any child element that does not map to the two members above is stored here as
        /// an XmlElement, and it is emitted again when the object is serialized.
        /// </summary>
        [XmlAnyElement()]
        public XmlElement[] Any
        {
            get { return _any; }
            set { _any = value; }
        }
    }
    #endregion
}
