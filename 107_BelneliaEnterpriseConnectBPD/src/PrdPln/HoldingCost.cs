/*
 * Carries a holding cost as a plain numeric value, a unit-of-measure string and an optional range,
 * each serialized by XmlSerializer as a child element.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Holding_cost
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class HoldingCost
    {
        private double _value;

        private string _unitOfMeasure;

        private NumericalQuantityRange _numericalQuantityRange;

        /// <summary>
        /// A double has no Specified flag here, so Value is always written, as 0 when it was never
        /// set.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string UnitOfMeasure
        {
            get { return _unitOfMeasure; }
            set { _unitOfMeasure = value; }
        }

        /// <summary>
        /// Only the range goes to the Common namespace, while Value and UnitOfMeasure stay in
        /// PrdPln.
        /// </summary>
        [XmlElement(Namespace = "http://www.belnelia.com/namespace/bpd/Common")]
        public NumericalQuantityRange NumericalQuantityRange
        {
            get { return _numericalQuantityRange; }
            set { _numericalQuantityRange = value; }
        }
    }
    #endregion
}
