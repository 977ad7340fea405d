using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Tray section data: tray geometry, downcomers, weirs and design limits shared by all tray types.
    /// Downcomers are indexed 0 side, 1 center, 2 off-center; weirs 0 side, 1 center, 2 off-center inside,
    /// 3 off-center outside (the engine takes four weir heights).
    /// </summary>
    public partial class CATraySectionData : SimSectionDataBase
    {
        private readonly List<CADowncomer> _Downcomers = new List<CADowncomer> { new SideDowncomer(), new CenterDowncomer(), new OffCenterDowncomer() };
        private readonly List<CAWeir> _Weirs = new List<CAWeir> { new CAWeir(), new CAWeir(), new CAWeir(), new CAWeir() };

        public CATraySectionData(IUnityContainer container)
            : base(container)
        {
        }

        public List<CADowncomer> Downcomers { get { return _Downcomers; } }

        public List<CAWeir> Weirs { get { return _Weirs; } }

        public CARealVariable TraySpacing { get; set; } = new CARealVariable("TraySpacing", QuantityTypeEnum.Length);
        public CARealVariable DeckThicknessRealValue { get; set; } = new CARealVariable("DeckThicknessRealValue", QuantityTypeEnum.Length);
        public CARealVariable MDDowncomerEndGap { get; set; } = new CARealVariable("MDDowncomerEndGap", QuantityTypeEnum.Length);
        public CARealVariable MDDowncomerHeight { get; set; } = new CARealVariable("MDDowncomerHeight", QuantityTypeEnum.Length);
        public CARealVariable MDDowncomerSpacing { get; set; } = new CARealVariable("MDDowncomerSpacing", QuantityTypeEnum.Length);
        public CARealVariable MDDowncomerWidth { get; set; } = new CARealVariable("MDDowncomerWidth", QuantityTypeEnum.Length);
        public CARealVariable SweptBackDimensionA { get; set; } = new CARealVariable("SweptBackDimensionA", QuantityTypeEnum.Length);
        public CARealVariable SweptBackDimensionB { get; set; } = new CARealVariable("SweptBackDimensionB", QuantityTypeEnum.Length);
        public CARealVariable SweptBackDimensionS { get; set; } = new CARealVariable("SweptBackDimensionS", QuantityTypeEnum.Length);
        public CARealVariable SweptBackDimensionSF { get; set; } = new CARealVariable("SweptBackDimensionSF", QuantityTypeEnum.Length);
        public CARealVariable SweptBackDimensionWF { get; set; } = new CARealVariable("SweptBackDimensionWF", QuantityTypeEnum.Length);
        public CARealVariable MaxDowncomerBackup { get; set; } = new CARealVariable("MaxDowncomerBackup", QuantityTypeEnum.None);
        public CARealVariable PercentJetFloodLimit { get; set; } = new CARealVariable("PercentJetFloodLimit", QuantityTypeEnum.None);
        public CARealVariable MaxPercentJetFlood { get; set; } = new CARealVariable("MaxPercentJetFlood", QuantityTypeEnum.None);
        public CARealVariable PercentJetFloodForDesign { get; set; } = new CARealVariable("PercentJetFloodForDesign", QuantityTypeEnum.None);
        public CARealVariable MaximumFractionalEntrainment { get; set; } = new CARealVariable("MaximumFractionalEntrainment", QuantityTypeEnum.None);
        public CARealVariable SystemFoamingFactor { get; set; } = new CARealVariable("SystemFoamingFactor", QuantityTypeEnum.None);
        public CARealVariable OverdesignFactor { get; set; } = new CARealVariable("OverdesignFactor", QuantityTypeEnum.None);
        public CARealVariable AerationFactorMultiplier { get; set; } = new CARealVariable("AerationFactorMultiplier", QuantityTypeEnum.None);
        public CARealVariable MinimumDCAreaPercentOfTotalTrayArea { get; set; } = new CARealVariable("MinimumDCAreaPercentOfTotalTrayArea", QuantityTypeEnum.None);
        public CARealVariable SectionEfficiency { get; set; } = new CARealVariable("SectionEfficiency", QuantityTypeEnum.None);
        public CARealVariable WarningStatusLimit { get; set; } = new CARealVariable("WarningStatusLimit", QuantityTypeEnum.None);
        public CARealVariable DryDPMultiplier { get; set; } = new CARealVariable("DryDPMultiplier", QuantityTypeEnum.None);
        public CARealVariable MDExitAreaRatio { get; set; } = new CARealVariable("MDExitAreaRatio", QuantityTypeEnum.None);
        public CARealVariable MaximumPressureDrop { get; set; } = new CARealVariable("MaximumPressureDrop", QuantityTypeEnum.PressureDrop);
        public CARealVariable WeirLoadMinimum { get; set; } = new CARealVariable("WeirLoadMinimum", QuantityTypeEnum.WeirLoad);
        public CARealVariable WeirLoadMaximum { get; set; } = new CARealVariable("WeirLoadMaximum", QuantityTypeEnum.WeirLoad);
        public CARealVariable DowncomerFrothDensity { get; set; } = new CARealVariable("DowncomerFrothDensity", QuantityTypeEnum.Density);
        public CARealVariable DowncomerArea { get; set; } = new CARealVariable("DowncomerArea", QuantityTypeEnum.Area);
        public CAIntegerVariable NumberofPasses { get; set; } = new CAIntegerVariable("NumberofPasses");
        public CAIntegerVariable BalanceDowncomerBasisIndex { get; set; } = new CAIntegerVariable("BalanceDowncomerBasisIndex");
        public CAIntegerVariable DeckThicknessIntEnum { get; set; } = new CAIntegerVariable("DeckThicknessIntEnum");
        public CAIntegerVariable FloodingCalculationMethod { get; set; } = new CAIntegerVariable("FloodingCalculationMethod");
        public CAIntegerVariable WeepCalculationMethod { get; set; } = new CAIntegerVariable("WeepCalculationMethod");
        public CAIntegerVariable MaximumDowncomerLoadingMethod { get; set; } = new CAIntegerVariable("MaximumDowncomerLoadingMethod");
        public CAIntegerVariable NumberofDowncomers { get; set; } = new CAIntegerVariable("NumberofDowncomers");
        public CAIntegerVariable SweptBackENAB { get; set; } = new CAIntegerVariable("SweptBackENAB");
        public CAIntegerVariable SweptBackType { get; set; } = new CAIntegerVariable("SweptBackType");
        public CAIntegerVariable DowncomerDesignBasis { get; set; } = new CAIntegerVariable("DowncomerDesignBasis");
        public CAIntegerVariable DowncomerArrangement { get; set; } = new CAIntegerVariable("DowncomerArrangement");
        public CAIntegerVariable OldCorrelation { get; set; } = new CAIntegerVariable("OldCorrelation");
        public CAIntegerVariable PicketOutletWeirsMultipassTraysIntValue { get; set; } = new CAIntegerVariable("PicketOutletWeirsMultipassTraysIntValue");
        public CAIntegerVariable LUnitIndex { get; set; } = new CAIntegerVariable("LUnitIndex");
        public CAIntegerVariable VUnitIndex { get; set; } = new CAIntegerVariable("VUnitIndex");
        public CAIntegerVariable TrayPressureDropType { get; set; } = new CAIntegerVariable("TrayPressureDropType");
        public CAIntegerVariable AreaUnderDCAsBubblingAreaIntValue { get; set; } = new CAIntegerVariable("AreaUnderDCAsBubblingArea");

        /// <summary>The area under the downcomers counts as bubbling area (flag 1 of the integer value).</summary>
        public bool AreaUnderDCAsBubblingArea
        {
            get { return AreaUnderDCAsBubblingAreaIntValue.Value == 1; }
            set { AreaUnderDCAsBubblingAreaIntValue.Value = value ? 1 : 0; }
        }
        /// <summary>Outlet weirs of multipass trays are picketed (flag 1 of the integer value).</summary>
        public bool PicketOutletWeirsMultipassTrays
        {
            get { return PicketOutletWeirsMultipassTraysIntValue.Value == 1; }
            set { PicketOutletWeirsMultipassTraysIntValue.Value = value ? 1 : 0; }
        }
        public bool OverideDowncomerFrothDensity { get; set; }
        public bool? IsMDTray { get; set; }

        public InternalsTypeEnum InternalType { get { return GetInternalType(); } }

        public bool? IsCustomTray { get { return _isCustomTray ?? GetInternalType() == InternalsTypeEnum.CustomTray; } set { _isCustomTray = value; } }

        private bool? _isCustomTray;

        public CombinedTrayInternalType CombinedInternalType { get { return GetCombinedInternalType(); } }

        /// <summary>
        /// Gets the 'attachment point' to the core domain.
        /// </summary>
        public virtual InternalsTypeEnum GetInternalType()
        {
            return InternalsTypeEnum.Sieve;
        }

        /// <summary>
        /// Gets the type of the combined internal.
        /// </summary>
        public virtual CombinedTrayInternalType GetCombinedInternalType()
        {
            return CombinedTrayInternalType.SIEVE;
        }

        /// <summary>
        /// Stage range first, then the tray geometry the engine cannot default.
        /// </summary>
        public override string CheckRequiredData()
        {
            string baseError = base.CheckRequiredData();
            if (!string.IsNullOrEmpty(baseError))
            {
                return baseError;
            }
            if (TraySpacing.IsEmpty())
            {
                return "TraySpacing";
            }
            if (NumberofPasses.IsEmpty())
            {
                return "NumberofPasses";
            }
            return string.Empty;
        }

        public override bool Equals(object obj)
        {
            CATraySectionData other = obj as CATraySectionData;
            if (other == null || !base.Equals(obj) || IsMDTray != other.IsMDTray || AreaUnderDCAsBubblingArea != other.AreaUnderDCAsBubblingArea
                || PicketOutletWeirsMultipassTrays != other.PicketOutletWeirsMultipassTrays || OverideDowncomerFrothDensity != other.OverideDowncomerFrothDensity)
            {
                return false;
            }
            for (int i = 0; i < _Weirs.Count; i++)
            {
                if (!_Weirs[i].Equals(other._Weirs[i]) || (i < _Downcomers.Count && !_Downcomers[i].Equals(other._Downcomers[i])))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
