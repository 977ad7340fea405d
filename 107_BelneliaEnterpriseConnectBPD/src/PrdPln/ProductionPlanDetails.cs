/*
 * Holds the list of planning periods along with any child elements that the serializer cannot map
 * to a member.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region ProductionPlanDetails
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class ProductionPlanDetails
    {
        private ProductionPlanPeriodCollection _productionPlanPeriod;

        private XmlElement[] _any;

        /// <summary>
        /// XmlElement on the collection writes each period as a repeated ProductionPlanPeriod
        /// element directly under this one, with no wrapper element.
        /// </summary>
        [XmlElement("ProductionPlanPeriod")]
        public ProductionPlanPeriodCollection ProductionPlanPeriod
        {
            get { return _productionPlanPeriod; }
            set { _productionPlanPeriod = value; }
        }

        /// <summary>
        /// On read, this collects every child element that is not a ProductionPlanPeriod, and on
        /// serialization it writes them back, so unknown content survives a round trip.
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
