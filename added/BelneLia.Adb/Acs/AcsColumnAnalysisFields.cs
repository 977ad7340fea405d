// Stored fields of the column analysis records (written from the LanroVex column analysis integration, part 021):
// one property per field that the integration stores or reads back.
namespace BelneLia.Adb.Acs
{
    public partial class AcsCAAttpsrMsg
    {
        public int? MsgCatalog { get => Get<int?>(); set => Set(value); }
        public string MsgText { get => Get<string>(); set => Set(value); }
        public int? MsgType { get => Get<int?>(); set => Set(value); }
        public string TimeAdded { get => Get<string>(); set => Set(value); }
    }

    public partial class AcsCADCCenterResultData
    {
        public double? ActiveArea { get => Get<double?>(); set => Set(value); }
        public double? FractOfCenterWeirLengthPicketed { get => Get<double?>(); set => Set(value); }
        public double? WeirHeight { get => Get<double?>(); set => Set(value); }
        public double? WeirLength { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsCADCOffCenterResultData
    {
        public double? CenterDistanceToTrayCenter { get => Get<double?>(); set => Set(value); }
        public double? FractOfInsideOffCenterWeirLengthPicketed { get => Get<double?>(); set => Set(value); }
        public double? FractOfOutsideOffCenterWeirLengthPicketed { get => Get<double?>(); set => Set(value); }
        public double? InsideWeirLength { get => Get<double?>(); set => Set(value); }
        public double? OffCenterWeirheightInSide { get => Get<double?>(); set => Set(value); }
        public double? OffCenterWeirheightOutSide { get => Get<double?>(); set => Set(value); }
        public double? OutsideWeirLength { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsCADCSideResultData
    {
        public double? FractOfSideWeirLengthPicketed { get => Get<double?>(); set => Set(value); }
        public double? FractionActiveAreaLostToSideWeir { get => Get<double?>(); set => Set(value); }
        public double? PercentActiveAreaLostToSideWeir { get => Get<double?>(); set => Set(value); }
        public double? ProjectedWeirLength { get => Get<double?>(); set => Set(value); }
        public double? TotalWeirLength { get => Get<double?>(); set => Set(value); }
        public double? WeirHeight { get => Get<double?>(); set => Set(value); }
        public double? WeirLength { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsCADownComerResultData
    {
        public double? AreaBottom { get => Get<double?>(); set => Set(value); }
        public double? AreaTop { get => Get<double?>(); set => Set(value); }
        public double? BottomWidth { get => Get<double?>(); set => Set(value); }
        public double? Clearence { get => Get<double?>(); set => Set(value); }
        public int? EdgeType { get => Get<int?>(); set => Set(value); }
        public int? LinkedPassNumber { get => Get<int?>(); set => Set(value); }
        public double? LoadingTop { get => Get<double?>(); set => Set(value); }
        public double? OffCenterInsideWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? OffCenterOutsideWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? StraightHeight { get => Get<double?>(); set => Set(value); }
        public double? TopWidth { get => Get<double?>(); set => Set(value); }
        public double? WeirLoading { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsCAMDDowncomerResultData
    {
        public double? LongestDowncomerArea { get => Get<double?>(); set => Set(value); }
        public double? LongestWeirLength { get => Get<double?>(); set => Set(value); }
        public double? MedianDowncomerArea { get => Get<double?>(); set => Set(value); }
        public double? MedianWeirLength { get => Get<double?>(); set => Set(value); }
        public double? ShortestDowncomerArea { get => Get<double?>(); set => Set(value); }
        public double? ShortestWeirLength { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsCAWeir
    {
        public double? Height { get => Get<double?>(); set => Set(value); }
        public double? Width { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsCapTrayGeometry
    {
        public string CapDiameter { get => Get<string>(); set => Set(value); }
        public int? NumberofCaps { get => Get<int?>(); set => Set(value); }
        public double? NumberofCapsPerArea { get => Get<double?>(); set => Set(value); }
        public string SkirtHeight { get => Get<string>(); set => Set(value); }
    }

    public partial class AcsColumnAnalysisStage
    {
        public double? ApproachToFloodL { get => Get<double?>(); set => Set(value); }
        public double? ApproachToFloodLV { get => Get<double?>(); set => Set(value); }
        public double? ApproachToJetFlood { get => Get<double?>(); set => Set(value); }
        public double? ApproachToSystemLimit { get => Get<double?>(); set => Set(value); }
        public double? AverageDCChokeFlood { get => Get<double?>(); set => Set(value); }
        public double? AverageDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? AverageDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? AverageDCVelocity { get => Get<double?>(); set => Set(value); }
        public double? AverageWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? CenterDCApparentResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? CenterDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? CenterDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? CenterDCVelocityBottom { get => Get<double?>(); set => Set(value); }
        public double? CenterDCVelocityTop { get => Get<double?>(); set => Set(value); }
        public double? CenterDCVolume { get => Get<double?>(); set => Set(value); }
        public double? CenterWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? CsBasedOnBubblingArea { get => Get<double?>(); set => Set(value); }
        public double? CsBasedOnNetArea { get => Get<double?>(); set => Set(value); }
        public double? DowncomerBackup { get => Get<double?>(); set => Set(value); }
        public double? DowncomerFrothDensity { get => Get<double?>(); set => Set(value); }
        public double? DryPressureDrop { get => Get<double?>(); set => Set(value); }
        public double? DryPressureDrop_HLoss { get => Get<double?>(); set => Set(value); }
        public double? FlowParameter { get => Get<double?>(); set => Set(value); }
        public double? FractionalDowncomerBackup { get => Get<double?>(); set => Set(value); }
        public double? FsBasedOnBubblingArea { get => Get<double?>(); set => Set(value); }
        public double? FsBasedOnNetArea { get => Get<double?>(); set => Set(value); }
        public double? HeightOverTheWeir { get => Get<double?>(); set => Set(value); }
        public double? LiqMassDensity { get => Get<double?>(); set => Set(value); }
        public double? LiqMolecularWt { get => Get<double?>(); set => Set(value); }
        public double? LiqViscosity { get => Get<double?>(); set => Set(value); }
        public double? LiquidFilmNumber { get => Get<double?>(); set => Set(value); }
        public double? LiquidTemp { get => Get<double?>(); set => Set(value); }
        public double? MDLongestDCApparentResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? MDLongestDCChokeFlood { get => Get<double?>(); set => Set(value); }
        public double? MDLongestDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? MDLongestDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? MDLongestDCVelocityTop { get => Get<double?>(); set => Set(value); }
        public double? MDLongestDCVolume { get => Get<double?>(); set => Set(value); }
        public double? MDMedianDCApparentResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? MDMedianDCChokeFlood { get => Get<double?>(); set => Set(value); }
        public double? MDMedianDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? MDMedianDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? MDMedianDCVelocityTop { get => Get<double?>(); set => Set(value); }
        public double? MDMedianDCVolume { get => Get<double?>(); set => Set(value); }
        public double? MDShortestDCApparentResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? MDShortestDCChokeFlood { get => Get<double?>(); set => Set(value); }
        public double? MDShortestDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? MDShortestDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? MDShortestDCVelocityTop { get => Get<double?>(); set => Set(value); }
        public double? MDShortestDCVolume { get => Get<double?>(); set => Set(value); }
        public double? MassLiquidRate { get => Get<double?>(); set => Set(value); }
        public double? MassRatePerUnitColumnArea { get => Get<double?>(); set => Set(value); }
        public double? MassVaporRate { get => Get<double?>(); set => Set(value); }
        public double? OffCenterDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? OffCenterDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? OffCenterDCVelocityBottom { get => Get<double?>(); set => Set(value); }
        public double? OffCenterDCVelocityTop { get => Get<double?>(); set => Set(value); }
        public double? OffCenterDCVolume { get => Get<double?>(); set => Set(value); }
        public double? OffcenterDCApparentResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? OffcenterInsideWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? OffcenterOutsideWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? SideDCApparentResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? SideDCExitVelocity { get => Get<double?>(); set => Set(value); }
        public double? SideDCResidenceTime { get => Get<double?>(); set => Set(value); }
        public double? SideDCVelocityBottom { get => Get<double?>(); set => Set(value); }
        public double? SideDCVelocityTop { get => Get<double?>(); set => Set(value); }
        public double? SideDCVolume { get => Get<double?>(); set => Set(value); }
        public double? SideWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? StageFractionalCapacity { get => Get<double?>(); set => Set(value); }
        public double? StageHETP { get => Get<double?>(); set => Set(value); }
        public double? StageLiquidHoldUp { get => Get<double?>(); set => Set(value); }
        public double? StageLiquidVelocity { get => Get<double?>(); set => Set(value); }
        public int? StageNumber { get => Get<int?>(); set => Set(value); }
        public double? StagePackHeight { get => Get<double?>(); set => Set(value); }
        public double? StagePressureDrop { get => Get<double?>(); set => Set(value); }
        public double? StagePressureDropPerHeight { get => Get<double?>(); set => Set(value); }
        public double? SurfaceTension { get => Get<double?>(); set => Set(value); }
        public double? TotalDCVolume { get => Get<double?>(); set => Set(value); }
        public double? TotalPressureDrop { get => Get<double?>(); set => Set(value); }
        public double? TotalPressureDrop_HLoss { get => Get<double?>(); set => Set(value); }
        public double? TrayLiquidFrothDensity { get => Get<double?>(); set => Set(value); }
        public double? UnaeratedDowncomerBackup { get => Get<double?>(); set => Set(value); }
        public double? UnaeratedFractionalBackup { get => Get<double?>(); set => Set(value); }
        public double? UnaeratedHeightOverWeir { get => Get<double?>(); set => Set(value); }
        public double? VapMassDensity { get => Get<double?>(); set => Set(value); }
        public double? VapViscosity { get => Get<double?>(); set => Set(value); }
        public double? VaporMolecularWt { get => Get<double?>(); set => Set(value); }
        public double? VaporTemp { get => Get<double?>(); set => Set(value); }
        public double? VolumeRatePerUnitColumnArea { get => Get<double?>(); set => Set(value); }
        public double? VolumetricLiquidRate { get => Get<double?>(); set => Set(value); }
        public double? VolumetricVaporRate { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsOptionTraySectionResultData
    {
        public string ActiveStatus { get => Get<string>(); set => Set(value); }
        public string ColumnInternalDataXML { get => Get<string>(); set => Set(value); }
        public int? NumberofDiameters { get => Get<int?>(); set => Set(value); }
        public int? NumberofSections { get => Get<int?>(); set => Set(value); }
        public int? NumberofStages { get => Get<int?>(); set => Set(value); }
        public double? OverallHeadLoss { get => Get<double?>(); set => Set(value); }
        public double? OverallPressureDrop { get => Get<double?>(); set => Set(value); }
        public double? PressureDropAcrossSump { get => Get<double?>(); set => Set(value); }
        public double? TotalHeight { get => Get<double?>(); set => Set(value); }
        public double? TotalResidenceTime { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsPackSectionResultData
    {
        public double? AveragePressureDropPerHeight { get => Get<double?>(); set => Set(value); }
        public double? AveragePressureDropPerHeightFrictional { get => Get<double?>(); set => Set(value); }
        public double? CrossSectionArea { get => Get<double?>(); set => Set(value); }
        public string DiagramSectionDataXML { get => Get<string>(); set => Set(value); }
        public double? Diameter { get => Get<double?>(); set => Set(value); }
        public int? EndStageNumber { get => Get<int?>(); set => Set(value); }
        public double? HETP { get => Get<double?>(); set => Set(value); }
        public double? MaxLliquidSuperficialVelocity { get => Get<double?>(); set => Set(value); }
        public double? MaximumApproachToSystemLimit { get => Get<double?>(); set => Set(value); }
        public double? MaximumCapacityFactor { get => Get<double?>(); set => Set(value); }
        public double? MaximumFloodingPercent { get => Get<double?>(); set => Set(value); }
        public double? MaximumFractionalCapacity { get => Get<double?>(); set => Set(value); }
        public double? MaximumFractionalCapacityL { get => Get<double?>(); set => Set(value); }
        public double? MaximumFsBasedOnNetArea { get => Get<double?>(); set => Set(value); }
        public double? MaximumStageLiquidHoldup { get => Get<double?>(); set => Set(value); }
        public string Mode { get => Get<string>(); set => Set(value); }
        public int PackLimitingStage { get => Get<int>(); set => Set(value); }
        public string PackingDimension { get => Get<string>(); set => Set(value); }
        public string PackingType { get => Get<string>(); set => Set(value); }
        public string PackingVendor { get => Get<string>(); set => Set(value); }
        public double? RateBasedDiameter { get => Get<double?>(); set => Set(value); }
        public string SectionKey { get => Get<string>(); set => Set(value); }
        public string SectionName { get => Get<string>(); set => Set(value); }
        public double? SectionPackingHeight { get => Get<double?>(); set => Set(value); }
        public double? SectionPressureDrop { get => Get<double?>(); set => Set(value); }
        public string SectionResultDataXML { get => Get<string>(); set => Set(value); }
        public int? StartStageNumber { get => Get<int?>(); set => Set(value); }
        public double? StichlmairConstant_1 { get => Get<double?>(); set => Set(value); }
        public double? StichlmairConstant_2 { get => Get<double?>(); set => Set(value); }
        public double? StichlmairConstant_3 { get => Get<double?>(); set => Set(value); }
        public double? StichlmairSurfaceArea { get => Get<double?>(); set => Set(value); }
        public double? StichlmairVoidFraction { get => Get<double?>(); set => Set(value); }
        public double? TotalPressureDrop_HeadLoss { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsTraySectionResultData
    {
        public double? ActiveArea { get => Get<double?>(); set => Set(value); }
        public double? BubblingAreaPanelA { get => Get<double?>(); set => Set(value); }
        public double? BubblingAreaPanelB { get => Get<double?>(); set => Set(value); }
        public double? BubblingAreaPanelC { get => Get<double?>(); set => Set(value); }
        public double? BubblingAreaPanelD { get => Get<double?>(); set => Set(value); }
        public double? ClearLiquidHeight { get => Get<double?>(); set => Set(value); }
        public double? CustomValveLift { get => Get<double?>(); set => Set(value); }
        public int? CustomValveNumbers { get => Get<int?>(); set => Set(value); }
        public double? CustomValveThickness { get => Get<double?>(); set => Set(value); }
        public double? DCAreaPercentOfTotalTrayArea { get => Get<double?>(); set => Set(value); }
        public string DiagramSectionDataXML { get => Get<string>(); set => Set(value); }
        public double? Diameter { get => Get<double?>(); set => Set(value); }
        public double? DowncomerHeight { get => Get<double?>(); set => Set(value); }
        public int? EndStageNumber { get => Get<int?>(); set => Set(value); }
        public double? FlowPathLengthPanelA { get => Get<double?>(); set => Set(value); }
        public double? FlowPathLengthPanelB { get => Get<double?>(); set => Set(value); }
        public double? FlowPathLengthPanelC { get => Get<double?>(); set => Set(value); }
        public double? FlowPathLengthPanelD { get => Get<double?>(); set => Set(value); }
        public bool? IsSideWeirLoadingBiggerThanAllowableWeirLoading { get => Get<bool?>(); set => Set(value); }
        public int LimitingStage { get => Get<int>(); set => Set(value); }
        public double? MDAverageFlowPathLength { get => Get<double?>(); set => Set(value); }
        public double? MDDowncomerEndGap { get => Get<double?>(); set => Set(value); }
        public double? MDDowncomerHeight { get => Get<double?>(); set => Set(value); }
        public double? MDDowncomerSpacing { get => Get<double?>(); set => Set(value); }
        public double? MDDowncomerWidth { get => Get<double?>(); set => Set(value); }
        public double? MDLiquidExitArea { get => Get<double?>(); set => Set(value); }
        public int? MDNumberOfDowncomers { get => Get<int?>(); set => Set(value); }
        public double? MDTotalDCArea { get => Get<double?>(); set => Set(value); }
        public double? MDTotalWeirLength { get => Get<double?>(); set => Set(value); }
        public double? MDWeirHeight { get => Get<double?>(); set => Set(value); }
        public double? MaxAeratedHeightOverWeir { get => Get<double?>(); set => Set(value); }
        public double? MaxApproachToSystemLimit { get => Get<double?>(); set => Set(value); }
        public double? MaxCsBasedOnActiveArea { get => Get<double?>(); set => Set(value); }
        public double? MaxDownComerChoke { get => Get<double?>(); set => Set(value); }
        public string MaxDownComerChokeDowncomerLocation { get => Get<string>(); set => Set(value); }
        public double? MaxDownComerLoading { get => Get<double?>(); set => Set(value); }
        public string MaxDownComerLoadingDowncomerLocation { get => Get<string>(); set => Set(value); }
        public double? MaxDowncomerBackup { get => Get<double?>(); set => Set(value); }
        public double? MaxPercentJetFlood { get => Get<double?>(); set => Set(value); }
        public double? MaxSideWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? MaxeWeirLoading { get => Get<double?>(); set => Set(value); }
        public double? MaximumPercentDCBackup { get => Get<double?>(); set => Set(value); }
        public double? MaximumPercentJetFlood { get => Get<double?>(); set => Set(value); }
        public string Mode { get => Get<string>(); set => Set(value); }
        public double? NetArea { get => Get<double?>(); set => Set(value); }
        public int? NumberOfHoles { get => Get<int?>(); set => Set(value); }
        public int? NumberofPasses { get => Get<int?>(); set => Set(value); }
        public double? OpenAreaRatio { get => Get<double?>(); set => Set(value); }
        public double? RateBasedDiameter { get => Get<double?>(); set => Set(value); }
        public string SectionKey { get => Get<string>(); set => Set(value); }
        public string SectionName { get => Get<string>(); set => Set(value); }
        public double? SectionResidenceTime { get => Get<double?>(); set => Set(value); }
        public string SectionResultDataXML { get => Get<string>(); set => Set(value); }
        public double? SectionTotalHeight { get => Get<double?>(); set => Set(value); }
        public double? SectionTotalPressureDrop { get => Get<double?>(); set => Set(value); }
        public string StagesWithWeeping { get => Get<string>(); set => Set(value); }
        public int? StartStageNumber { get => Get<int?>(); set => Set(value); }
        public double? TotalDCArea { get => Get<double?>(); set => Set(value); }
        public double? TotalLiquidExitArea { get => Get<double?>(); set => Set(value); }
        public double? TotalPressureDrop_HeadLoss { get => Get<double?>(); set => Set(value); }
        public double? TotalWeirLength { get => Get<double?>(); set => Set(value); }
        public int? TrayNumberWidthMaxDCBackup { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWidthMaxJetFlood { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxAeratedHeightOverWeir { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxApproachToSystemLimit { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxCsBasedOnActiveArea { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxDCWidth { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxDownComerChoke { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxDownComerLoading { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxSideWeirLoading { get => Get<int?>(); set => Set(value); }
        public int? TrayNumberWithMaxWeirLoading { get => Get<int?>(); set => Set(value); }
        public double? TraySpacing { get => Get<double?>(); set => Set(value); }
        public string TrayType { get => Get<string>(); set => Set(value); }
        public double? WeirHeight { get => Get<double?>(); set => Set(value); }
        public double? WeirLoadMaximum { get => Get<double?>(); set => Set(value); }
        public double? WeirLoadMinimum { get => Get<double?>(); set => Set(value); }
        public string WeirLocationWithMaxeWeirLoading { get => Get<string>(); set => Set(value); }
        public double? XSectionalArea { get => Get<double?>(); set => Set(value); }
    }

    public partial class AcsTrayValveGeometry
    {
        public double? Diameter { get => Get<double?>(); set => Set(value); }
        public double? HoleArea { get => Get<double?>(); set => Set(value); }
        public string Length { get => Get<string>(); set => Set(value); }
        public string Material { get => Get<string>(); set => Set(value); }
        public int? NumberofValves { get => Get<int?>(); set => Set(value); }
        public string Thickness { get => Get<string>(); set => Set(value); }
        public double? ValveDensity { get => Get<double?>(); set => Set(value); }
    }
}
