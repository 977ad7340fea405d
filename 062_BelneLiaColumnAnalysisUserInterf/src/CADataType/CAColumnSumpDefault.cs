/*
 * Holds the sump panel inputs: a flag for making the bottom stage a sump, plus diameter, liquid
 * level and residence time values, each created with its own name and quantity type and
 * replaceable through its setter.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Sump panel default data structure
    /// </summary>
    public class CAColumnSumpDefault
    {
        private bool _MakeBottomStageSump;

        public bool MakeBottomStageSump
        {
            get { return _MakeBottomStageSump; }
            set { _MakeBottomStageSump = value; }
        }

        public CARealVariable SumpDiameter
        {
            get { return _SumpDiameter; }
            set { _SumpDiameter = value; }
        }

        public CARealVariable SumpLiquidLevel
        {
            get { return _SumpLiquidLevel; }
            set { _SumpLiquidLevel = value; }
        }

        public CARealVariable SumpLiquidResidenceTime
        {
            get { return _SumpLiquidResidenceTime; }
            set { _SumpLiquidResidenceTime = value; }
        }

        /// <summary>
        /// Field initializers run before any constructor, so these objects exist even though they
        /// are declared below the properties. Each name string matches its property name.
        /// </summary>
        private CARealVariable _SumpDiameter = new CARealVariable("SumpDiameter", QuantityTypeEnum.Length);
        private CARealVariable _SumpLiquidLevel = new CARealVariable("SumpLiquidLevel", QuantityTypeEnum.Length);
        private CARealVariable _SumpLiquidResidenceTime = new CARealVariable("SumpLiquidResidenceTime", QuantityTypeEnum.Time);
    }
}
