/*
 * Holds one tray's hydraulic results as quantity-typed CARealVariable values behind public
 * read-write properties, and fills them from a positional list of doubles. The stage constructor
 * allocates every variable with its quantity type. InitTrayHydraulicPerformanceData then reads
 * fixed indices, scales the pressure drops by the section efficiency, and derives unaerated
 * figures from froth densities. It then fills exactly one downcomer group, chosen by the section's
 * tray kind: multiple-downcomer, custom, or side/center/off-center. Every real value passes
 * through SetValue, which turns non-positive input, or input whose text ends in E+35, into NaN.
 * The init method needs the stage constructor first, because the parameterless one leaves the
 * variables null.
 */
namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Derives from HydraulicResutlsBase, whose constructor receives the stage. Every result
    /// property is a plain get/set over a private field, so callers can replace a variable object
    /// wholesale, including with null. The init method writes into whatever object the property
    /// holds at that moment.
    /// </summary>
    public class TrayHydraulicPerformance : HydraulicResutlsBase {
        
        #region Private memebers
        
        /// <summary>
        /// Integer tray index. The init method never writes it, so a caller has to set TrayNumber
        /// separately.
        /// </summary>
        private CAIntegerVariable _TrayNumber;
        /// <summary>
        /// From here on each real result is a CARealVariable whose quantity type is fixed in the
        /// stage constructor. For example, both Fs values use Fs and both Cs values use Velocity. A
        /// value keeps that type unless a setter replaces the whole object.
        /// </summary>
        private CARealVariable _MassRatePerUnitColumnArea;
        private CARealVariable _VolumeRatePerUnitColumnArea;
        private CARealVariable _FsBasedOnNetArea;
        private CARealVariable _FsBasedOnBubblingArea;
        private CARealVariable _CsBasedOnNetArea;
        private CARealVariable _CsBasedOnBubblingArea;
        /// <summary>
        /// FlowParameter is allocated in the stage constructor, but the init method never assigns
        /// it, so it keeps whatever value a new CARealVariable starts with unless a caller sets it.
        /// </summary>
        private CARealVariable _FlowParameter;
        private CARealVariable _ApproachToJetFlood;
        /// <summary>
        /// Each pressure drop exists in two forms: a SmallPressureDrop value and a Length head-loss
        /// value. All four are divided by the section efficiency during init.
        /// </summary>
        private CARealVariable _DryPressureDrop;
        private CARealVariable _DryPressureDrop_HeadLoss;
        private CARealVariable _TotalPressureDrop;
        private CARealVariable _TotalPressureDrop_HeadLoss;
        private CARealVariable _DowncomerBackup;
        /// <summary>
        /// The unaerated backup, unaerated height over weir and unaerated fractional backup are not
        /// read from the list. The init method derives them as the aerated value times a froth
        /// density.
        /// </summary>
        private CARealVariable _UnaeratedDowncomerBackup;
        private CARealVariable _SideDowncomerChokeFlood;
        private CARealVariable _CenterDowncomerChokeFlood;
        private CARealVariable _OffcenterDowncomerChokeFlood;
        private CARealVariable _UnaeratedHeightOverWeir;
        private CARealVariable _UnaeratedFractionalBackup;
        private CARealVariable _DowncomerFrothDensity;
        private CARealVariable _TrayLiquidFrothDensity;
        private CARealVariable _FractionalDowncomerBackup;
        /// <summary>
        /// Side, center and off-center fields in this list are written only by the init method's
        /// final branch, when the section is neither a multiple-downcomer nor a custom tray. In the
        /// other branches they keep whatever the constructor or a setter gave them.
        /// </summary>
        private CARealVariable _SideDCExitVelocity;
        private CARealVariable _CenterDCExitVelocity;
        private CARealVariable _OffCenterDCExitVelocity;
        private CARealVariable _ApproachToSystemLimit;
        private CARealVariable _HeightOverTheWeir;
        private CARealVariable _SideDCVolume;
        private CARealVariable _SideDCResidenceTime;
        private CARealVariable _CenterDCVolume;
        private CARealVariable _CenterDCResidenceTime;
        private CARealVariable _OffCenterDCVolume;
        private CARealVariable _OffCenterDCResidenceTime;
        private CARealVariable _SideDCVelocityTop;
        private CARealVariable _SideDCVelocityBottom;
        private CARealVariable _CenterDCVelocityTop;
        private CARealVariable _CenterDCVelocityBottom;
        private CARealVariable _OffCenterDCVelocityTop;
        private CARealVariable _OffCenterDCVelocityBottom;
        private CARealVariable _SideWeirLoading;
        private CARealVariable _CenterWeirLoading;
        private CARealVariable _OffCenterInsideWeirLoading;
        private CARealVariable _OffCenterOutsideWeirLoading;
        private CARealVariable _OffCenterDowncomerLoading;
        private CARealVariable _CenterDowncomerLoading;
        private CARealVariable _SideDowncomerLoading;
        private CARealVariable _SideDCApparentResidenceTime;
        private CARealVariable _CenterDCApparentResidenceTime;
        private CARealVariable _OffCenterDCApparentResidenceTime;
        /// <summary>
        /// Nullable flag that starts at false. The init method sets it to true or false in every
        /// branch and never to null, but the public setter can still store null.
        /// </summary>
        private bool? _IsMDTray = false;
        /// <summary>
        /// Multiple-downcomer fields are filled only when the section reports IsMDTray == true.
        /// They come in longest, median and shortest trios that share list slots with the side,
        /// center and off-center fields of the standard branch.
        /// </summary>
        private CARealVariable _MDLongestDCExitVelocity;
        private CARealVariable _MDMedianDCExitVelocity;
        private CARealVariable _MDShortestDCExitVelocity;
        private CARealVariable _MDLongestDCVolume;
        private CARealVariable _MDLongestDCResidenceTime;
        private CARealVariable _MDLongestDCApparentResidenceTime;
        private CARealVariable _MDMedianDCVolume;
        private CARealVariable _MDMedianDCResidenceTime;
        private CARealVariable _MDMedianDCApparentResidenceTime;
        private CARealVariable _MDShortestDCVolume;
        private CARealVariable _MDShortestDCResidenceTime;
        private CARealVariable _MDShortestDCApparentResidenceTime;
        private CARealVariable _MDLongestDCVelocityTop;
        private CARealVariable _MDMedianDCVelocityTop;
        private CARealVariable _MDShortestDCVelocityTop;
        private CARealVariable _MDLongestDCLoading;
        private CARealVariable _MDMedianDCLoading;
        private CARealVariable _MDShortestDCLoading;
        private CARealVariable _MDAveragedWeirLoading;
        private CARealVariable _MDLongestDCChokeFlood;
        private CARealVariable _MDMedianDCChokeFlood;
        private CARealVariable _MDShortestDCChokeFlood;

        /// <summary>
        /// Custom-tray flag, also starting at false. Init sets it true only in the custom branch
        /// and false in the other two branches.
        /// </summary>
        private bool? _IsCustomTray = false;
        /// <summary>
        /// Average and total downcomer fields are filled by the custom branch, each only when its
        /// source slot is below 1e35. AverageDCResidenceTime is also written by the
        /// multiple-downcomer and standard branches.
        /// </summary>
        private CARealVariable _AverageDCExitVelocity;
        private CARealVariable _TotalDCVolume;
        private CARealVariable _AverageDCResidenceTime;
        private CARealVariable _AverageDCVelocity;
        private CARealVariable _AverageDCLoading;
        private CARealVariable _AverageDCChokeFlood;
        private CARealVariable _AverageWeirLoading;
        
        #endregion

        /// <summary>
        /// Allocates nothing, so every variable and TrayNumber stay null until a setter or
        /// XmlSerializer assigns them. XmlSerializer needs this parameterless constructor to create
        /// the object when reading XML. Calling InitTrayHydraulicPerformanceData on an object built
        /// this way fails as soon as SetValue writes to a null variable.
        /// </summary>
        public TrayHydraulicPerformance() { }
        /// <summary>
        /// Passes the stage to the base class, then allocates every result variable with its
        /// quantity type. TrayNumber gets a CAIntegerVariable with no type argument.
        /// </summary>
        public TrayHydraulicPerformance(CAStage stageData)
            : base(stageData) {
            _TrayNumber = new CAIntegerVariable();
            // Volume rate per column area shares the DownComerLoad quantity type with the
            // downcomer loadings further down.
            _MassRatePerUnitColumnArea = new CARealVariable(QuantityTypeEnum.FlowRateMassPerArea);
            _VolumeRatePerUnitColumnArea = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _FsBasedOnNetArea = new CARealVariable(QuantityTypeEnum.Fs);
            _FsBasedOnBubblingArea = new CARealVariable(QuantityTypeEnum.Fs);
            _CsBasedOnNetArea = new CARealVariable(QuantityTypeEnum.Velocity);
            _CsBasedOnBubblingArea = new CARealVariable(QuantityTypeEnum.Velocity); 
            // Dimensionless results such as the flow parameter, approaches to flood, froth
            // densities, fractional backups and choke floods are created with
            // QuantityTypeEnum.None.
            _FlowParameter = new CARealVariable(QuantityTypeEnum.None);
            _ApproachToJetFlood = new CARealVariable(QuantityTypeEnum.None);
            _DryPressureDrop = new CARealVariable(QuantityTypeEnum.SmallPressureDrop);
            _TotalPressureDrop = new CARealVariable(QuantityTypeEnum.SmallPressureDrop);
            _TotalPressureDrop_HeadLoss = new CARealVariable(QuantityTypeEnum.Length);
            _DryPressureDrop_HeadLoss = new CARealVariable(QuantityTypeEnum.Length);
            _DowncomerFrothDensity = new CARealVariable(QuantityTypeEnum.None);
            _TrayLiquidFrothDensity = new CARealVariable(QuantityTypeEnum.None);
            _DowncomerBackup = new CARealVariable(QuantityTypeEnum.Length);
            _UnaeratedDowncomerBackup = new CARealVariable(QuantityTypeEnum.Length);
            _UnaeratedHeightOverWeir = new CARealVariable(QuantityTypeEnum.Length);
            _UnaeratedFractionalBackup = new CARealVariable(QuantityTypeEnum.None);
            _FractionalDowncomerBackup = new CARealVariable(QuantityTypeEnum.None);
            _SideDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _CenterDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _OffCenterDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _ApproachToSystemLimit = new CARealVariable(QuantityTypeEnum.None);
            _HeightOverTheWeir = new CARealVariable(QuantityTypeEnum.Length);
            _SideDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _SideDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _CenterDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _CenterDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _OffCenterDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _OffCenterDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _SideDCVelocityTop = new CARealVariable(QuantityTypeEnum.Velocity);
            _SideDCVelocityBottom = new CARealVariable(QuantityTypeEnum.Velocity);
            _CenterDCVelocityTop = new CARealVariable(QuantityTypeEnum.Velocity);
            _CenterDCVelocityBottom = new CARealVariable(QuantityTypeEnum.Velocity);
            _OffCenterDCVelocityTop = new CARealVariable(QuantityTypeEnum.Velocity);
            _OffCenterDCVelocityBottom = new CARealVariable(QuantityTypeEnum.Velocity);
            _OffCenterDCApparentResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _SideDCApparentResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _CenterDCApparentResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _SideWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
            _CenterWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
            _OffCenterInsideWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
            _OffCenterOutsideWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
            _SideDowncomerLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _CenterDowncomerLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _OffCenterDowncomerLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _SideDowncomerChokeFlood = new CARealVariable(QuantityTypeEnum.None);
            _CenterDowncomerChokeFlood = new CARealVariable(QuantityTypeEnum.None);
            _OffcenterDowncomerChokeFlood = new CARealVariable(QuantityTypeEnum.None);
            _MDLongestDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _MDMedianDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _MDShortestDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _MDLongestDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _MDMedianDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _MDShortestDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _MDLongestDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _MDMedianDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _MDShortestDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _MDLongestDCApparentResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _MDMedianDCApparentResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _MDShortestDCApparentResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _MDLongestDCVelocityTop = new CARealVariable(QuantityTypeEnum.Velocity);
            _MDMedianDCVelocityTop = new CARealVariable(QuantityTypeEnum.Velocity);
            _MDShortestDCVelocityTop = new CARealVariable(QuantityTypeEnum.Velocity); 
            _MDLongestDCLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _MDMedianDCLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _MDShortestDCLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _MDAveragedWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
            _MDLongestDCChokeFlood = new CARealVariable(QuantityTypeEnum.None);
            _MDMedianDCChokeFlood = new CARealVariable(QuantityTypeEnum.None);
            _MDShortestDCChokeFlood = new CARealVariable(QuantityTypeEnum.None);
            _AverageDCExitVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _TotalDCVolume = new CARealVariable(QuantityTypeEnum.Volume);
            _AverageDCResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
            _AverageDCVelocity = new CARealVariable(QuantityTypeEnum.Velocity);
            _AverageDCLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
            _AverageWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
            _AverageDCChokeFlood = new CARealVariable(QuantityTypeEnum.None);
        }
        #region Public properties
        /// <summary>
        /// TrayNumber carries no XmlElement attribute. XmlSerializer still writes it as a public
        /// read-write property, under its own name.
        /// </summary>
        public CAIntegerVariable TrayNumber {
            get { return _TrayNumber; }
            set { _TrayNumber = value; }
        }
        /// <summary>
        /// Each XmlElement name here repeats the property name. This pins the XML element name, so
        /// renaming a property alone would not change the stored format.
        /// </summary>
        [XmlElement("MassRatePerUnitColumnArea")]
        public CARealVariable MassRatePerUnitColumnArea {
            get { return _MassRatePerUnitColumnArea; }
            set { _MassRatePerUnitColumnArea = value; }
        }
        [XmlElement("VolumeRatePerUnitColumnArea")]
        public CARealVariable VolumeRatePerUnitColumnArea {
            get { return _VolumeRatePerUnitColumnArea; }
            set { _VolumeRatePerUnitColumnArea = value; }
        }
        [XmlElement("FsBasedOnNetArea")]
        public CARealVariable FsBasedOnNetArea {
            get { return _FsBasedOnNetArea; }
            set { _FsBasedOnNetArea = value; }
        }
        [XmlElement("FsBasedOnBubblingArea")]
        public CARealVariable FsBasedOnBubblingArea {
            get { return _FsBasedOnBubblingArea; }
            set { _FsBasedOnBubblingArea = value; }
        }
        [XmlElement("CsBasedOnNetArea")]
        public CARealVariable CsBasedOnNetArea {
            get { return _CsBasedOnNetArea; }
            set { _CsBasedOnNetArea = value; }
        }
        [XmlElement("CsBasedOnBubblingArea")]
        public CARealVariable CsBasedOnBubblingArea {
            get { return _CsBasedOnBubblingArea; }
            set { _CsBasedOnBubblingArea = value; }
        }
        [XmlElement("FlowParameter")]
        public CARealVariable FlowParameter {
            get { return _FlowParameter; }
            set { _FlowParameter = value; }
        }
        [XmlElement("ApproachToJetFlood")]
        public CARealVariable ApproachToJetFlood {
            get { return _ApproachToJetFlood; }
            set { _ApproachToJetFlood = value; }
        }
        [XmlElement("DryPressureDrop")]
        public CARealVariable DryPressureDrop {
            get { return _DryPressureDrop; }
            set { _DryPressureDrop = value; }
        }
        /// <summary>
        /// Head-loss form of the dry pressure drop, stored as a Length. Init reads it from slot 65,
        /// while the SmallPressureDrop form comes from slot 99.
        /// </summary>
        [XmlElement("DryPressureDrop_HeadLoss")]
        public CARealVariable DryPressureDrop_HeadLoss {
            get { return _DryPressureDrop_HeadLoss; }
            set { _DryPressureDrop_HeadLoss = value; }
        }
        [XmlElement("TotalPressureDrop")]
        public CARealVariable TotalPressureDrop {
            get { return _TotalPressureDrop; }
            set { _TotalPressureDrop = value; }
        }
        /// <summary>
        /// Head-loss form of the total pressure drop, read from slot 66. The pressure form comes
        /// from slot 100.
        /// </summary>
        [XmlElement("TotalPressureDrop_HeadLoss")]
        public CARealVariable TotalPressureDrop_HeadLoss {
            get { return _TotalPressureDrop_HeadLoss; }
            set { _TotalPressureDrop_HeadLoss = value; }
        }
        [XmlElement("DowncomerBackup")]
        public CARealVariable DowncomerBackup {
            get { return _DowncomerBackup; }
            set { _DowncomerBackup = value; }
        }
        /// <summary>
        /// Derived in init as DowncomerBackup times DowncomerFrothDensity, never read from the
        /// list.
        /// </summary>
        [XmlElement("UnaeratedDowncomerBackup")]
        public CARealVariable UnaeratedDowncomerBackup {
            get { return _UnaeratedDowncomerBackup; }
            set { _UnaeratedDowncomerBackup = value; }
        }
        /// <summary>
        /// Standard-tray choke floods come from slots 107 to 109. The multiple-downcomer branch
        /// reads the same three slots as longest, median and shortest, and the custom branch reads
        /// slot 107 as the average.
        /// </summary>
        [XmlElement("SideDowncomerChokeFlood")]
        public CARealVariable SideDowncomerChokeFlood {
            get { return _SideDowncomerChokeFlood; }
            set { _SideDowncomerChokeFlood = value; }
        }
        [XmlElement("CenterDowncomerChokeFlood")]
        public CARealVariable CenterDowncomerChokeFlood {
            get { return _CenterDowncomerChokeFlood; }
            set { _CenterDowncomerChokeFlood = value; }
        }
        [XmlElement("OffcenterDowncomerChokeFlood")]
        public CARealVariable OffcenterDowncomerChokeFlood {
            get { return _OffcenterDowncomerChokeFlood; }
            set { _OffcenterDowncomerChokeFlood = value; }
        }
        /// <summary>
        /// Derived in init as HeightOverTheWeir times TrayLiquidFrothDensity.
        /// </summary>
        [XmlElement("UnaeratedHeightOverWeir")]
        public CARealVariable UnaeratedHeightOverWeir {
            get { return _UnaeratedHeightOverWeir; }
            set { _UnaeratedHeightOverWeir = value; }
        }
        /// <summary>
        /// Derived in init as FractionalDowncomerBackup times DowncomerFrothDensity.
        /// </summary>
        [XmlElement("UnaeratedFractionalBackup")]
        public CARealVariable UnaeratedFractionalBackup {
            get { return _UnaeratedFractionalBackup; }
            set { _UnaeratedFractionalBackup = value; }
        }
        [XmlElement("DowncomerFrothDensity")]
        public CARealVariable DowncomerFrothDensity {
            get { return _DowncomerFrothDensity; }
            set { _DowncomerFrothDensity = value; }
        }
        [XmlElement("TrayLiquidFrothDensity")]
        public CARealVariable TrayLiquidFrothDensity {
            get { return _TrayLiquidFrothDensity; }
            set { _TrayLiquidFrothDensity = value; }
        }
        [XmlElement("FractionalDowncomerBackup")]
        public CARealVariable FractionalDowncomerBackup {
            get { return _FractionalDowncomerBackup; }
            set { _FractionalDowncomerBackup = value; }
        }
        /// <summary>
        /// Slots 69 to 71 are shared between tray kinds. The standard branch reads them as side,
        /// center and off-center exit velocity, the multiple-downcomer branch as longest, median
        /// and shortest, and the custom branch reads only slot 69, as the average.
        /// </summary>
        [XmlElement("SideDCExitVelocity")]
        public CARealVariable SideDCExitVelocity {
            get { return _SideDCExitVelocity; }
            set { _SideDCExitVelocity = value; }
        }
        [XmlElement("CenterDCExitVelocity")]
        public CARealVariable CenterDCExitVelocity {
            get { return _CenterDCExitVelocity; }
            set { _CenterDCExitVelocity = value; }
        }
        [XmlElement("OffCenterDCExitVelocity")]
        public CARealVariable OffCenterDCExitVelocity {
            get { return _OffCenterDCExitVelocity; }
            set { _OffCenterDCExitVelocity = value; }
        }
        /// <summary>
        /// Read from slot 72 for every tray kind, outside the branch on tray type.
        /// </summary>
        [XmlElement("ApproachToSystemLimit")]
        public CARealVariable ApproachToSystemLimit {
            get { return _ApproachToSystemLimit; }
            set { _ApproachToSystemLimit = value; }
        }
        [XmlElement("HeightOverTheWeir")]
        public CARealVariable HeightOverTheWeir {
            get { return _HeightOverTheWeir; }
            set { _HeightOverTheWeir = value; }
        }
        /// <summary>
        /// Downcomer volumes and residence times alternate in slots 74 to 79: side 74/75, center
        /// 76/77, off-center 78/79. The multiple-downcomer branch maps the same pairs to longest,
        /// median and shortest.
        /// </summary>
        [XmlElement("SideDCVolume")]
        public CARealVariable SideDCVolume {
            get { return _SideDCVolume; }
            set { _SideDCVolume = value; }
        }
        [XmlElement("SideDCResidenceTime")]
        public CARealVariable SideDCResidenceTime {
            get { return _SideDCResidenceTime; }
            set { _SideDCResidenceTime = value; }
        }
        [XmlElement("CenterDCVolume")]
        public CARealVariable CenterDCVolume {
            get { return _CenterDCVolume; }
            set { _CenterDCVolume = value; }
        }
        [XmlElement("CenterDCResidenceTime")]
        public CARealVariable CenterDCResidenceTime {
            get { return _CenterDCResidenceTime; }
            set { _CenterDCResidenceTime = value; }
        }
        [XmlElement("OffCenterDCVolume")]
        public CARealVariable OffCenterDCVolume {
            get { return _OffCenterDCVolume; }
            set { _OffCenterDCVolume = value; }
        }
        [XmlElement("OffCenterDCResidenceTime")]
        public CARealVariable OffCenterDCResidenceTime {
            get { return _OffCenterDCResidenceTime; }
            set { _OffCenterDCResidenceTime = value; }
        }
        /// <summary>
        /// Top and bottom velocities use slots 80 to 85 in top/bottom pairs per downcomer. Only the
        /// top slots 80, 82 and 84 are reused by the multiple-downcomer and custom branches.
        /// </summary>
        [XmlElement("SideDCVelocityTop")]
        public CARealVariable SideDCVelocityTop {
            get { return _SideDCVelocityTop; }
            set { _SideDCVelocityTop = value; }
        }
        [XmlElement("SideDCVelocityBottom")]
        public CARealVariable SideDCVelocityBottom {
            get { return _SideDCVelocityBottom; }
            set { _SideDCVelocityBottom = value; }
        }
        [XmlElement("CenterDCVelocityTop")]
        public CARealVariable CenterDCVelocityTop {
            get { return _CenterDCVelocityTop; }
            set { _CenterDCVelocityTop = value; }
        }
        [XmlElement("CenterDCVelocityBottom")]
        public CARealVariable CenterDCVelocityBottom {
            get { return _CenterDCVelocityBottom; }
            set { _CenterDCVelocityBottom = value; }
        }
        [XmlElement("OffCenterDCVelocityTop")]
        public CARealVariable OffCenterDCVelocityTop {
            get { return _OffCenterDCVelocityTop; }
            set { _OffCenterDCVelocityTop = value; }
        }
        [XmlElement("OffCenterDCVelocityBottom")]
        public CARealVariable OffCenterDCVelocityBottom {
            get { return _OffCenterDCVelocityBottom; }
            set { _OffCenterDCVelocityBottom = value; }
        }
        /// <summary>
        /// Weir loadings come from slots 95 to 98: side, center, off-center inside, off-center
        /// outside. Slot 95 alone also feeds the averaged weir loading of the other two tray kinds.
        /// </summary>
        [XmlElement("SideWeirLoading")]
        public CARealVariable SideWeirLoading {
            get { return _SideWeirLoading; }
            set { _SideWeirLoading = value; }
        }
        [XmlElement("CenterWeirLoading")]
        public CARealVariable CenterWeirLoading {
            get { return _CenterWeirLoading; }
            set { _CenterWeirLoading = value; }
        }
        [XmlElement("OffCenterInsideWeirLoading")]
        public CARealVariable OffCenterInsideWeirLoading {
            get { return _OffCenterInsideWeirLoading; }
            set { _OffCenterInsideWeirLoading = value; }
        }
        [XmlElement("OffCenterOutsideWeirLoading")]
        public CARealVariable OffCenterOutsideWeirLoading {
            get { return _OffCenterOutsideWeirLoading; }
            set { _OffCenterOutsideWeirLoading = value; }
        }
        /// <summary>
        /// Downcomer loadings read slots 84, 82 and 80, the same slots as the top velocities.
        /// </summary>
        [XmlElement("OffCenterDowncomerLoading")]
        public CARealVariable OffCenterDowncomerLoading {
            get { return _OffCenterDowncomerLoading; }
            set { _OffCenterDowncomerLoading = value; }
        }
        [XmlElement("CenterDowncomerLoading")]
        public CARealVariable CenterDowncomerLoading {
            get { return _CenterDowncomerLoading; }
            set { _CenterDowncomerLoading = value; }
        }
        [XmlElement("SideDowncomerLoading")]
        public CARealVariable SideDowncomerLoading {
            get { return _SideDowncomerLoading; }
            set { _SideDowncomerLoading = value; }
        }
        /// <summary>
        /// Apparent residence times come from slots 114 to 116 in side, center, off-center order.
        /// </summary>
        [XmlElement("SideDCApparentResidenceTime")]
        public CARealVariable SideDCApparentResidenceTime {
            get { return _SideDCApparentResidenceTime; }
            set { _SideDCApparentResidenceTime = value; }
        }
        [XmlElement("CenterDCApparentResidenceTime")]
        public CARealVariable CenterDCApparentResidenceTime {
            get { return _CenterDCApparentResidenceTime; }
            set { _CenterDCApparentResidenceTime = value; }
        }
        [XmlElement("OffCenterDCApparentResidenceTime")]
        public CARealVariable OffCenterDCApparentResidenceTime {
            get { return _OffCenterDCApparentResidenceTime; }
            set { _OffCenterDCApparentResidenceTime = value; }
        }
        /// <summary>
        /// Multiple downcomers 
        /// </summary>
        public bool? IsMDTray {
            // The init method chooses its branch from the section's own IsMDTray, not from this
            // property. Setting this flag by hand does not steer init, which overwrites it.
            get { return _IsMDTray; }
            set { _IsMDTray = value; }
        }
        /// <summary>
        /// Longest, median and shortest exit velocities reuse slots 69, 70 and 71.
        /// </summary>
        [XmlElement("MDLongestDCExitVelocity")]
        public CARealVariable MDLongestDCExitVelocity {
            get { return _MDLongestDCExitVelocity; }
            set { _MDLongestDCExitVelocity = value; }
        }
        [XmlElement("MDMedianDCExitVelocity")]
        public CARealVariable MDMedianDCExitVelocity {
            get { return _MDMedianDCExitVelocity; }
            set { _MDMedianDCExitVelocity = value; }
        }
        [XmlElement("MDShortestDCExitVelocity")]
        public CARealVariable MDShortestDCExitVelocity {
            get { return _MDShortestDCExitVelocity; }
            set { _MDShortestDCExitVelocity = value; }
        }
        [XmlElement("MDLongestDCVolume")]
        public CARealVariable MDLongestDCVolume {
            get { return _MDLongestDCVolume; }
            set { _MDLongestDCVolume = value; }
        }
        [XmlElement("MDLongestDCResidenceTime")]
        public CARealVariable MDLongestDCResidenceTime {
            get { return _MDLongestDCResidenceTime; }
            set { _MDLongestDCResidenceTime = value; }
        }
        /// <summary>
        /// Multiple-downcomer apparent residence times run in reverse slot order: longest 116,
        /// median 115, shortest 114.
        /// </summary>
        [XmlElement("MDLongestDCApparentResidenceTime")]
        public CARealVariable MDLongestDCApparentResidenceTime {
            get { return _MDLongestDCApparentResidenceTime; }
            set { _MDLongestDCApparentResidenceTime = value; }
        }
        [XmlElement("MDMedianDCVolume")]
        public CARealVariable MDMedianDCVolume {
            get { return _MDMedianDCVolume; }
            set { _MDMedianDCVolume = value; }
        }
        [XmlElement("MDMedianDCResidenceTime")]
        public CARealVariable MDMedianDCResidenceTime {
            get { return _MDMedianDCResidenceTime; }
            set { _MDMedianDCResidenceTime = value; }
        }
        [XmlElement("MDMedianDCApparentResidenceTime")]
        public CARealVariable MDMedianDCApparentResidenceTime {
            get { return _MDMedianDCApparentResidenceTime; }
            set { _MDMedianDCApparentResidenceTime = value; }
        }
        [XmlElement("MDShortestDCVolume")]
        public CARealVariable MDShortestDCVolume {
            get { return _MDShortestDCVolume; }
            set { _MDShortestDCVolume = value; }
        }
        [XmlElement("MDShortestDCResidenceTime")]
        public CARealVariable MDShortestDCResidenceTime {
            get { return _MDShortestDCResidenceTime; }
            set { _MDShortestDCResidenceTime = value; }
        }
        [XmlElement("MDShortestDCApparentResidenceTime")]
        public CARealVariable MDShortestDCApparentResidenceTime {
            get { return _MDShortestDCApparentResidenceTime; }
            set { _MDShortestDCApparentResidenceTime = value; }
        }
        [XmlElement("MDLongestDCVelocityTop")]
        public CARealVariable MDLongestDCVelocityTop {
            get { return _MDLongestDCVelocityTop; }
            set { _MDLongestDCVelocityTop = value; }
        }
        [XmlElement("MDMedianDCVelocityTop")]
        public CARealVariable MDMedianDCVelocityTop {
            get { return _MDMedianDCVelocityTop; }
            set { _MDMedianDCVelocityTop = value; }
        }
        [XmlElement("MDShortestDCVelocityTop")]
        public CARealVariable MDShortestDCVelocityTop {
            get { return _MDShortestDCVelocityTop; }
            set { _MDShortestDCVelocityTop = value; }
        }
        [XmlElement("MDLongestDCLoading")]
        public CARealVariable MDLongestDCLoading {
            get { return _MDLongestDCLoading; }
            set { _MDLongestDCLoading = value; }
        }
        [XmlElement("MDMedianDCLoading")]
        public CARealVariable MDMedianDCLoading {
            get { return _MDMedianDCLoading; }
            set { _MDMedianDCLoading = value; }
        }
        [XmlElement("MDShortestDCLoading")]
        public CARealVariable MDShortestDCLoading {
            get { return _MDShortestDCLoading; }
            set { _MDShortestDCLoading = value; }
        }
        /// <summary>
        /// Averaged weir loading reads slot 95, the slot the standard branch uses for the side
        /// weir.
        /// </summary>
        [XmlElement("MDAveragedWeirLoading")]
        public CARealVariable MDAveragedWeirLoading {
            get { return _MDAveragedWeirLoading; }
            set { _MDAveragedWeirLoading = value; }
        }
        [XmlElement("MDLongestDCChokeFlood")]
        public CARealVariable MDLongestDCChokeFlood {
            get { return _MDLongestDCChokeFlood; }
            set { _MDLongestDCChokeFlood = value; }
        }
        [XmlElement("MDMedianDCChokeFlood")]
        public CARealVariable MDMedianDCChokeFlood {
            get { return _MDMedianDCChokeFlood; }
            set { _MDMedianDCChokeFlood = value; }
        }
        [XmlElement("MDShortestDCChokeFlood")]
        public CARealVariable MDShortestDCChokeFlood {
            get { return _MDShortestDCChokeFlood; }
            set { _MDShortestDCChokeFlood = value; }
        }
        /// <summary>
        /// Is Custom Tray
        /// </summary>
        public bool? IsCustomTray {
            // Like IsMDTray, this is only an output of init. The branch decision is made from the
            // section's IsCustomTray.
            get { return _IsCustomTray; }
            set { _IsCustomTray = value; }
        }
        /// <summary>
        /// Custom-tray exit velocity from slot 69, written only when that slot is below 1e35.
        /// </summary>
        [XmlElement("AverageDCExitVelocity")]
        public CARealVariable AverageDCExitVelocity {
            get { return _AverageDCExitVelocity; }
            set { _AverageDCExitVelocity = value; }
        }
        /// <summary>
        /// Total downcomer volume from slot 74, the slot the standard branch reads as side volume.
        /// </summary>
        [XmlElement("TotalDCVolume")]
        public CARealVariable TotalDCVolume {
            get { return _TotalDCVolume; }
            set { _TotalDCVolume = value; }
        }
        [XmlElement("AverageDCResidenceTime")]
        public CARealVariable AverageDCResidenceTime {
            get { return _AverageDCResidenceTime; }
            set { _AverageDCResidenceTime = value; }
        }
        [XmlElement("AverageDCVelocity")]
        public CARealVariable AverageDCVelocity {
            get { return _AverageDCVelocity; }
            set { _AverageDCVelocity = value; }
        }
        [XmlElement("AverageDCLoading")]
        public CARealVariable AverageDCLoading {
            get { return _AverageDCLoading; }
            set { _AverageDCLoading = value; }
        }
        [XmlElement("AverageDCChokeFlood")]
        public CARealVariable AverageDCChokeFlood {
            get { return _AverageDCChokeFlood; }
            set { _AverageDCChokeFlood = value; }
        }
        [XmlElement("AverageWeirLoading")]
        public CARealVariable AverageWeirLoading {
            get { return _AverageWeirLoading; }
            set { _AverageWeirLoading = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Copies one tray's results out of summaryInfo by fixed index, scales the pressure drops,
        /// derives the unaerated values, then fills one tray-kind group. summaryInfo must hold at
        /// least 117 entries for the multiple-downcomer and standard branches (highest index 116),
        /// and at least 108 for the custom branch. Otherwise the List indexer throws
        /// ArgumentOutOfRangeException. curSection and its SectionEfficiency must not be null.
        /// </summary>
        public void InitTrayHydraulicPerformanceData(List<double> summaryInfo, TrayPressureDropUnit trayPDType, CATraySectionData curSection) {
            // Section efficiency is the divisor for all four pressure-drop values. With efficiency
            // 0.5, a head loss of 0.02 in slot 65 becomes 0.04. A zero efficiency makes the
            // quotient infinite or NaN; SetValue keeps positive infinity but turns NaN and
            // negative infinity into NaN.
            double selAlpha = curSection.SectionEfficiency.Value;
            // Slots 2 and 3 are the mass and volume rates per column area, and 6 and 7 the Fs
            // values. The Cs values come from 9 for net area and 8 for bubbling area, in the
            // opposite order to the Fs pair.
            SetValue(this.MassRatePerUnitColumnArea, summaryInfo[2]);
            SetValue(this.VolumeRatePerUnitColumnArea, summaryInfo[3]);
            SetValue(this.FsBasedOnNetArea, summaryInfo[6]);
            SetValue(this.FsBasedOnBubblingArea, summaryInfo[7]);
            SetValue(this.CsBasedOnNetArea, summaryInfo[9]);
            SetValue(this.CsBasedOnBubblingArea, summaryInfo[8]);
            // Approach to jet flood is stored as read, without efficiency scaling, unlike the four
            // pressure-drop values after it.
            SetValue(this.ApproachToJetFlood, summaryInfo[64]);
            SetValue(this.DryPressureDrop_HeadLoss, summaryInfo[65] / selAlpha);
            SetValue(this.TotalPressureDrop_HeadLoss, summaryInfo[66] / selAlpha);
            SetValue(this.DryPressureDrop, summaryInfo[99] / selAlpha);
            SetValue(this.TotalPressureDrop, summaryInfo[100] / selAlpha);
            // Froth densities, backup, fractional backup and height over weir must be set before
            // the three derived values below. Those values read them back from the variables
            // rather than from the list, so moving these lines later would feed stale values into
            // the products.
            SetValue(this.DowncomerFrothDensity, summaryInfo[94]);
            SetValue(this.TrayLiquidFrothDensity, summaryInfo[101]);
            SetValue(this.DowncomerBackup, summaryInfo[67]);
            SetValue(this.FractionalDowncomerBackup, summaryInfo[68]);
            SetValue(this.HeightOverTheWeir, summaryInfo[73]);
            // Each unaerated value is an aerated value times a froth density, computed only when
            // both inputs report non-empty. For example, backup 0.4 with density 0.5 gives 0.2.
            // When a product is not computed, its variable keeps its previous state.
            if (!this.DowncomerFrothDensity.IsEmpty() && !this.DowncomerBackup.IsEmpty()) {
                SetValue(this.UnaeratedDowncomerBackup, this.DowncomerBackup.Value * this.DowncomerFrothDensity.Value);
            }
            if (!this.DowncomerFrothDensity.IsEmpty() && !this.FractionalDowncomerBackup.IsEmpty()) {
                SetValue(this.UnaeratedFractionalBackup, this.FractionalDowncomerBackup.Value * this.DowncomerFrothDensity.Value);
            }
            if (!this.TrayLiquidFrothDensity.IsEmpty() && !this.HeightOverTheWeir.IsEmpty()) {
                SetValue(this.UnaeratedHeightOverWeir, this.HeightOverTheWeir.Value * this.TrayLiquidFrothDensity.Value);
            }
            SetValue(this.ApproachToSystemLimit, summaryInfo[72]);

            // The branch is chosen from the section, not from this object's flags.
            // Multiple-downcomer wins if the section reports both kinds, and a null flag counts as
            // false because of the == true test. Each branch then sets both of this object's
            // flags, so after init at most one of them is true.
            if (curSection.IsMDTray == true) {
                IsMDTray = true;
                IsCustomTray = false;
                SetValue(this.MDLongestDCExitVelocity, summaryInfo[69]);
                SetValue(this.MDMedianDCExitVelocity, summaryInfo[70]);
                SetValue(this.MDShortestDCExitVelocity, summaryInfo[71]);
                SetValue(this.MDLongestDCVolume, summaryInfo[74]);
                SetValue(this.MDLongestDCResidenceTime, summaryInfo[75]);
                SetValue(this.MDLongestDCApparentResidenceTime, summaryInfo[116]);
                SetValue(this.MDMedianDCVolume, summaryInfo[76]);
                SetValue(this.MDMedianDCResidenceTime, summaryInfo[77]);
                SetValue(this.MDMedianDCApparentResidenceTime, summaryInfo[115]);
                // In this branch AverageDCResidenceTime takes slot 77, the same slot as the median
                // residence time.
                SetValue(this.AverageDCResidenceTime, summaryInfo[77]);
                SetValue(this.MDShortestDCVolume, summaryInfo[78]);
                SetValue(this.MDShortestDCResidenceTime, summaryInfo[79]);
                SetValue(this.MDShortestDCApparentResidenceTime, summaryInfo[114]);
                // Top velocities and loadings for longest, median and shortest read the same slots
                // 80, 82 and 84. Slots 81, 83, 85 and 96 to 98 are not read in this branch.
                SetValue(this.MDLongestDCVelocityTop, summaryInfo[80]);
                SetValue(this.MDMedianDCVelocityTop, summaryInfo[82]);
                SetValue(this.MDShortestDCVelocityTop, summaryInfo[84]);
                SetValue(this.MDLongestDCLoading, summaryInfo[80]);
                SetValue(this.MDMedianDCLoading, summaryInfo[82]);
                SetValue(this.MDShortestDCLoading, summaryInfo[84]);
                SetValue(this.MDAveragedWeirLoading, summaryInfo[95]);
                SetValue(this.MDLongestDCChokeFlood, summaryInfo[107]);
                SetValue(this.MDMedianDCChokeFlood, summaryInfo[108]);
                SetValue(this.MDShortestDCChokeFlood, summaryInfo[109]);
            }
            else if (curSection.IsCustomTray == true) {
                // Do not do unit convertion for number that is extremely out of range 
                // because the unit convertion checks absolute value and 
                // - e299 plus something will overflow the valid range and yield Nan
                IsCustomTray = true;
                IsMDTray = false;
                // A slot at or above 1e35 is skipped, leaving its variable as it was. SetValue
                // alone only rejects values whose text ends in E+35, so 3.4E+38 would otherwise be
                // stored. Values below 1e35 still go through SetValue, so zero or negative input
                // becomes NaN.
                if (summaryInfo[69] < 1e35) {
                    SetValue(this.AverageDCExitVelocity, summaryInfo[69]);
                }
                if (summaryInfo[74] < 1e35) {
                    SetValue(this.TotalDCVolume, summaryInfo[74]);
                }
                if (summaryInfo[75] < 1e35) {
                    SetValue(this.AverageDCResidenceTime, summaryInfo[75]);
                }
                // Average velocity and average loading both come from slot 80, each behind its own
                // guard.
                if (summaryInfo[80] < 1e35) {
                    SetValue(this.AverageDCVelocity, summaryInfo[80]);
                }
                if (summaryInfo[80] < 1e35) {
                    SetValue(this.AverageDCLoading, summaryInfo[80]);
                }
                if (summaryInfo[95] < 1e35) {
                    SetValue(this.AverageWeirLoading, summaryInfo[95]);
                }
                if (summaryInfo[107] < 1e35) {
                    // Only slot 107 of the three choke-flood slots is used for custom trays.
                    SetValue(this.AverageDCChokeFlood, summaryInfo[107]);
                }
            }
            else {
                IsMDTray = false;
                IsCustomTray = false;
                // Standard trays read side, center and off-center values for exit velocity,
                // volume, residence time and top/bottom velocity straight from slots 69 to 85.
                SetValue(this.SideDCExitVelocity, summaryInfo[69]);
                SetValue(this.CenterDCExitVelocity, summaryInfo[70]);
                SetValue(this.OffCenterDCExitVelocity, summaryInfo[71]);
                SetValue(this.SideDCVolume, summaryInfo[74]);
                SetValue(this.SideDCResidenceTime, summaryInfo[75]);
                SetValue(this.CenterDCVolume, summaryInfo[76]);
                SetValue(this.CenterDCResidenceTime, summaryInfo[77]);
                SetValue(this.OffCenterDCVolume, summaryInfo[78]);
                SetValue(this.OffCenterDCResidenceTime, summaryInfo[79]);
                SetValue(this.SideDCVelocityTop, summaryInfo[80]);
                SetValue(this.SideDCVelocityBottom, summaryInfo[81]);
                SetValue(this.CenterDCVelocityTop, summaryInfo[82]);
                SetValue(this.CenterDCVelocityBottom, summaryInfo[83]);
                SetValue(this.OffCenterDCVelocityTop, summaryInfo[84]);
                SetValue(this.OffCenterDCVelocityBottom, summaryInfo[85]);
                // Average residence time starts from the side value in slot 75. Center (77) and
                // off-center (79) are folded in only when they lie strictly between 0 and 1e35.
                // Side 10, center 20, off-center 0 gives 0.5*(20+10)=15; side 10, center 20,
                // off-center 30 gives 20. With neither valid, the result stays 10. The side value
                // itself is checked only later, by SetValue.
                double dAvgDownRT = summaryInfo[75];
                if (summaryInfo[77] > 0.0 && summaryInfo[77] < 1.0E+35 && (summaryInfo[79] <= 0.0 || summaryInfo[79] >= 1.0E+35))
                    dAvgDownRT = 0.5 * (summaryInfo[77] + dAvgDownRT);
                else if (summaryInfo[79] > 0.0 && summaryInfo[79] < 1.0E+35 && (summaryInfo[77] <= 0.0 || summaryInfo[77] >= 1.0E+35))
                    dAvgDownRT = 0.5 * (summaryInfo[79] + dAvgDownRT);
                else if (summaryInfo[77] > 0.0 && summaryInfo[77] < 1.0E+35 && (summaryInfo[79] > 0.0 && summaryInfo[79] < 1.0E+35))
                    dAvgDownRT = (summaryInfo[77] + summaryInfo[79] + dAvgDownRT) / 3.0;
                // A non-positive side value that no other valid slot lifts above zero ends up as
                // NaN here.
                SetValue(this.AverageDCResidenceTime, dAvgDownRT);
                // Downcomer loadings read slots 80, 82 and 84, the same slots as the top
                // velocities above.
                SetValue(this.SideDowncomerLoading, summaryInfo[80]);
                SetValue(this.CenterDowncomerLoading, summaryInfo[82]);
                SetValue(this.OffCenterDowncomerLoading, summaryInfo[84]);
                // Weir loadings use slots 95 to 98, and choke floods slots 107 to 109, in side,
                // center, off-center order.
                SetValue(this.SideWeirLoading, summaryInfo[95]);
                SetValue(this.CenterWeirLoading, summaryInfo[96]);
                SetValue(this.OffCenterInsideWeirLoading, summaryInfo[97]);
                SetValue(this.OffCenterOutsideWeirLoading, summaryInfo[98]);
                SetValue(this.SideDowncomerChokeFlood, summaryInfo[107]);
                SetValue(this.CenterDowncomerChokeFlood, summaryInfo[108]);
                SetValue(this.OffcenterDowncomerChokeFlood, summaryInfo[109]);
                // Apparent residence times map side, center and off-center to slots 114, 115 and
                // 116, the reverse of the multiple-downcomer mapping.
                SetValue(this.SideDCApparentResidenceTime, summaryInfo[114]);
                SetValue(this.CenterDCApparentResidenceTime, summaryInfo[115]);
                SetValue(this.OffCenterDCApparentResidenceTime, summaryInfo[116]);
            }
        }
        /// <summary>
        /// Stores dVal only when it is positive and its default string form does not end in E+35;
        /// anything else becomes NaN. For example, 2.5 is stored, 0 and -1 give NaN, 1E+35 and
        /// 1.5E+35 give NaN, and 2E+36 is stored. A NaN input stays NaN because NaN &gt; 0 is
        /// false. var must not be null, since the value is written straight into it.
        /// </summary>
        private void SetValue(CARealVariable var, double dVal) {
            if (!dVal.ToString().EndsWith("E+35") && dVal > 0) {
                var.Value = dVal;
            }
            else {
                var.Value = double.NaN;
            }
        }
        #endregion
    }
}
