/*
 * Holds a utility price as a numeric value, a unit-of-measure string and an optional range, with
 * the same shape as HoldingCost.
 */
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;

namespace Belnelia.EnterpriseConnect.BPD.PrdPln
{
    #region Utility_price
    [XmlRoot(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln", IsNullable = false)]
    [XmlType(Namespace = "http://www.belnelia.com/namespace/bpd/PrdPln")]
    public class UtilityPrice
    {
        private double _value;

        private string _unitOfMeasure;

        private NumericalQuantityRange _numericalQuantityRange;

        /// <summary>
        /// Value is a double with no Specified flag, so a price of 0 and an unset price look the
        /// same in the XML.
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
        /// The range is written in the Common namespace, while Value and UnitOfMeasure remain in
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
