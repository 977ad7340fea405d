/*
 * Holds a copy of balanced-downcomer results: the widths of three downcomers, four weir lengths,
 * and the valve or cap count and density. The constructor creates side, center and off-center
 * downcomers at indexes 0, 1 and 2, then copies values from a CABalancedData. When given null, it
 * skips both steps and the Downcomers array holds three null entries.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    public class CABalancedDCInputData
    {
        /// <summary>
        /// The index order is fixed: 0 side, 1 center, 2 off-center. FillDowncomers reads the
        /// source by the same indexes and casts index 2 to OffCenterDowncomer.
        /// </summary>
        CADowncomer[] _Downcomers = new CADowncomer[3];
        /// <summary>
        /// Sections, in top Bottom order.
        /// </summary>
        public CADowncomer[] Downcomers
        {
            get { return _Downcomers; }
        }


        /// <summary>
        /// These two variables have no setter, so callers can change their Value but cannot swap
        /// out the objects.
        /// </summary>
        CARealVariable _NumberOfValvesCapsToActiveArea = new CARealVariable(QuantityTypeEnum.InverseArea);
        public CARealVariable NumberOfValvesCapsToActiveArea
        {
            get { return _NumberOfValvesCapsToActiveArea; }
        }

        CAIntegerVariable _NumberOfValvesCaps = new CAIntegerVariable();
        public CAIntegerVariable NumberOfValvesCaps
        {
            get { return _NumberOfValvesCaps; }
        }

        /// <summary>
        /// Unlike the count and density variables, the weir length variables can be replaced whole
        /// through their setters.
        /// </summary>
        CARealVariable _SideWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable SideWeirLength
        {
            get { return _SideWeirLength; }
            set { _SideWeirLength = value; }
        }
        CARealVariable _CenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable CenterWeirLength
        {
            get { return _CenterWeirLength; }
            set { _CenterWeirLength = value; }
        }

        CARealVariable _Inside_OffCenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable Inside_OffCenterWeirLength
        {
            get { return _Inside_OffCenterWeirLength; }
            set { _Inside_OffCenterWeirLength = value; }
        }

        CARealVariable _Outside_OffCenterWeirLength = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable Outside_OffCenterWeirLength
        {
            get { return _Outside_OffCenterWeirLength; }
            set { _Outside_OffCenterWeirLength = value; }
        }

        /// <summary>
        /// With a null argument the downcomers are never created. Any caller that reads
        /// Downcomers[i].TopWidth must expect null entries.
        /// </summary>
        public CABalancedDCInputData(CABalancedData blanceResults)
        {
            if (blanceResults != null)
            {
                _Downcomers[0] = new SideDowncomer();
                _Downcomers[1] = new CenterDowncomer();
                _Downcomers[2] = new OffCenterDowncomer();
                FillDowncomers(blanceResults);
            }
        }

        /// <summary>
        /// Assigns each source Value into this object's own variables rather than taking over the
        /// source's variable objects.
        /// </summary>
        private void FillDowncomers(CABalancedData blanceResults)
        {
            if (blanceResults == null)
            {
                return;
            }

            // The source needs at least three downcomers, and its third must be a
            // CADCOffCenterResultData. Otherwise the cast below throws InvalidCastException, or
            // the indexing fails.
            _Downcomers[0].BottomWidth.Value = blanceResults.Downcomers[0].BottomWidth.Value;
            _Downcomers[0].TopWidth.Value = blanceResults.Downcomers[0].TopWidth.Value;
            _Downcomers[1].BottomWidth.Value = blanceResults.Downcomers[1].BottomWidth.Value;
            _Downcomers[1].TopWidth.Value = blanceResults.Downcomers[1].TopWidth.Value;
            _Downcomers[2].BottomWidth.Value = blanceResults.Downcomers[2].BottomWidth.Value;
            _Downcomers[2].TopWidth.Value = blanceResults.Downcomers[2].TopWidth.Value;
            ((OffCenterDowncomer)Downcomers[2]).OffCenterDistanceToTrayCenter.Value =
                ((CADCOffCenterResultData)blanceResults.Downcomers[2]).CenterDistanceToTrayCenter.Value;
            _NumberOfValvesCapsToActiveArea.Value = blanceResults.NumberOfValvesCapsToActiveArea.Value;
            _NumberOfValvesCaps.Value = blanceResults.NumberOfValvesCaps.Value;
            _SideWeirLength.Value = blanceResults.SideWeirLength.Value;
            _CenterWeirLength.Value = blanceResults.CenterWeirLength.Value;
            _Inside_OffCenterWeirLength.Value = blanceResults.Inside_OffCenterWeirLength.Value;
            _Outside_OffCenterWeirLength.Value = blanceResults.Outside_OffCenterWeirLength.Value;
        }
    }
}
