/*
 * Holds the sump panel results: a pressure drop, the same drop expressed as a head loss, and the
 * liquid level. Each is a named value object that exists from construction and can be replaced
 * through its setter.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Sump panel result data structure
    /// </summary>
    public class CAColumnSumpResults
    {
        public CARealVariable SumpPressureDrop
        {
            get { return _SumpPressureDrop; }
            set { _SumpPressureDrop = value; }
        }

        public CARealVariable SumpPressureDrop_HeadLoss
        {
            get { return _SumpPressureDrop_HeadLoss; }
            set { _SumpPressureDrop_HeadLoss = value; }
        }

        public CARealVariable SumpLiquidLevel
        {
            get { return _SumpLiquidLevel; }
            set { _SumpLiquidLevel = value; }
        }

        private CARealVariable _SumpPressureDrop = new CARealVariable("SumpPressureDrop", QuantityTypeEnum.PressureDrop);
        /// <summary>
        /// Typed as Length rather than PressureDrop, so the head loss form is handled as a height.
        /// </summary>
        private CARealVariable _SumpPressureDrop_HeadLoss = new CARealVariable("SumpPressureDrop_HeadLoss", QuantityTypeEnum.Length);
        private CARealVariable _SumpLiquidLevel = new CARealVariable("SumpLiquidLevel", QuantityTypeEnum.Length);

    }
}
