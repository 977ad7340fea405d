/*
 * Describes one packing stage as a diagram that can be written to XML, with a stage number stored
 * as an attribute and an optional packing plot result. Unit-set and basis conversions are passed
 * on to that result when one is set.
 */
using System;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    [XmlRoot("PackingStageDiagram")]
    public class PackingStageDiagram : DiagramBase
    {
        private Int32 _stageNumber;
        private PackingPlotReturnData _returnData;

        [XmlAttribute("StageNumber")]
        public Int32 StageNumber
        {
            get { return _stageNumber; }
            set
            {
                // Zero is accepted, and any negative value throws before the stored number
                // changes.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("StageNumber", "StageNumber should not be less than 0");
                }

                if (_stageNumber != value)
                {
                    _stageNumber = value;
                }
            }
        }

        public PackingPlotReturnData ReturnData
        {
            get { return _returnData; }
            set
            {
                _returnData = value;
            }
        }

        internal void ConvertValueToCurrentUnitSet(Double lquidCoef, Double vaporCoef, Double pressureDropCoef)
        {
            // With no result data attached, the conversion does nothing.
            if (this.ReturnData != null)
            {
                this.ReturnData.ConvertValueToCurrentUnitSet(lquidCoef, vaporCoef, pressureDropCoef);
            }
        }

        internal void ConvertValueToCurrentBasis(Double lquidCoef, Double vaporCoef)
        {
            if (this.ReturnData != null)
            {
                // Basis conversion takes only liquid and vapor coefficients, so the third argument
                // is fixed at 1.
                this.ReturnData.ConvertValueToCurrentBasis(lquidCoef, vaporCoef, 1);
            }
        }
    }
}
