/*
 * Holds one set of tray balance results: three downcomer result objects, per-panel flow path
 * lengths and bubbling areas for panels A to D, a downcomer area share, valve or cap counts and
 * four weir lengths. Every value object is created, with its quantity type, when the instance is
 * built, so no property starts out null. Most properties are read-only references that callers
 * fill in place, while the four weir lengths can also be swapped for new objects.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Tray result data structure
    /// </summary>
    public class CABalancedData
    {
        #region Private fields
        /// <summary>
        /// Fixed at three slots, which the constructor fills in a set order that callers index by:
        /// 0 side, 1 center, 2 off-center.
        /// </summary>
        private CADownComerResultData[] _Downcomers = new CADownComerResultData[3];
        /// <summary>
        /// Each panel group of A to D shares one quantity type: Length here and Area for the
        /// bubbling areas below.
        /// </summary>
        private CARealVariable _FlowPathLengthPanelA = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _FlowPathLengthPanelB = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _FlowPathLengthPanelC = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _FlowPathLengthPanelD = new CARealVariable(QuantityTypeEnum.Length);

        private CARealVariable _BubblingAreaPanelA = new CARealVariable(QuantityTypeEnum.Area);
        private CARealVariable _BubblingAreaPanelB = new CARealVariable(QuantityTypeEnum.Area);
        private CARealVariable _BubblingAreaPanelC = new CARealVariable(QuantityTypeEnum.Area);
        private CARealVariable _BubblingAreaPanelD = new CARealVariable(QuantityTypeEnum.Area);

        /// <summary>
        /// Typed as QuantityTypeEnum.None, the only real-valued field in this class without a
        /// physical quantity type.
        /// </summary>
        private CARealVariable _DCAreaPercentOfTotalTrayArea = new CARealVariable(QuantityTypeEnum.None);

        /// <summary>
        /// The count per active area uses InverseArea, while the bare count beside it is an integer
        /// variable with no quantity type.
        /// </summary>
        private CARealVariable _NumberOfValvesCapsToActiveArea = new CARealVariable(QuantityTypeEnum.InverseArea);
        private CAIntegerVariable _NumberOfValvesCaps = new CAIntegerVariable();

        private CARealVariable _SideWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _CenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _Inside_OffCenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        private CARealVariable _Outside_OffCenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);

        #endregion
        #region Constructors
        public CABalancedData()
        {
            _Downcomers[0] = new CADCSideResultData();
            _Downcomers[1] = new CADCCenterResultData();
            _Downcomers[2] = new CADCOffCenterResultData();
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Returns the array itself, so callers can read or replace an element; putting a different
        /// subtype in a slot breaks the index order set by the constructor.
        /// </summary>
        public CADownComerResultData[] Downcomers { get { return _Downcomers; } }

        // the flow path length results
        public CARealVariable FlowPathLengthPanelA { get { return _FlowPathLengthPanelA; } }
        public CARealVariable FlowPathLengthPanelB { get { return _FlowPathLengthPanelB; } }
        public CARealVariable FlowPathLengthPanelC { get { return _FlowPathLengthPanelC; } }
        public CARealVariable FlowPathLengthPanelD { get { return _FlowPathLengthPanelD; } }

        public CARealVariable BubblingAreaPanelA { get { return _BubblingAreaPanelA; } }
        public CARealVariable BubblingAreaPanelB { get { return _BubblingAreaPanelB; } }
        public CARealVariable BubblingAreaPanelC { get { return _BubblingAreaPanelC; } }
        public CARealVariable BubblingAreaPanelD { get { return _BubblingAreaPanelD; } }

        public CARealVariable DCAreaPercentOfTotalTrayArea { get { return _DCAreaPercentOfTotalTrayArea; } }

        public CARealVariable NumberOfValvesCapsToActiveArea { get { return _NumberOfValvesCapsToActiveArea; } }
        public CAIntegerVariable NumberOfValvesCaps { get { return _NumberOfValvesCaps; } }

        // the output weir lengths
        public CARealVariable SideWeirLength
        {
            // Unlike the properties above, the weir lengths have setters, so a caller may replace
            // the object, even with null, and code still holding the old reference no longer sees
            // this instance's value.
            get { return _SideWeirLength; }
            set { _SideWeirLength = value; }
        }
        public CARealVariable CenterWeirLength
        {
            get { return _CenterWeirLength; }
            set { _CenterWeirLength = value; }
        }
        public CARealVariable Inside_OffCenterWeirLength
        {
            get { return _Inside_OffCenterWeirLength; }
            set { _Inside_OffCenterWeirLength = value; }
        }
        public CARealVariable Outside_OffCenterWeirLength
        {
            get { return _Outside_OffCenterWeirLength; }
            set { _Outside_OffCenterWeirLength = value; }
        }
        #endregion
    }
}
