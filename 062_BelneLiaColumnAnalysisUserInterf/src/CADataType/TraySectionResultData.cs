/*
 * Holds the hydraulic results computed for one tray section of a column, keeps them in a form
 * XmlSerializer can write and read, and derives section-wide summary figures from the per-stage
 * results in HydraulicResults. The input constructor does several things: it copies limits and
 * settings from a CATraySectionData, fills the downcomer and weir slots with empty result objects,
 * and builds the diagram data with liquid and vapor units resolved through the Unity container.
 * AnalyzeSummaryData then scans HydraulicResults stage by stage for maxima and the stage where
 * each occurs, taking separate paths for MD trays and custom trays. Several getters fill their
 * value lazily from the same dictionary on first read, so they reflect its contents at that
 * moment. AnalyzeWeeping turns flagged stages into a compact display string of tray ranges.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Every stage scan in this class falls back to StartStageNumber as the reported tray number
    /// when no stage has a value above zero, so an all-zero or empty result still reports a stage.
    /// </summary>
    [XmlRoot(ElementName = "TraySectionResultData")]
    public class TraySectionResultData : CASectionResultDataBase
    {
        /// <summary>
        /// Built only by InitDiagramSectionData in the input constructor, or assigned through the
        /// DiagramSectionData property; the parameterless constructor leaves it null.
        /// </summary>
        private DiagramSectionData _DiagramSectionData;
        /// <summary>
        /// Set in the input constructor by casting the input's TrayPressureDropType value straight
        /// to TrayPressureDropUnit.
        /// </summary>
        private TrayPressureDropUnit _TrayPDType;
        private InternalsTypeEnum _InternalType;
        private CombinedTrayInternalType _CombinedTrayInternalType;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; here the Downcomers, Weirs and
        /// MD_Downcomers arrays keep their three null slots from the field initializers until
        /// deserialization assigns them.
        /// </summary>
        public TraySectionResultData()
        {
        }

        /// <summary>
        /// The base constructor runs first with the same input; the slot filling below must come
        /// before SetInput, which casts and writes into Downcomers[0] to Downcomers[2].
        /// </summary>
        public TraySectionResultData(CATraySectionData inputSectionData)
            : base(inputSectionData)
        {
            // Slot order is fixed as side, center, off-center; SetInput, SetWeirLoadings and
            // IsDCLoadingBalanced read or cast by these indexes, so reordering would make their
            // casts throw or compare the wrong areas.
            _Downcomers[0] = new CADCSideResultData();
            _Downcomers[1] = new CADCCenterResultData();
            _Downcomers[2] = new CADCOffCenterResultData();
            // All three MD slots use the same result type, so unlike Downcomers their order does
            // not affect any cast in this class.
            _MD_Downcomers[0] = new CAMDDowncomerResultData();
            _MD_Downcomers[1] = new CAMDDowncomerResultData();
            _MD_Downcomers[2] = new CAMDDowncomerResultData();
            // _Weirs has three slots from its field initializer, so this loop creates exactly
            // three weir result objects.
            for (int i = 0; i < _Weirs.Length; i++)
            {
                _Weirs[i] = new CAWeirResultData();
            }
            // Each limit is copied by value into this object's own variable, so later edits to the
            // input do not change the stored result.
            MaxDowncomerBackupLimit.Value = inputSectionData.MaxDowncomerBackup.Value;
            _MaxPercentJetFloodLimit.Value = inputSectionData.MaxPercentJetFlood.Value;
            _PercentJetFloodForDesign.Value = inputSectionData.PercentJetFloodForDesign.Value;
            _NumberofPasses.Value = inputSectionData.NumberofPasses.Value;
            _WeirLoadMinimum.Value = inputSectionData.WeirLoadMinimum.Value;
            _WeirLoadMaximum.Value = inputSectionData.WeirLoadMaximum.Value;
            // Unlike the neighbouring lines, this assigns the input's variable object itself
            // rather than its value, so the result and the input then share one WarningStatusLimit
            // instance.
            _WarningStatusLimit = inputSectionData.WarningStatusLimit;
            _MaximumFractionalEntrainmentLimit.Value = inputSectionData.MaximumFractionalEntrainment.Value;
            _MaximumPressureDropLimit.Value = inputSectionData.MaximumPressureDrop.Value;
            _TraySpacing.Value = inputSectionData.TraySpacing.Value;
            _SectionEfficiency.Value = inputSectionData.SectionEfficiency.Value;
            _TrayPDType = (TrayPressureDropUnit)inputSectionData.TrayPressureDropType.Value;
            // The internal type and the combined internal type both come from methods on the
            // input, not from stored input fields.
            _InternalType = inputSectionData.GetInternalType();
            _CombinedTrayInternalType = inputSectionData.GetCombinedInternalType();
            // The liquid and vapor unit indexes are turned into basis enums and then into SI units
            // inside InitDiagramSectionData.
            InitDiagramSectionData(inputSectionData.Container, inputSectionData.LUnitIndex.Value, inputSectionData.VUnitIndex.Value);
            // Geometry is copied only when IsCompleteStatus is explicitly false; a null status or
            // true skips SetInput and leaves the downcomer widths, weir sizes, Diameter and these
            // weir fields empty.
            if (inputSectionData.IsCompleteStatus.HasValue && inputSectionData.IsCompleteStatus == false)
            {
                SetInput(inputSectionData);
            }
        }

        #region Summary data
        #region Diagram data

        /// <summary>
        /// A plain auto property with no backing logic here; it is serialized under the same
        /// element name.
        /// </summary>
        [XmlElement("ContainsPlotData")]
        public bool ContainsPlotData
        {
            get;
            set;
        }
        /// <summary>
        /// Filled from the input's MaxDowncomerBackup in the constructor; it is a limit value, not
        /// a result computed from HydraulicResults.
        /// </summary>
        CARealVariable _MaxDowncomerBackupLimit = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("MaxDowncomerBackupLimit")]
        public CARealVariable MaxDowncomerBackupLimit
        {
            get { return _MaxDowncomerBackupLimit; }
            set { _MaxDowncomerBackupLimit = value; }
        }
        /// <summary>
        /// Filled from the input's MaxPercentJetFlood in the constructor, as the allowed limit
        /// rather than the computed maximum held in MaximumPercentJetFlood.
        /// </summary>
        CARealVariable _MaxPercentJetFloodLimit = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("MaxPercentJetFloodLimit")]
        public CARealVariable MaxPercentJetFloodLimit
        {
            get { return _MaxPercentJetFloodLimit; }
            set { _MaxPercentJetFloodLimit = value; }
        }

        /// <summary>
        /// Created with QuantityTypeEnum.None, so it carries no length or area quantity type,
        /// unlike the geometry variables that follow.
        /// </summary>
        CARealVariable _DCAreaPercentOfTotalTrayArea = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("DCAreaPercentOfTotalTrayArea")]
        public CARealVariable DCAreaPercentOfTotalTrayArea
        {
            get { return _DCAreaPercentOfTotalTrayArea; }
            set { _DCAreaPercentOfTotalTrayArea = value; }
        }
        /// <summary>
        /// Flow path lengths are kept for four panels, A to D, each as a length-typed variable
        /// serialized under its own element.
        /// </summary>
        CARealVariable _FlowPathLengthPanelA = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("FlowPathLengthPanelA")]
        public CARealVariable FlowPathLengthPanelA
        {
            get { return _FlowPathLengthPanelA; }
            set { _FlowPathLengthPanelA = value; }
        }

        CARealVariable _FlowPathLengthPanelB = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("FlowPathLengthPanelB")]
        public CARealVariable FlowPathLengthPanelB
        {
            get { return _FlowPathLengthPanelB; }
            set { _FlowPathLengthPanelB = value; }
        }
        CARealVariable _FlowPathLengthPanelC = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("FlowPathLengthPanelC")]
        public CARealVariable FlowPathLengthPanelC
        {
            get { return _FlowPathLengthPanelC; }
            set { _FlowPathLengthPanelC = value; }
        }
        CARealVariable _FlowPathLengthPanelD = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("FlowPathLengthPanelD")]
        public CARealVariable FlowPathLengthPanelD
        {
            get { return _FlowPathLengthPanelD; }
            set { _FlowPathLengthPanelD = value; }
        }

        /// <summary>
        /// Cross-sectional, active and net areas are area-typed variables that the code here stores
        /// and serializes without deriving them.
        /// </summary>
        CARealVariable _XSectionalArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("XSectionalArea")]
        public CARealVariable XSectionalArea
        {
            get { return _XSectionalArea; }
            set { _XSectionalArea = value; }
        }

        CARealVariable _ActiveArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("ActiveArea")]
        public CARealVariable ActiveArea
        {
            get { return _ActiveArea; }
            set { _ActiveArea = value; }
        }
        CARealVariable _NetArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("NetArea")]
        public CARealVariable NetArea
        {
            get { return _NetArea; }
            set { _NetArea = value; }
        }

        /// <summary>
        /// Bubbling areas are kept for the same four panels as the flow path lengths.
        /// </summary>
        CARealVariable _BubblingAreaPanelA = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("BubblingAreaPanelA")]
        public CARealVariable BubblingAreaPanelA
        {
            get { return _BubblingAreaPanelA; }
            set { _BubblingAreaPanelA = value; }
        }

        CARealVariable _BubblingAreaPanelB = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("BubblingAreaPanelB")]
        public CARealVariable BubblingAreaPanelB
        {
            get { return _BubblingAreaPanelB; }
            set { _BubblingAreaPanelB = value; }
        }
        CARealVariable _BubblingAreaPanelC = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("BubblingAreaPanelC")]
        public CARealVariable BubblingAreaPanelC
        {
            get { return _BubblingAreaPanelC; }
            set { _BubblingAreaPanelC = value; }
        }
        CARealVariable _BubblingAreaPanelD = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("BubblingAreaPanelD")]
        public CARealVariable BubblingAreaPanelD
        {
            get { return _BubblingAreaPanelD; }
            set { _BubblingAreaPanelD = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the diagram data out of the XML, so a deserialized instance has a null
        /// DiagramSectionData, and AnalyzeWeeping would fail on it unless the property is set
        /// first.
        /// </summary>
        [XmlIgnore]
        public DiagramSectionData DiagramSectionData
        {
            get { return _DiagramSectionData; }
            set { _DiagramSectionData = value; }
        }
        #endregion
        /// <summary>
        /// Per-stage hydraulic results keyed by stage number. Every summary method reads this
        /// dictionary, and the keys are what it reports as tray numbers. Each scan uses a strict
        /// greater-than, so on a tie the entry met first in enumeration order wins.
        /// </summary>
        XmlSerializableDictionary<int, TrayHydraulicPerformance> _HydraulicResults = new XmlSerializableDictionary<int, TrayHydraulicPerformance>();
        [XmlElement("HydraulicResults")]
        public XmlSerializableDictionary<int, TrayHydraulicPerformance> HydraulicResults
        {
            get { return _HydraulicResults; }
            set { _HydraulicResults = value; }
        }
        /// <summary>
        /// Holds the three downcomer result objects in the fixed order side, center, off-center, as
        /// filled by the input constructor.
        /// </summary>
        CADownComerResultData[] _Downcomers = new CADownComerResultData[3];
        [XmlElement("Downcomers")]
        public CADownComerResultData[] Downcomers
        {
            get { return _Downcomers; }
            set { _Downcomers = value; }
        }

        /// <summary>
        /// Weir result objects filled by the input constructor loop; SetInput writes weir sizes
        /// into the downcomer objects rather than into this array.
        /// </summary>
        CAWeirResultData[] _Weirs = new CAWeirResultData[3];
        [XmlElement("Weirs")]
        public CAWeirResultData[] Weirs
        {
            get { return _Weirs; }
            set { _Weirs = value; }
        }

        /// <summary>
        /// NumberofPasses selects which locations the weir, loading and choke scans consider: side
        /// always, center for 2 or 4 passes, off-center for 3 or 4 passes. In IsDCLoadingBalanced,
        /// 1 pass returns null.
        /// </summary>
        CAIntegerVariable _NumberofPasses = new CAIntegerVariable();
        [XmlElement("NumberofPasses")]
        public CAIntegerVariable NumberofPasses
        {
            get { return _NumberofPasses; }
            set { _NumberofPasses = value; }
        }

        /// <summary>
        /// Stored as an enum, so it is serialized by enum name rather than by number.
        /// </summary>
        [XmlElement("TrayPressureDropType")]
        public TrayPressureDropUnit TrayPressureDropType
        {
            get { return _TrayPDType; }
            set { _TrayPDType = value; }
        }

        /// <summary>
        /// Copied in the constructor from the input's GetInternalType.
        /// </summary>
        [XmlElement("InternalType")]
        public InternalsTypeEnum InternalType
        {
            get { return _InternalType; }
            set { _InternalType = value; }
        }

        [XmlElement("CombinedTrayInternalType")]
        public CombinedTrayInternalType CombinedTrayInternalType
        {
            get { return _CombinedTrayInternalType; }
            set { _CombinedTrayInternalType = value; }
        }
        /// <summary>
        /// Used by GetSectionTotalHeight as the height of one tray; the constructor and SetInput
        /// both copy it from the input.
        /// </summary>
        CARealVariable _TraySpacing = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("TraySpacing")]
        public CARealVariable TraySpacing
        {
            get { return _TraySpacing; }
            set { _TraySpacing = value; }
        }

        /// <summary>
        /// Has no XmlElement attribute, but as a public read/write property it is still serialized
        /// by XmlSerializer under its own property name.
        /// </summary>
        CARealVariable _WeirLoadMinimum = new CARealVariable(QuantityTypeEnum.WeirLoad);
        public CARealVariable WeirLoadMinimum
        {
            get { return _WeirLoadMinimum; }
            set { _WeirLoadMinimum = value; }
        }
        /// <summary>
        /// Compared with MaxSideWeirLoading in IsSideWeirLoadingBiggerThanAllowableWeirLoading, but
        /// only when both values are set and above zero.
        /// </summary>
        CARealVariable _WeirLoadMaximum = new CARealVariable(QuantityTypeEnum.WeirLoad);
        [XmlElement("WeirLoadMaximum")]
        public CARealVariable WeirLoadMaximum
        {
            get { return _WeirLoadMaximum; }
            set { _WeirLoadMaximum = value; }
        }

        /// <summary>
        /// Built with a name as well as a quantity type, unlike most variables in this class, which
        /// take only a quantity type.
        /// </summary>
        CARealVariable _MaximumFractionalEntrainmentLimit = new CARealVariable("MaximumFractionalEntrainmentLimit", QuantityTypeEnum.None);
        [XmlElement("MaximumFractionalEntrainmentLimit")]
        public CARealVariable MaximumFractionalEntrainmentLimit
        {
            get { return _MaximumFractionalEntrainmentLimit; }
            set { _MaximumFractionalEntrainmentLimit = value; }
        }

        CARealVariable _MaximumPressureDropLimit = new CARealVariable("MaximumPressureDropLimit", QuantityTypeEnum.PressureDrop);
        [XmlElement("MaximumPressureDropLimit")]
        public CARealVariable MaximumPressureDropLimit
        {
            get { return _MaximumPressureDropLimit; }
            set { _MaximumPressureDropLimit = value; }
        }

        /// <summary>
        /// An integer variable that is stored and serialized; nothing here computes it.
        /// </summary>
        CAIntegerVariable _NumberOfHoles = new CAIntegerVariable();
        [XmlElement("NumberOfHoles")]
        public CAIntegerVariable NumberOfHoles
        {
            get { return _NumberOfHoles; }
            set { _NumberOfHoles = value; }
        }
        CARealVariable _OnePassTrayFlowPathLength = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("OnePassTrayFlowPathLength")]
        public CARealVariable OnePassTrayFlowPathLength
        {
            get { return _OnePassTrayFlowPathLength; }
            set { _OnePassTrayFlowPathLength = value; }
        }

        /// <summary>
        /// Holds whatever object the input constructor assigns, which is the input's own
        /// WarningStatusLimit instance rather than a copy.
        /// </summary>
        CARealVariable _WarningStatusLimit = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("WarningStatusLimit")]
        public CARealVariable WarningStatusLimit
        {
            get { return _WarningStatusLimit; }
            set { _WarningStatusLimit = value; }
        }

        /// <summary>
        /// Copied from the input's PercentJetFloodForDesign as a design setting, separate from both
        /// the jet flood limit and the computed maximum.
        /// </summary>
        CARealVariable _PercentJetFloodForDesign = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("PercentJetFloodForDesign")]
        public CARealVariable PercentJetFloodForDesign
        {
            get { return _PercentJetFloodForDesign; }
            set { _PercentJetFloodForDesign = value; }
        }

        /// <summary>
        /// Used as a divisor in GetSectionTotalHeight, but only when it lies in the range (0, 1].
        /// </summary>
        CARealVariable _SectionEfficiency = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("SectionEfficiency")]
        public CARealVariable SectionEfficiency
        {
            get { return _SectionEfficiency; }
            set { _SectionEfficiency = value; }
        }
        #endregion

        #region MD Tray
        /// <summary>
        /// When true, each Analyze method takes its MD branch. That check comes before
        /// IsCustomTray, so a tray flagged as both is analyzed as MD.
        /// </summary>
        bool _IsMDTray = false;
        public bool IsMDTray
        {
            get { return _IsMDTray; }
            set { _IsMDTray = value; }
        }

        /// <summary>
        /// These MD geometry properties have only a getter, so XmlSerializer leaves them out and
        /// they are neither written to nor restored from XML. Callers change them through the
        /// returned variable objects.
        /// </summary>
        CAIntegerVariable _NumberofDowncomers = new CAIntegerVariable();
        public CAIntegerVariable NumberofDowncomers
        {
            get { return _NumberofDowncomers; }
        }

        CARealVariable _MDDowncomerWidth = new CARealVariable(QuantityTypeEnum.LengthShort);
        public CARealVariable MDDowncomerWidth
        {
            get { return _MDDowncomerWidth; }
        }
        CARealVariable _MDDowncomerEndGap = new CARealVariable(QuantityTypeEnum.LengthShort);
        public CARealVariable MDDowncomerEndGap
        {
            get { return _MDDowncomerEndGap; }
        }
        CARealVariable _MDDowncomerSpacing = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable MDDowncomerSpacing
        {
            get { return _MDDowncomerSpacing; }
        }
        CARealVariable _MDWeirHeight = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable MDWeirHeight
        {
            get { return _MDWeirHeight; }
        }
        CARealVariable _MDDowncomerHeight = new CARealVariable(QuantityTypeEnum.Length);
        public CARealVariable MDDowncomerHeight
        {
            get { return _MDDowncomerHeight; }
        }
        /// <summary>
        /// The MD totals below are area- and length-typed results with public setters, so unlike
        /// the get-only MD geometry above they are serialized.
        /// </summary>
        CARealVariable _MD_TotalDCArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("MD_TotalDCArea")]
        public CARealVariable MD_TotalDCArea
        {
            get { return _MD_TotalDCArea; }
            set { _MD_TotalDCArea = value; }
        }
        CARealVariable _MD_LiquidExitArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("MD_LiquidExitArea")]
        public CARealVariable MD_LiquidExitArea
        {
            get { return _MD_LiquidExitArea; }
            set { _MD_LiquidExitArea = value; }
        }
        CARealVariable _MD_AverageFlowPathLength = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("MD_AverageFlowPathLength")]
        public CARealVariable MD_AverageFlowPathLength
        {
            get { return _MD_AverageFlowPathLength; }
            set { _MD_AverageFlowPathLength = value; }
        }

        CARealVariable _MD_TotalWeirLength = new CARealVariable("MD_TotalWeirLength", QuantityTypeEnum.Length);
        [XmlElement("MD_TotalWeirLength")]
        public CARealVariable MD_TotalWeirLength
        {
            get { return _MD_TotalWeirLength; }
            set { _MD_TotalWeirLength = value; }
        }

        /// <summary>
        /// Three MD downcomer result slots, all of the same type, created by the input constructor.
        /// </summary>
        CAMDDowncomerResultData[] _MD_Downcomers = new CAMDDowncomerResultData[3];
        [XmlElement("MD_Downcomers")]
        public CAMDDowncomerResultData[] MD_Downcomers
        {
            get { return _MD_Downcomers; }
            set { _MD_Downcomers = value; }
        }
        #endregion

        #region SummaryData

        /// <summary>
        /// The getter recomputes this flag only when MaxSideWeirLoading and WeirLoadMaximum are
        /// both set and above zero. Otherwise it returns the last stored value: false by default,
        /// or whatever was set or deserialized. For example, a maximum of 12 against a limit of 10
        /// gives true, while an empty limit keeps the previous answer.
        /// </summary>
        bool _IsSideWeirLoadingBiggerThanAllowableWeirLoading;
        [XmlElement("IsSideWeirLoadingBiggerThanAllowableWeirLoading")]
        public bool IsSideWeirLoadingBiggerThanAllowableWeirLoading
        {
            get
            {
                // Both values must be non-empty and positive, so a zero limit never marks the
                // loading as too big.
                if (!MaxSideWeirLoading.IsEmpty()
                    && MaxSideWeirLoading.Value > 0
                    && !WeirLoadMaximum.IsEmpty()
                    && WeirLoadMaximum.Value > 0
                    )
                {
                    _IsSideWeirLoadingBiggerThanAllowableWeirLoading = (MaxSideWeirLoading.Value > WeirLoadMaximum.Value);
                }
                return _IsSideWeirLoadingBiggerThanAllowableWeirLoading;
            }
            set { _IsSideWeirLoadingBiggerThanAllowableWeirLoading = value; }
        }
        /// <summary>
        /// The first read while empty fills this with the stage of largest VolumetricLiquidRate.
        /// Once it has a value it is never recomputed, so later changes to HydraulicResults do not
        /// show here.
        /// </summary>
        CAIntegerVariable _TrayNumberWithMaxDCWidth = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxDCWidth")]
        public CAIntegerVariable TrayNumberWithMaxDCWidth
        {
            get {
                if (_TrayNumberWithMaxDCWidth.IsEmpty())
                {
                    _TrayNumberWithMaxDCWidth.Value = GetStageOfMaximumVolLiquidRate();
                }
                return _TrayNumberWithMaxDCWidth; }
            set { _TrayNumberWithMaxDCWidth = value; }
        }

        /// <summary>
        /// Read lazily through FindTrayNumberWidthMaxDCBackup, which also fills
        /// MaxrWidthMaxDCBackup and MaximumPercentDCBackup as a side effect.
        /// </summary>
        CAIntegerVariable _TrayNumberWidthMaxDCBackup = new CAIntegerVariable();
        [XmlElement("TrayNumberWidthMaxDCBackup")]
        public CAIntegerVariable TrayNumberWidthMaxDCBackup
        {
            get
            {
                if (_TrayNumberWidthMaxDCBackup.IsEmpty())
                {
                    _TrayNumberWidthMaxDCBackup.Value = FindTrayNumberWidthMaxDCBackup();
                }
                return _TrayNumberWidthMaxDCBackup;
            }
            set { _TrayNumberWidthMaxDCBackup = value; }
        }

        /// <summary>
        /// The getter checks the tray-number field, not its own, so whichever of the three
        /// downcomer backup properties is read first fills all three. This one is never recomputed
        /// once the tray number is set.
        /// </summary>
        CARealVariable _MaxrWidthMaxDCBackup = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("MaxrWidthMaxDCBackup")]
        public CARealVariable MaxrWidthMaxDCBackup
        {
            get
            {
                if (_TrayNumberWidthMaxDCBackup.IsEmpty())
                {
                    _TrayNumberWidthMaxDCBackup.Value = FindTrayNumberWidthMaxDCBackup();
                }
                return _MaxrWidthMaxDCBackup;
            }
            set { _MaxrWidthMaxDCBackup = value; }
        }

        /// <summary>
        /// Filled by the same shared search as MaxrWidthMaxDCBackup, and only while
        /// TrayNumberWidthMaxDCBackup is still empty.
        /// </summary>
        CARealVariable _MaximumPercentDCBackup = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("MaximumPercentDCBackup")]
        public CARealVariable MaximumPercentDCBackup
        {
            get
            {
                if (_TrayNumberWidthMaxDCBackup.IsEmpty())
                {
                    _TrayNumberWidthMaxDCBackup.Value = FindTrayNumberWidthMaxDCBackup();
                }
                return _MaximumPercentDCBackup;
            }
            set { _MaximumPercentDCBackup = value; }
        }

        /// <summary>
        /// Makes two independent passes over HydraulicResults. The first finds the largest
        /// DowncomerBackup and its stage; the second finds the largest FractionalDowncomerBackup,
        /// which may belong to a different stage. For example, backups of 0.3, 0.5 and 0.4 at
        /// stages 5, 6 and 7 return 6 and store 0.5. An empty dictionary returns StartStageNumber
        /// and leaves both stored maxima untouched.
        /// </summary>
        private int FindTrayNumberWidthMaxDCBackup()
        {
            int trayNum = StartStageNumber.Value;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                // Starting at zero means stages with zero or negative backup never win; if all are
                // non-positive, the result is StartStageNumber and a stored maximum of 0.
                double max = 0;
                // find the max dc backup first and then assign the FractionalDowncomerBackup value to MaximumPercentDCBackup
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    if (r.Value.DowncomerBackup.Value > max)
                    {
                        max = r.Value.DowncomerBackup.Value;
                        trayNum = r.Key;
                    }
                }
                _MaxrWidthMaxDCBackup.Value = max;
                // iterate again
                max = 0;
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    if (r.Value.FractionalDowncomerBackup.Value > max)
                    {
                        max = r.Value.FractionalDowncomerBackup.Value;
                    }
                }
                _MaximumPercentDCBackup.Value = max;
            }

            return trayNum;
        }

        /// <summary>
        /// Filled lazily by the public FindTrayNumberWidthMaxJetFlood, which also stores
        /// MaximumPercentJetFlood.
        /// </summary>
        CAIntegerVariable _TrayNumberWidthMaxJetFlood = new CAIntegerVariable();
        [XmlElement("TrayNumberWidthMaxJetFlood")]
        public CAIntegerVariable TrayNumberWidthMaxJetFlood
        {
            get
            {
                if (_TrayNumberWidthMaxJetFlood.IsEmpty())
                {
                    _TrayNumberWidthMaxJetFlood.Value = FindTrayNumberWidthMaxJetFlood();
                }
                return _TrayNumberWidthMaxJetFlood;
            }
            set { _TrayNumberWidthMaxJetFlood = value; }
        }

        /// <summary>
        /// Read lazily: the first read while the tray number is empty runs the jet flood search,
        /// which writes this value as a side effect.
        /// </summary>
        CARealVariable _MaximumPercentJetFlood = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("MaximumPercentJetFlood")]
        public CARealVariable MaximumPercentJetFlood
        {
            get
            {
                if (_TrayNumberWidthMaxJetFlood.IsEmpty())
                {
                    _TrayNumberWidthMaxJetFlood.Value = FindTrayNumberWidthMaxJetFlood();
                }
                return _MaximumPercentJetFlood;
            }
            set { _MaximumPercentJetFlood = value; }
        }

        /// <summary>
        /// Unlike the other summary getters, this one recomputes on every read, so any value given
        /// through the setter or from XML is overwritten on the next get.
        /// </summary>
        CARealVariable _SectionTotalHeight = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("SectionTotalHeight")]
        public CARealVariable SectionTotalHeight
        {
            get
            {
                _SectionTotalHeight.Value = GetSectionTotalHeight();
                return _SectionTotalHeight;
            }
            set { _SectionTotalHeight = value; }
        }

        /// <summary>
        /// Filled on the first read while empty. SetSectionTotalPressureDrop writes this value and
        /// TotalPressureDrop_HeadLoss together.
        /// </summary>
        CARealVariable _SectionTotalPressureDrop = new CARealVariable(QuantityTypeEnum.PressureDrop);
        [XmlElement("SectionTotalPressureDrop")]
        public CARealVariable SectionTotalPressureDrop
        {
            get {
                if (_SectionTotalPressureDrop.IsEmpty())
                {
                    SetSectionTotalPressureDrop();
                }

                return _SectionTotalPressureDrop; }
            set { _SectionTotalPressureDrop = value; }
        }
        /// <summary>
        /// The getter tests _SectionTotalPressureDrop, not its own field, so the head loss is
        /// refreshed only while the pressure drop total is still empty.
        /// </summary>
        CARealVariable _TotalPressureDrop_HeadLoss = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("TotalPressureDrop_HeadLoss")]
        public CARealVariable TotalPressureDrop_HeadLoss
        {
            get {
                if (_SectionTotalPressureDrop.IsEmpty())
                {
                    SetSectionTotalPressureDrop();
                }

                return _TotalPressureDrop_HeadLoss; }
            set { _TotalPressureDrop_HeadLoss = value; }
        }

        /// <summary>
        /// Filled lazily. If SetSectionResidenceTime finds no usable total, the value stays empty
        /// and the calculation repeats on every read.
        /// </summary>
        CARealVariable _SectionResidenceTime = new CARealVariable(QuantityTypeEnum.Time);
        [XmlElement("SectionResidenceTime")]
        public CARealVariable SectionResidenceTime
        {
            get
            {
                if (_SectionResidenceTime.IsEmpty())
                {
                    SetSectionResidenceTime();
                }
                return _SectionResidenceTime;
            }
            set { _SectionResidenceTime = value; }
        }
        #endregion

        #region Summary data analysis
        /// <summary>
        /// The order matters: SetWeirLoadings runs last because it reads
        /// TrayNumberWithMaxWeirLoading, which AnalyzeMaxWeirLoading has just written.
        /// </summary>
        internal void AnalyzeSummaryData()
        {
            AnalyzeMaxDCLoading();
            AnalyzeMaxDCChoke();
            AnalyzeMaxWeirLoading();
            AnalyzeMaxAeratedHeightOverWeir();
            AnalyzeMaxApproachToSystemLimit();
            AnalyzeMaxCsBasedOnActiveArea();
            SetWeirLoadings();
        }
    
        /// <summary>
        /// Multiplies tray spacing by the inclusive stage count and, for an efficiency in (0, 1],
        /// divides by that efficiency. For example, spacing 0.6 over stages 5 to 14 (10 trays)
        /// gives 6.0, and an efficiency of 0.75 raises it to 8.0. An end stage before the start
        /// gives 0, and an efficiency outside the range leaves the product undivided.
        /// </summary>
        private double GetSectionTotalHeight()
        {
            double sectionTotalHeight = 0;
            if (EndtStageNumber.Value >= StartStageNumber.Value)
            {
                sectionTotalHeight = _TraySpacing.Value * (EndtStageNumber.Value - StartStageNumber.Value + 1);
                if (_SectionEfficiency.Value >0 && _SectionEfficiency.Value <=1)
                {
                    sectionTotalHeight = sectionTotalHeight / _SectionEfficiency.Value;
                }
            }
            return sectionTotalHeight;
        }

        /// <summary>
        /// Sums per-stage head loss and pressure drop in two passes over the same results. With a
        /// null or empty dictionary neither total is written, so both stay empty and the lazy
        /// getters try again on the next read.
        /// </summary>
        private void SetSectionTotalPressureDrop()
        {
            double headLoss = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    headLoss += r.Value.TotalPressureDrop_HeadLoss.Value;
                }
                _TotalPressureDrop_HeadLoss.Value = headLoss;
            }

            double val = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    val += r.Value.TotalPressureDrop.Value;
                }
                _SectionTotalPressureDrop.Value = val;
            }
        }

        /// <summary>
        /// Adds up the per-stage average downcomer residence times, leaving out any value at or
        /// above 1e+35. The total is stored only when it lands in (0, 1e+35). For example, 2.0, 3.5
        /// and 1e+36 give 5.5.
        /// </summary>
        private void SetSectionResidenceTime()
        {
            double val = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    if (r.Value.AverageDCResidenceTime.Value < 1e+35)
                    {
                        val += r.Value.AverageDCResidenceTime.Value;
                    }
                }
                if (val > 0 && val < 1e+35)
                {
                    _SectionResidenceTime.Value = val;
                }
            }
        }

        /// <summary>
        /// Public, and when the dictionary has entries it resets MaximumPercentJetFlood to 0 before
        /// scanning. A null or empty dictionary leaves that value as it was and returns
        /// StartStageNumber.
        /// </summary>
        public int FindTrayNumberWidthMaxJetFlood()
        {
            int trayNum = StartStageNumber.Value;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                double max = 0;
                _MaximumPercentJetFlood.Value = max;
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    // Only strictly positive approach values can win; if every stage is at or
                    // below zero, the result stays 0 at StartStageNumber.
                    if (r.Value.ApproachToJetFlood.Value > max)
                    {
                        max = r.Value.ApproachToJetFlood.Value;
                        trayNum = r.Key;
                        _MaximumPercentJetFlood.Value = max;
                    }
                }
            }
            return trayNum;
        }

        /// <summary>
        /// Returns the stage key with the largest VolumetricLiquidRate, or StartStageNumber when no
        /// stage has a positive rate.
        /// </summary>
        private int GetStageOfMaximumVolLiquidRate()
        {
            int trayNum = StartStageNumber.Value;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                double max = 0;
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    if (r.Value.VolumetricLiquidRate.Value > max)
                    {
                        max = r.Value.VolumetricLiquidRate.Value;
                        trayNum = trayNum = r.Key;
                    }
                }
            }
            return trayNum;
        }

        // Performance Analysis
        CAIntegerVariable _TrayNumberWithMaxSideWeirLoading = new CAIntegerVariable();
        /// <summary>
        /// Written by each weir loading analysis: the stage with the largest side loading, or on MD
        /// and custom trays, the stage chosen by those paths.
        /// </summary>
        [XmlElement("TrayNumberWithMaxSideWeirLoading")]
        public CAIntegerVariable TrayNumberWithMaxSideWeirLoading
        {
            get { return _TrayNumberWithMaxSideWeirLoading; }
            set { _TrayNumberWithMaxSideWeirLoading = value; }
        }
        /// <summary>
        /// Despite its name, the MD path stores the averaged MD weir loading here and the custom
        /// path stores the average weir loading.
        /// </summary>
        CARealVariable _MaxSideWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
        [XmlElement("MaxSideWeirLoading")]
        public CARealVariable MaxSideWeirLoading
        {
            get { return _MaxSideWeirLoading; }
            set { _MaxSideWeirLoading = value; }
        }
        CARealVariable _MaxeWeirLoading = new CARealVariable(QuantityTypeEnum.WeirLoad);
        [XmlElement("MaxeWeirLoading")]
        public CARealVariable MaxeWeirLoading
        {
            get { return _MaxeWeirLoading; }
            set { _MaxeWeirLoading = value; }
        }

        CAIntegerVariable _TrayNumberWithMaxWeirLoading = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxWeirLoading")]
        public CAIntegerVariable TrayNumberWithMaxWeirLoading
        {
            get { return _TrayNumberWithMaxWeirLoading; }
            set { _TrayNumberWithMaxWeirLoading = value; }
        }
        /// <summary>
        /// Set by the standard and MD paths but not by the custom path, which leaves any earlier
        /// value in place.
        /// </summary>
        public WeirLocation WeirLocationWithMaxeWeirLoading { get; set; }

        /// <summary>
        /// Tracks a separate maximum and stage for each weir location, counting empty or
        /// non-positive loadings as 0. The winner must be strictly greater than all three others;
        /// otherwise the last branch picks off-center outside. For example, side 8 and center 8
        /// with no off-center loading gives OffCenterOutside at StartStageNumber, and a single-pass
        /// tray with all zeros does the same.
        /// </summary>
        private void AnalyzeMaxWeirLoading()
        {
            if (IsMDTray)
            {
                AnalyzeMaxMDWeirLoading();
                return;
            }
            if (IsCustomTray)
            {
                AnalyzeMaxCustomWeirLoading();
                return;
            }
            int sideWeirTrayNum = StartStageNumber.Value;
            int ceWeirTrayNum = StartStageNumber.Value;
            int offInWeirTrayNum = StartStageNumber.Value;
            int offOutWeirTrayNum = StartStageNumber.Value;
            double sideWeirLoading = 0;
            double ceWeirLoading = 0;
            double offInWeirLoading = 0;
            double offOutWeirLoading = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.SideWeirLoading.IsEmpty() && r.Value.SideWeirLoading.Value > 0)
                    {
                        val = r.Value.SideWeirLoading.Value;
                    }
                    if (val > sideWeirLoading)
                    {
                        sideWeirTrayNum = r.Key;
                        sideWeirLoading = val;
                    }
                    // Center weirs are scanned only for 2 or 4 passes, so on 1- or 3-pass trays
                    // the center maximum stays 0.
                    if (NumberofPasses.Value == 2 || NumberofPasses.Value == 4)
                    {
                        double cVal = 0;
                        if (!r.Value.CenterWeirLoading.IsEmpty() && r.Value.CenterWeirLoading.Value > 0)
                        {
                            cVal = r.Value.CenterWeirLoading.Value;
                        }
                        if (cVal > ceWeirLoading)
                        {
                            ceWeirTrayNum = r.Key;
                            ceWeirLoading = cVal;
                        }
                    }
                    // Off-center inside weirs are scanned for 3 or 4 passes only.
                    if (NumberofPasses.Value == 3 || NumberofPasses.Value == 4)
                    {
                        double oIVal = 0;
                        if (!r.Value.OffCenterInsideWeirLoading.IsEmpty() && r.Value.OffCenterInsideWeirLoading.Value > 0)
                        {
                            oIVal = r.Value.OffCenterInsideWeirLoading.Value;
                        }
                        if (oIVal > offInWeirLoading)
                        {
                            offInWeirTrayNum = r.Key;
                            offInWeirLoading = oIVal;
                        }
                    }
                    // The outside off-center scan uses the same pass condition as the inside scan
                    // but keeps its own maximum and stage.
                    if (NumberofPasses.Value == 3 || NumberofPasses.Value == 4)
                    {
                        double oIVal = 0;
                        if (!r.Value.OffCenterOutsideWeirLoading.IsEmpty() && r.Value.OffCenterOutsideWeirLoading.Value > 0)
                        {
                            oIVal = r.Value.OffCenterOutsideWeirLoading.Value;
                        }
                        if (oIVal > offOutWeirLoading)
                        {
                            offOutWeirTrayNum = r.Key;
                            offOutWeirLoading = oIVal;
                        }
                    }
                }
            }
            // Every comparison is strict, so any tie for first place goes on to the next branch
            // and finally to the off-center outside branch.
            if (sideWeirLoading > ceWeirLoading && sideWeirLoading > offInWeirLoading && sideWeirLoading > offOutWeirLoading)
            {
                TrayNumberWithMaxWeirLoading.Value = sideWeirTrayNum;
                WeirLocationWithMaxeWeirLoading = WeirLocation.Side;
            }
            else if (ceWeirLoading > sideWeirLoading && ceWeirLoading > offInWeirLoading && ceWeirLoading > offOutWeirLoading)
            {
                TrayNumberWithMaxWeirLoading.Value = ceWeirTrayNum;
                WeirLocationWithMaxeWeirLoading = WeirLocation.Center;
            }
            else if (offInWeirLoading > sideWeirLoading && offInWeirLoading > ceWeirLoading && offInWeirLoading > offOutWeirLoading)
            {
                TrayNumberWithMaxWeirLoading.Value = offInWeirTrayNum;
                WeirLocationWithMaxeWeirLoading = WeirLocation.OffCenterInside;
            }
            else
            {
                TrayNumberWithMaxWeirLoading.Value = offOutWeirTrayNum;
                WeirLocationWithMaxeWeirLoading = WeirLocation.OffCenterOutside;
            }
            // The side maximum is recorded whichever location won above, so
            // IsSideWeirLoadingBiggerThanAllowableWeirLoading always compares the side value.
            TrayNumberWithMaxSideWeirLoading.Value = sideWeirTrayNum;
            MaxSideWeirLoading.Value = sideWeirLoading;
        }
  
        /// <summary>
        /// For MD trays only the averaged MD weir loading is scanned, and the location is always
        /// reported as LatticeDowncomerTrayWeir.
        /// </summary>
        private void AnalyzeMaxMDWeirLoading()
        {
            int sideWeirTrayNum = StartStageNumber.Value;
            double sideWeirLoading = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.MDAveragedWeirLoading.IsEmpty() && r.Value.MDAveragedWeirLoading.Value > 0)
                    {
                        val = r.Value.MDAveragedWeirLoading.Value;
                    }
                    if (val > sideWeirLoading)
                    {
                        sideWeirTrayNum = r.Key;
                        sideWeirLoading = val;
                    }
                }
            }
            TrayNumberWithMaxWeirLoading.Value = sideWeirTrayNum;
            WeirLocationWithMaxeWeirLoading = WeirLocation.LatticeDowncomerTrayWeir;
            MaxSideWeirLoading.Value = sideWeirLoading;
        }

        /// <summary>
        /// For custom trays only the average weir loading is scanned; the tray number and value are
        /// stored, but no weir location.
        /// </summary>
        private void AnalyzeMaxCustomWeirLoading()
        {
            int avgWeirTrayNum = StartStageNumber.Value;
            double maxWeirLoading = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.AverageWeirLoading.IsEmpty() && r.Value.AverageWeirLoading.Value > 0)
                    {
                        val = r.Value.AverageWeirLoading.Value;
                    }
                    if (val > maxWeirLoading)
                    {
                        avgWeirTrayNum = r.Key;
                        maxWeirLoading = val;
                    }
                }
            }
            TrayNumberWithMaxWeirLoading.Value = avgWeirTrayNum;
            MaxSideWeirLoading.Value = maxWeirLoading;
        }

        /// <summary>
        /// This field backs MaxDownComerLoading, which is declared further down, after the balance
        /// check.
        /// </summary>
        CARealVariable _MaxDownComerLoading = new CARealVariable(QuantityTypeEnum.DownComerLoad);
        /// <summary>
        /// The getter recomputes on every read, so a value given through the setter or read from
        /// XML is replaced by the current downcomer areas.
        /// </summary>
        [XmlElement("IsDownComerBalanced")]
        public System.Nullable<bool> IsDownComerBalanced
        {
            get { 
                _IsDownComerBalanced = IsDCLoadingBalanced();
                return _IsDownComerBalanced;
            }
            set { _IsDownComerBalanced = value; }
        }
        System.Nullable<bool> _IsDownComerBalanced;

        /// <summary>
        /// Returns null for a single pass. Otherwise it compares top and bottom areas of the active
        /// downcomer types within a 1e-3 tolerance, doubling the side areas first. For example, a
        /// side top area of 0.5 becomes 1.0 and matches a center top of 1.0 on a 2-pass tray. Pass
        /// counts other than 1 to 4 return false.
        /// </summary>
        private System.Nullable<bool> IsDCLoadingBalanced()
        {
            if (NumberofPasses.Value == 1)
            {
                return null;
            }
            bool isBalanced = false;
            // Reads Downcomers[0] to [2] directly, so all three slots must be non-null, as the
            // input constructor makes them.
            double sideTop = Downcomers[0].AreaTop.Value * 2;
            double centerTop = Downcomers[1].AreaTop.Value;
            double offCenterTop = Downcomers[2].AreaTop.Value;
            double sideBottom = Downcomers[0].AreaBottom.Value * 2;
            double centerBottom = Downcomers[1].AreaBottom.Value;
            double offCenterBottom = Downcomers[2].AreaBottom.Value;
            double tolerance = 1e-3;
            if (NumberofPasses.Value == 3)
            {
                isBalanced = VariableHelper.IsDoubleEqual(sideTop, offCenterTop, tolerance);
                isBalanced = isBalanced && VariableHelper.IsDoubleEqual(sideBottom, offCenterBottom, tolerance);
            }
            else if (NumberofPasses.Value == 2)
            {
                isBalanced = VariableHelper.IsDoubleEqual(sideTop, centerTop, tolerance);
                isBalanced = isBalanced && VariableHelper.IsDoubleEqual(sideBottom, centerBottom, tolerance);
            }
            else if (NumberofPasses.Value == 4)
            {
                // For 4 passes both center and off-center areas are compared against the doubled
                // side area, top and bottom, so all four checks must pass.
                isBalanced = VariableHelper.IsDoubleEqual(sideTop, offCenterTop, tolerance);
                isBalanced = isBalanced && VariableHelper.IsDoubleEqual(sideTop, centerTop, tolerance);
                isBalanced = isBalanced && VariableHelper.IsDoubleEqual(sideBottom, offCenterBottom, tolerance);
                isBalanced = isBalanced && VariableHelper.IsDoubleEqual(sideBottom, centerBottom, tolerance);
            }
            return isBalanced;
        }
        [XmlElement("MaxDownComerLoading")]
        public CARealVariable MaxDownComerLoading
        {
            get { return _MaxDownComerLoading; }
            set { _MaxDownComerLoading = value; }
        }
        CAIntegerVariable _TrayNumberWithMaxDownComerLoading = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxDownComerLoading")]
        public CAIntegerVariable TrayNumberWithMaxDownComerLoading
        {
            get { return _TrayNumberWithMaxDownComerLoading; }
            set { _TrayNumberWithMaxDownComerLoading = value; }
        }
        /// <summary>
        /// Set only by the standard and MD loading paths; the custom path leaves it unchanged.
        /// </summary>
        public DowncomerLocation MaxDownComerLoadingDowncomerLocation { get; set; }

        /// <summary>
        /// Scans side loading always, center loading for 2 or 4 passes and off-center loading for 3
        /// or 4 passes, counting empty or non-positive values as 0. The strictly largest wins; a
        /// tie, or all zeros, falls to the off-center branch.
        /// </summary>
        private void AnalyzeMaxDCLoading()
        {
            if (IsMDTray)
            {
                AnalyzeMaxMDDCLoading();
                return;
            }
            if (IsCustomTray)
            {
                AnalyzeMaxCustomDCLoading();
                return;
            }
            int sideTrayNum = StartStageNumber.Value;
            int ceTrayNum = StartStageNumber.Value;
            int offceTrayNum = StartStageNumber.Value;
            double sideDCLoading = 0;
            double ceDCLoading = 0;
            double offceDCLoading = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.SideDowncomerLoading.IsEmpty() &&  r.Value.SideDowncomerLoading.Value > 0)
                    {
                        val = r.Value.SideDowncomerLoading.Value;
                    }
                    if (val > sideDCLoading)
                    {
                        sideTrayNum = r.Key;
                        sideDCLoading = val;
                    }
                    if (NumberofPasses.Value == 2
                        || NumberofPasses.Value == 4)
                    {
                        double cVal = 0;
                        if (!r.Value.CenterDowncomerLoading.IsEmpty() && r.Value.CenterDowncomerLoading.Value > 0)
                        {
                            cVal = r.Value.CenterDowncomerLoading.Value;
                        }
                        if (cVal > ceDCLoading)
                        {
                            ceTrayNum = r.Key;
                            ceDCLoading = cVal;
                        }
                    }
                    if (NumberofPasses.Value == 3
                        || NumberofPasses.Value == 4)
                    {
                        double ofVal = 0;
                        if (!r.Value.OffCenterDowncomerLoading.IsEmpty() && r.Value.OffCenterDowncomerLoading.Value > 0)
                        {
                            ofVal = r.Value.OffCenterDowncomerLoading.Value;
                        }
                        if (ofVal > offceDCLoading)
                        {
                            offceTrayNum = r.Key;
                            offceDCLoading = ofVal;
                        }
                    }
                }
            }
            // For example, side 5 and off-center 5 fails both strict tests, so the off-center
            // value and its stage are reported.
            if (sideDCLoading > ceDCLoading
                && sideDCLoading > offceDCLoading)
            {
                MaxDownComerLoading.Value = sideDCLoading;
                TrayNumberWithMaxDownComerLoading.Value = sideTrayNum;
                MaxDownComerLoadingDowncomerLocation = DowncomerLocation.Side;
            }
            else if (ceDCLoading > sideDCLoading
                && ceDCLoading > offceDCLoading)
            {
                MaxDownComerLoading.Value = ceDCLoading;
                TrayNumberWithMaxDownComerLoading.Value = ceTrayNum;
                MaxDownComerLoadingDowncomerLocation = DowncomerLocation.Center;
            }
            else
            {
                MaxDownComerLoading.Value = offceDCLoading;
                TrayNumberWithMaxDownComerLoading.Value = offceTrayNum;
                MaxDownComerLoadingDowncomerLocation = DowncomerLocation.OffCenter;
                
            }
        }

        /// <summary>
        /// All three MD downcomer loadings are scanned regardless of NumberofPasses. A tie for
        /// largest, or all zeros, reports Shortest.
        /// </summary>
        private void AnalyzeMaxMDDCLoading()
        {
            int longestDCTrayNum = StartStageNumber.Value;
            int medianDCTrayNum = StartStageNumber.Value;
            int shortestDCTrayNum = StartStageNumber.Value;
            double longestDCLoading = 0;
            double medianDCLoading = 0;
            double shortestDCLoading = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.MDLongestDCLoading.IsEmpty() && r.Value.MDLongestDCLoading.Value > 0)
                    {
                        val = r.Value.MDLongestDCLoading.Value;
                    }
                    if (val > longestDCLoading)
                    {
                        longestDCTrayNum = r.Key;
                        longestDCLoading = val;
                    }
                    double mVal = 0;
                    if (!r.Value.MDMedianDCLoading.IsEmpty() && r.Value.MDMedianDCLoading.Value > 0)
                    {
                        mVal = r.Value.MDMedianDCLoading.Value;
                    }
                    if (mVal > medianDCLoading)
                    {
                        medianDCTrayNum = r.Key;
                        medianDCLoading = mVal;
                    }
                    double sVal = 0;
                    if (!r.Value.MDShortestDCLoading.IsEmpty() && r.Value.MDShortestDCLoading.Value > 0)
                    {
                        sVal = r.Value.MDShortestDCLoading.Value;
                    }
                    if (sVal > shortestDCLoading)
                    {
                        shortestDCTrayNum = r.Key;
                        shortestDCLoading = sVal;
                    }
                }
            }
            if (longestDCLoading > medianDCLoading
                && longestDCLoading > shortestDCLoading)
            {
                MaxDownComerLoading.Value = longestDCLoading;
                TrayNumberWithMaxDownComerLoading.Value = longestDCTrayNum;
                MaxDownComerLoadingDowncomerLocation = DowncomerLocation.Longest;
            }
            else if (medianDCLoading > longestDCLoading
                && medianDCLoading > shortestDCLoading)
            {
                MaxDownComerLoading.Value = medianDCLoading;
                TrayNumberWithMaxDownComerLoading.Value = medianDCTrayNum;
                MaxDownComerLoadingDowncomerLocation = DowncomerLocation.Median;
            }
            else
            {
                MaxDownComerLoading.Value = shortestDCLoading;
                TrayNumberWithMaxDownComerLoading.Value = shortestDCTrayNum;
                MaxDownComerLoadingDowncomerLocation = DowncomerLocation.Shortest;
            }
        }

        /// <summary>
        /// For custom trays only the average downcomer loading is scanned; no downcomer location is
        /// assigned.
        /// </summary>
        private void AnalyzeMaxCustomDCLoading()
        {
            int avgDCTrayNum = StartStageNumber.Value;
            double maxDCLoading = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.AverageDCLoading.IsEmpty() && r.Value.AverageDCLoading.Value > 0)
                    {
                        val = r.Value.AverageDCLoading.Value;
                    }
                    if (val > maxDCLoading)
                    {
                        avgDCTrayNum = r.Key;
                        maxDCLoading = val;
                    }
                }
            }
            MaxDownComerLoading.Value = maxDCLoading;
            TrayNumberWithMaxDownComerLoading.Value = avgDCTrayNum;
        }


        /// <summary>
        /// A dimensionless result written by the choke analyses below, whichever tray type applies.
        /// </summary>
        CARealVariable _MaxDownComerChoke = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("MaxDownComerChoke")]
        public CARealVariable MaxDownComerChoke
        {
            get { return _MaxDownComerChoke; }
            set { _MaxDownComerChoke = value; }
        }
        CAIntegerVariable _TrayNumberWithMaxDownComerChoke = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxDownComerChoke")]
        public CAIntegerVariable TrayNumberWithMaxDownComerChoke
        {
            get { return _TrayNumberWithMaxDownComerChoke; }
            set { _TrayNumberWithMaxDownComerChoke = value; }
        }
        public DowncomerLocation MaxDownComerChokeDowncomerLocation { get; set; }

        /// <summary>
        /// Mirrors AnalyzeMaxDCLoading but reads choke flood values; the same pass rules and tie
        /// rule apply, so an all-zero result is reported at the off-center location.
        /// </summary>
        private void AnalyzeMaxDCChoke()
        {
            if (IsMDTray)
            {
                AnalyzeMaxMDDCChoke();
                return;
            }
            if (IsCustomTray)
            {
                AnalyzeMaxCustomDCChoke();
                return;
            }
            int sideTrayNum = StartStageNumber.Value;
            int ceTrayNum = StartStageNumber.Value;
            int offceTrayNum = StartStageNumber.Value;
            double sideDCChoke = 0;
            double ceDCChoke = 0;
            double offceDCChoke = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if ( !r.Value.SideDowncomerChokeFlood.IsEmpty()&& r.Value.SideDowncomerChokeFlood.Value > 0)
                    {
                        val = r.Value.SideDowncomerChokeFlood.Value;
                    }
                    if (val > sideDCChoke)
                    {
                        sideTrayNum = r.Key;
                        sideDCChoke = val;
                    }
                    if (NumberofPasses.Value == 2
                        || NumberofPasses.Value == 4)
                    {
                        double cVal = 0;
                        if (!r.Value.CenterDowncomerChokeFlood.IsEmpty() && r.Value.CenterDowncomerChokeFlood.Value > 0)
                        {
                            cVal = r.Value.CenterDowncomerChokeFlood.Value;
                        }
                        if (cVal > ceDCChoke)
                        {
                            ceTrayNum = r.Key;
                            ceDCChoke = cVal;
                        }
                    }
                    if (NumberofPasses.Value == 3
                        || NumberofPasses.Value == 4)
                    {
                        double ocVal = 0;
                        if (!r.Value.OffcenterDowncomerChokeFlood.IsEmpty() && r.Value.OffcenterDowncomerChokeFlood.Value > 0)
                        {
                            ocVal = r.Value.OffcenterDowncomerChokeFlood.Value;
                        }
                        if (ocVal > offceDCChoke)
                        {
                            offceTrayNum = r.Key;
                            offceDCChoke = ocVal;
                        }
                    }
                }
            }
            // Strict comparisons again send ties to the else branch, so the OffCenter location can
            // be reported even when no off-center downcomer exists.
            if (sideDCChoke > ceDCChoke && sideDCChoke > offceDCChoke)
            {
                MaxDownComerChoke.Value = sideDCChoke;
                TrayNumberWithMaxDownComerChoke.Value = sideTrayNum;
                MaxDownComerChokeDowncomerLocation = DowncomerLocation.Side;
            }
            else if (ceDCChoke > sideDCChoke && ceDCChoke > offceDCChoke)
            {
                MaxDownComerChoke.Value = ceDCChoke;
                TrayNumberWithMaxDownComerChoke.Value = ceTrayNum;
                MaxDownComerChokeDowncomerLocation = DowncomerLocation.Center;
            }
            else
            {
                MaxDownComerChoke.Value = offceDCChoke;
                TrayNumberWithMaxDownComerChoke.Value = offceTrayNum;
                MaxDownComerChokeDowncomerLocation = DowncomerLocation.OffCenter;

            }
        }

        /// <summary>
        /// Same structure as AnalyzeMaxMDDCLoading, using the longest, median and shortest MD choke
        /// flood values; ties fall to Shortest.
        /// </summary>
        private void AnalyzeMaxMDDCChoke()
        {
            int longestDCTrayNum = StartStageNumber.Value;
            int medianDCTrayNum = StartStageNumber.Value;
            int shortestDCTrayNum = StartStageNumber.Value;
            double longestDCChoke = 0;
            double medianDCChoke = 0;
            double shortestDCChoke = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.MDLongestDCChokeFlood.IsEmpty() &&  r.Value.MDLongestDCChokeFlood.Value > 0)
                    {
                        val = r.Value.MDLongestDCChokeFlood.Value;
                    }
                    if (val > longestDCChoke)
                    {
                        longestDCTrayNum = r.Key;
                        longestDCChoke = val;
                    }

                    double mVal = 0;
                    if (!r.Value.MDMedianDCChokeFlood.IsEmpty() && r.Value.MDMedianDCChokeFlood.Value > 0)
                    {
                        mVal = r.Value.MDMedianDCChokeFlood.Value;
                    }
                    if (mVal > medianDCChoke)
                    {
                        medianDCTrayNum = r.Key;
                        medianDCChoke = mVal;
                    }
                    double sVal = 0;
                    if (!r.Value.MDShortestDCChokeFlood.IsEmpty() && r.Value.MDShortestDCChokeFlood.Value > 0)
                    {
                        sVal = r.Value.MDShortestDCChokeFlood.Value;
                    }
                    if (sVal > shortestDCChoke)
                    {
                        shortestDCTrayNum = r.Key;
                        shortestDCChoke = sVal;
                    }
                }
            }
            if (longestDCChoke > medianDCChoke
                && longestDCChoke > shortestDCChoke)
            {
                MaxDownComerChoke.Value = longestDCChoke;
                TrayNumberWithMaxDownComerChoke.Value = longestDCTrayNum;
                MaxDownComerChokeDowncomerLocation = DowncomerLocation.Longest;
            }
            else if (medianDCChoke > longestDCChoke
                && medianDCChoke > shortestDCChoke)
            {
                MaxDownComerChoke.Value = medianDCChoke;
                TrayNumberWithMaxDownComerChoke.Value = medianDCTrayNum;
                MaxDownComerChokeDowncomerLocation = DowncomerLocation.Median;
            }
            else
            {
                MaxDownComerChoke.Value = shortestDCChoke;
                TrayNumberWithMaxDownComerChoke.Value = shortestDCTrayNum;
                MaxDownComerChokeDowncomerLocation = DowncomerLocation.Shortest;
            }
        }

        /// <summary>
        /// Takes the largest positive AverageDCChokeFlood and its stage; the choke location is not
        /// assigned on this path.
        /// </summary>
        private void AnalyzeMaxCustomDCChoke()
        {
            int avgDCTrayNum = StartStageNumber.Value;
            double maxCustomDCChoke = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if ( !r.Value.AverageDCChokeFlood.IsEmpty() && r.Value.AverageDCChokeFlood.Value > 0)
                    {
                        val = r.Value.AverageDCChokeFlood.Value;
                    }
                    if (val > maxCustomDCChoke)
                    {
                        avgDCTrayNum = r.Key;
                        maxCustomDCChoke = val;
                    }
                }
            }
            MaxDownComerChoke.Value = maxCustomDCChoke;
            TrayNumberWithMaxDownComerChoke.Value = avgDCTrayNum;
        }


        /// <summary>
        /// Length-typed result filled by AnalyzeMaxAeratedHeightOverWeir from each stage's
        /// HeightOverTheWeir.
        /// </summary>
        CARealVariable _MaxAeratedHeightOverWeir = new CARealVariable(QuantityTypeEnum.Length);
        [XmlElement("MaxAeratedHeightOverWeir")]
        public CARealVariable MaxAeratedHeightOverWeir
        {
            get { return _MaxAeratedHeightOverWeir; }
            set { _MaxAeratedHeightOverWeir = value; }
        }
        CAIntegerVariable _TrayNumberWithMaxAeratedHeightOverWeir = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxAeratedHeightOverWeir")]
        public CAIntegerVariable TrayNumberWithMaxAeratedHeightOverWeir
        {
            get { return _TrayNumberWithMaxAeratedHeightOverWeir; }
            set { _TrayNumberWithMaxAeratedHeightOverWeir = value; }
        }

        /// <summary>
        /// A single maximum over HeightOverTheWeir with no split by location or tray type; empty or
        /// non-positive stages count as 0.
        /// </summary>
        private void AnalyzeMaxAeratedHeightOverWeir()
        {
            int trayNum = StartStageNumber.Value;
            double aeratedHOW = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.HeightOverTheWeir.IsEmpty() && r.Value.HeightOverTheWeir.Value > 0)
                    {
                        val = r.Value.HeightOverTheWeir.Value;
                    }
                    if (val > aeratedHOW)
                    {
                        trayNum = r.Key;
                        aeratedHOW = val;
                    }
                }
            }
            MaxAeratedHeightOverWeir.Value = aeratedHOW;
            TrayNumberWithMaxAeratedHeightOverWeir.Value = trayNum;
        }

        CARealVariable _MaxApproachToSystemLimit = new CARealVariable(QuantityTypeEnum.None);
        [XmlElement("MaxApproachToSystemLimit")]
        public CARealVariable MaxApproachToSystemLimit
        {
            get { return _MaxApproachToSystemLimit; }
            set { _MaxApproachToSystemLimit = value; }
        }
        CAIntegerVariable _TrayNumberWithMaxApproachToSystemLimit = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxApproachToSystemLimit")]
        public CAIntegerVariable TrayNumberWithMaxApproachToSystemLimit
        {
            get { return _TrayNumberWithMaxApproachToSystemLimit; }
            set { _TrayNumberWithMaxApproachToSystemLimit = value; }
        }

        /// <summary>
        /// Finds the largest positive ApproachToSystemLimit and its stage, defaulting to 0 at
        /// StartStageNumber.
        /// </summary>
        private void AnalyzeMaxApproachToSystemLimit()
        {
            int trayNum = StartStageNumber.Value;
            double maxFF = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.ApproachToSystemLimit.IsEmpty() && r.Value.ApproachToSystemLimit.Value > 0)
                    {
                        val = r.Value.ApproachToSystemLimit.Value;
                    }
                    if (val > maxFF)
                    {
                        trayNum = r.Key;
                        maxFF = val;
                    }
                }
            }
            MaxApproachToSystemLimit.Value = maxFF;
            TrayNumberWithMaxApproachToSystemLimit.Value = trayNum;
        }

        CARealVariable _MaxCsBasedOnActiveArea = new CARealVariable(QuantityTypeEnum.Velocity);
        [XmlElement("MaxCsBasedOnActiveArea")]
        public CARealVariable MaxCsBasedOnActiveArea
        {
            get { return _MaxCsBasedOnActiveArea; }
            set { _MaxCsBasedOnActiveArea = value; }
        }
        CAIntegerVariable _TrayNumberWithMaxCsBasedOnActiveArea = new CAIntegerVariable();
        [XmlElement("TrayNumberWithMaxCsBasedOnActiveArea")]
        public CAIntegerVariable TrayNumberWithMaxCsBasedOnActiveArea
        {
            get { return _TrayNumberWithMaxCsBasedOnActiveArea; }
            set { _TrayNumberWithMaxCsBasedOnActiveArea = value; }
        }

        /// <summary>
        /// Reads each stage's CsBasedOnBubblingArea and stores the largest under
        /// MaxCsBasedOnActiveArea.
        /// </summary>
        private void AnalyzeMaxCsBasedOnActiveArea()
        {
            int trayNum = StartStageNumber.Value;
            double maxCsBasedOnActiveArea = 0;
            if (HydraulicResults != null && HydraulicResults.Count > 0)
            {
                foreach (KeyValuePair<int, TrayHydraulicPerformance> r in HydraulicResults)
                {
                    double val = 0;
                    if (!r.Value.CsBasedOnBubblingArea.IsEmpty() && r.Value.CsBasedOnBubblingArea.Value > 0)
                    {
                        val = r.Value.CsBasedOnBubblingArea.Value;
                    }
                    if (val > maxCsBasedOnActiveArea)
                    {
                        trayNum = r.Key;
                        maxCsBasedOnActiveArea = val;
                    }
                }
            }
            MaxCsBasedOnActiveArea.Value = maxCsBasedOnActiveArea;
            TrayNumberWithMaxCsBasedOnActiveArea.Value = trayNum;
        }
        #endregion

        #region UI DataBinding
        /// <summary>
        /// The text shown when no stage is flagged for weeping.
        /// </summary>
        string strNone = "None";
        public bool IsWeepingDetected { get; set; }
        public string StagesWithWeeping { get; set; }
        /// <summary>
        /// A stage counts as weeping when its return data has a messages array whose slot 36 equals
        /// 1. IsWeepingDetected is only ever set to true here, never back to false. The display
        /// string is always rewritten, even to "None".
        /// </summary>
        internal void AnalyzeWeeping(int columnStartStage, int columnEndStage, bool isTopDown)
        {
            List<int> weepingStages = new List<int>();
            foreach (var tray in this.DiagramSectionData.Trays)
            {
                if (tray.ReturnData.Messages != null && tray.ReturnData.Messages[36] == 1)
                {
                    weepingStages.Add(tray.StageNumber);
                }
            }
            StagesWithWeeping = GetTrayNumberString(weepingStages, columnStartStage, columnEndStage, isTopDown);
            if (weepingStages.Count > 0)
            {
                IsWeepingDetected = true;
            }
        }

        /// <summary>
        /// With top-down numbering the stage is returned unchanged; otherwise it is mirrored within
        /// the column. For example, for a column of stages 1 to 20, stage 3 shows as 1 + 20 - 3 =
        /// 18.
        /// </summary>
        public int GetDisplayStageNumber(int stageNumber, int columnStartStage, int columnEndStage, bool isTopDown )
        {
            if (isTopDown)
            {
                return stageNumber;
            }
            return columnStartStage + columnEndStage - stageNumber;
        }
        /// <summary>
        /// Maps stages to display numbers, sorts them and groups consecutive runs. Runs of three or
        /// more print as "first - last", and runs of two print as a comma pair. For example, 3, 4,
        /// 5, 7, 9, 10 gives "3 - 5, 7, 9, 10". A repeated number starts a new group, so 4, 4 gives
        /// "4, 4".
        /// </summary>
        private string GetTrayNumberString(List<int> StageNumbers, int columnStartStage, int columnEndStage, bool isTopDown)
        {
            if (StageNumbers == null || StageNumbers.Count == 0)
            {
                return strNone;
            }
            string output = string.Empty;
            List<int> trays = new List<int>();
            foreach (int s in StageNumbers)
            {
                int stageNumber = GetDisplayStageNumber(s, columnStartStage, columnEndStage, isTopDown);
                trays.Add(stageNumber);
            }
            // Sorting comes after the mapping because bottom-up mirroring reverses the order of
            // the input stages.
            trays.Sort();
            List<List<int>> oList = new List<List<int>>();
            int startIndex = 0;
            int count = 0;
            // Each pass opens a new group at startIndex and extends it while the numbers step by
            // exactly 1. The loop ends once count covers every number, and each pass places at
            // least one, so it finishes.
            do
            {
                List<int> inner = new List<int>();
                oList.Add(inner);
                for (int i = startIndex; i < trays.Count; i++)
                {
                    if (startIndex == i)
                    {
                        inner.Add(trays[i]);
                        count++;
                        continue;
                    }
                    if (trays[i] - trays[i - 1] == 1)
                    {
                        inner.Add(trays[i]);
                        count++;
                    }
                    else
                    {
                        startIndex = i;
                        break;
                    }
                }
            }
            while (count != trays.Count);


            // Groups are joined with ", "; the check on temp.Count keeps a separator from being
            // written before an empty group.
            for (int i = 0; i < oList.Count; i++)
            {
                List<int> temp = oList[i];
                if (i > 0 && temp.Count > 0)
                {
                    output += ", ";
                }
                if (temp.Count == 1)
                {
                    output += temp[0].ToString();
                }
                else if (temp.Count == 2)
                {
                    output = output + temp[0].ToString() + ", " + temp[1].ToString();
                }
                else
                {
                    output = output + temp[0].ToString() + " - " + temp[temp.Count - 1].ToString();
                }
            }

            if (string.IsNullOrEmpty(output))
            {
                output = strNone;
            }
            return output;
        }
        // userinterface data binding
        private void SetWeirLoadings()
        {
            // Copies the four weir loadings of the max-loading stage into the downcomer result
            // objects, using casts that need the slot types set by the input constructor. If that
            // stage is not a key, nothing is copied. On MD and custom trays the stage comes from
            // those paths, but the copied values are still the side, center and off-center
            // loadings.
            int key = TrayNumberWithMaxWeirLoading.Value;
            if (HydraulicResults.ContainsKey(key))
            {
                ((CADCSideResultData)Downcomers[0]).WeirLoading.Value = HydraulicResults[key].SideWeirLoading.Value;
                ((CADCCenterResultData)Downcomers[1]).WeirLoading.Value = HydraulicResults[key].CenterWeirLoading.Value;
                ((CADCOffCenterResultData)Downcomers[2]).OffCenterInsideWeirLoading.Value = HydraulicResults[key].OffCenterInsideWeirLoading.Value;
                ((CADCOffCenterResultData)Downcomers[2]).OffCenterOutsideWeirLoading.Value = HydraulicResults[key].OffCenterOutsideWeirLoading.Value;
            }
        }

        /// <summary>
        /// Checked after IsMDTray in each Analyze method, so it takes effect only when IsMDTray is
        /// false.
        /// </summary>
        public bool IsCustomTray
        {
            get;
            set;
        }

        public bool IsCustomTrayHasDC
        {
            get;
            set;
        }

        /// <summary>
        /// Built with the parameterless CARealVariable constructor, so no quantity type is given
        /// here, unlike the area variables around it.
        /// </summary>
        CARealVariable _OpenAreaRatio = new CARealVariable();
        [XmlElement("OpenAreaRatio")]
        public CARealVariable OpenAreaRatio
        {
            get { return _OpenAreaRatio; }
            set { _OpenAreaRatio = value; }
        }

        CARealVariable _TotalLiquidExitArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("TotalLiquidExitArea")]
        public CARealVariable TotalLiquidExitArea
        {
            get { return _TotalLiquidExitArea; }
            set { _TotalLiquidExitArea = value; }
        }

        CARealVariable _ClearLiquidHeight = new CARealVariable();
        [XmlElement("ClearLiquidHeight")]
        public CARealVariable ClearLiquidHeight
        {
            get { return _ClearLiquidHeight; }
            set { _ClearLiquidHeight = value; }
        }

        /// <summary>
        /// Get-only like PowerOfLiqReynoldsNumber, so callers change it only through the returned
        /// variable object.
        /// </summary>
        CARealVariable _ConstantBeforeLiqReynoldsNumber = new CARealVariable();

        [XmlElement("ConstantBeforeLiqReynoldsNumber")]
        public CARealVariable ConstantBeforeLiqReynoldsNumber
        {
            get { return _ConstantBeforeLiqReynoldsNumber; }
        }

        CARealVariable _PowerOfLiqReynoldsNumber = new CARealVariable();

        [XmlElement("PowerOfLiqReynoldsNumber")]
        public CARealVariable PowerOfLiqReynoldsNumber
        {
            get { return _PowerOfLiqReynoldsNumber; }
        }

        /// <summary>
        /// An area-typed result with a public setter, serialized like the other summary values.
        /// </summary>
        CARealVariable _TotalDCArea = new CARealVariable(QuantityTypeEnum.Area);
        [XmlElement("TotalDCArea")]
        public CARealVariable TotalDCArea
        {
            get { return _TotalDCArea; }
            set { _TotalDCArea = value; }
        }

        CARealVariable _TotalWeirLength = new CARealVariable();
        [XmlElement("TotalWeirLength")]
        public CARealVariable TotalWeirLength
        {
            get { return _TotalWeirLength; }
            set { _TotalWeirLength = value; }
        }

        CARealVariable _DowncomerHeight = new CARealVariable();
        [XmlElement("DowncomerHeight")]
        public CARealVariable DowncomerHeight
        {
            get { return _DowncomerHeight; }
            set { _DowncomerHeight = value; }
        }

        CARealVariable _WeirHeight = new CARealVariable();
        [XmlElement("WeirHeight")]
        public CARealVariable WeirHeight
        {
            get { return _WeirHeight; }
            set { _WeirHeight = value; }
        }

        /// <summary>
        /// The custom valve count, lift and thickness are stored and serialized; nothing here
        /// computes them.
        /// </summary>
        CAIntegerVariable _CustomValveNumbers = new CAIntegerVariable();
        [XmlElement("CustomValveNumbers")]
        public CAIntegerVariable CustomValveNumbers
        {
            get { return _CustomValveNumbers; }
            set { _CustomValveNumbers = value; }
        }

        CARealVariable _CustomValveLift = new CARealVariable();
        [XmlElement("CustomValveLift")]
        public CARealVariable CustomValveLift
        {
            get { return _CustomValveLift; }
            set { _CustomValveLift = value; }
        }

        CARealVariable _CustomValveThickness = new CARealVariable();
        [XmlElement("CustomValveThickness")]
        public CARealVariable CustomValveThickness
        {
            get { return _CustomValveThickness; }
            set { _CustomValveThickness = value; }
        }

        #endregion

        /// <summary>
        /// Serializes this object through CADataHelper; DiagramSectionData, marked XmlIgnore, is
        /// not part of the output.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
            return CADataHelper.SerializeToXml(this);
        }
        #region Private methods
        /// <summary>
        /// Copies geometry from the input into the result downcomer slots. Input weirs 0 and 1 go
        /// to the side and center downcomers, while weirs 2 and 3 become the inside and outside
        /// weirs of the off-center slot. The input therefore needs at least three downcomers and
        /// four weirs, and the casts need the slot types the constructor creates.
        /// </summary>
        private void SetInput(CATraySectionData inputSectionData)
        {
            Downcomers[0].BottomWidth.Value = inputSectionData.Downcomers[0].BottomWidth.Value;
            Downcomers[0].TopWidth.Value = inputSectionData.Downcomers[0].TopWidth.Value;
            Downcomers[0].Clearence.Value = inputSectionData.Downcomers[0].Clearence.Value;
            ((CADCSideResultData)Downcomers[0]).WeirHeight.Value = inputSectionData.Weirs[0].Height.Value;
            ((CADCSideResultData)Downcomers[0]).WeirLength.Value = inputSectionData.Weirs[0].Width.Value;

            Downcomers[1].BottomWidth.Value = inputSectionData.Downcomers[1].BottomWidth.Value;
            Downcomers[1].TopWidth.Value = inputSectionData.Downcomers[1].TopWidth.Value;
            Downcomers[1].Clearence.Value = inputSectionData.Downcomers[1].Clearence.Value;
            ((CADCCenterResultData)Downcomers[1]).WeirHeight.Value = inputSectionData.Weirs[1].Height.Value;
            ((CADCCenterResultData)Downcomers[1]).WeirLength.Value = inputSectionData.Weirs[1].Width.Value;

            Downcomers[2].BottomWidth.Value = inputSectionData.Downcomers[2].BottomWidth.Value;
            Downcomers[2].TopWidth.Value = inputSectionData.Downcomers[2].TopWidth.Value;
            Downcomers[2].Clearence.Value = inputSectionData.Downcomers[2].Clearence.Value;
            ((CADCOffCenterResultData)Downcomers[2]).WeirHeightInSide.Value = inputSectionData.Weirs[2].Height.Value;
            ((CADCOffCenterResultData)Downcomers[2]).InsideWeirLength.Value = inputSectionData.Weirs[2].Width.Value;            
            ((CADCOffCenterResultData)Downcomers[2]).WeirHeightOutdide.Value = inputSectionData.Weirs[3].Height.Value;
            ((CADCOffCenterResultData)Downcomers[2]).OutsideWeirLength.Value = inputSectionData.Weirs[3].Width.Value;

            // Diameter and TraySpacing are written last; TraySpacing repeats the value the
            // constructor already copied.
            Diameter.Value = inputSectionData.Diameter.Value;
            TraySpacing.Value = inputSectionData.TraySpacing.Value;
        }
        /// <summary>
        /// Builds a fresh DiagramSectionData and converts the unit indexes with Enum.ToObject,
        /// which accepts any integer without checking it is a defined member. The SI liquid and
        /// vapor units come from an ISimulatorCADataProvider resolved from the Unity container.
        /// With a null container, the units keep their defaults.
        /// </summary>
        private void InitDiagramSectionData(Microsoft.Practices.Unity.IUnityContainer container, int LUnitIndex, int VUnitIndex)
        {
            _DiagramSectionData = new DiagramSectionData();
            LiquidBasisEnum lBasis = (LiquidBasisEnum)Enum.ToObject(typeof(LiquidBasisEnum), LUnitIndex);
            VapordBasisEnum vBasis = (VapordBasisEnum)Enum.ToObject(typeof(VapordBasisEnum), VUnitIndex);
            QuantityTypeEnum liquidBasis = VariableHelper.GetLiquidBasis(lBasis);
            QuantityTypeEnum vaporBasis = VariableHelper.GetVaporBasis(vBasis);
            if (container != null)
            {
                ISimulatorCADataProvider simulatorCADataProvider = container.Resolve<ISimulatorCADataProvider>();
                _DiagramSectionData.LiquidUnit = simulatorCADataProvider.GetSIUnit(liquidBasis);
                _DiagramSectionData.VaporUnit = simulatorCADataProvider.GetSIUnit(vaporBasis);
            }
        }
        #endregion
    }
}// end the namespace
