/*
 * Forms the top of the production plan payload by pairing the plan's information properties with
 * its period details. XmlSerializer writes each of them as a PrdPln child element and omits it
 * when null.
 */
using System.Xml.Serialization;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region ProductionPlanBody
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    public class ProductionPlanBody
    {
        private ProductionPlanInformationProperties _productionPlanInformationProperties;

        private ProductionPlanDetails _productionPlanDetails;

        public ProductionPlanInformationProperties ProductionPlanInformationProperties
        {
            get { return _productionPlanInformationProperties; }
            set { _productionPlanInformationProperties = value; }
        }

        /// <summary>
        /// The details hold the plan periods, and each period carries the inventory, supply, demand
        /// and other activity lists.
        /// </summary>
        public ProductionPlanDetails ProductionPlanDetails
        {
            get { return _productionPlanDetails; }
            set { _productionPlanDetails = value; }
        }
    }
    #endregion
}
