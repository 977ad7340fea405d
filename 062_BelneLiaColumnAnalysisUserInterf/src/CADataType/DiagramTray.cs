/*
 * Holds the data behind a tray stage diagram and works out, from that data, how close the tray's
 * actual operating point is to its limits. DiagramTray pairs a stage number with a TrayReturnData,
 * a TrayOperatingData and a TrayEnclosedAreaLinesAndBounds. ConvertValueToCurrentUnitSet passes
 * two coefficients down so that every liquid list is scaled by one and every vapor list by the
 * other. In TrayReturnData, the OperatingStatus getter computes its value on first read and caches
 * it. That computation also records which side of the liquid band the point fell on.
 * TrayCloseToLimitMessage reads OperatingStatus first and then uses that recorded side to choose
 * the nearest limit curve. PackingDiagramSectionData groups per-stage packing diagrams and turns
 * itself into an XmlDocument through CADataHelper.SerializeToXml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;


namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// XmlSerializer writes this class as a DiagramTray element, with StageNumber as an attribute
    /// and ReturnData and OperatingData as child elements. EnclosedAreaLinesAndBounds has no setter
    /// and is not a collection, so XmlSerializer does not write it.
    /// </summary>
    [XmlRoot(ElementName="DiagramTray")]
    public class DiagramTray : DiagramBase
    {
        #region Private Filed

        /// <summary>
        /// Kept at zero or above by the StageNumber setter; the default constructor writes 0
        /// straight to this field.
        /// </summary>
        private int _StageNumber;

        #region Return Data
        private TrayReturnData _ReturnData = new TrayReturnData();
        #endregion

        private TrayOperatingData _OperatingData = new TrayOperatingData();

        private TrayEnclosedAreaLinesAndBounds _EnclosedAreaLinesAndBounds = new TrayEnclosedAreaLinesAndBounds();
        #endregion

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; it creates the tray with stage 0 before
        /// the StageNumber attribute is read.
        /// </summary>
        public DiagramTray()
        { 
            _StageNumber = 0;
        }

        /// <summary>
        /// Goes through the property setter, so a negative stage number throws here, just as it
        /// would during deserialization.
        /// </summary>
        public DiagramTray(int stageNumber)
        {
            StageNumber = stageNumber;
        }

        [XmlAttribute("StageNumber")]
        public int StageNumber
        {
            get 
            {
                return _StageNumber;
            }

            set 
            {
                // Zero is accepted and -1 throws ArgumentOutOfRangeException, leaving the old
                // value in place.
                if (value < 0)
                { 
                    throw new ArgumentOutOfRangeException("StageNumber", "StageNumber should not be less than 0");
                }
                if (_StageNumber != value)
                {
                    _StageNumber = value;
                }
            }
        }


        #region Return Data
        /// <summary>
        /// Can be replaced as a whole, including with null, which is why
        /// ConvertValueToCurrentUnitSet checks for null before delegating.
        /// </summary>
        [XmlElement("ReturnData")]
        public TrayReturnData ReturnData
        {
            get 
            {
                return _ReturnData;
            }

            set 
            {
                _ReturnData = value;
            }
        }
        #endregion

        [XmlElement("OperatingData")]
        public TrayOperatingData OperatingData
        {
            get
            {
                return _OperatingData;
            }

            set
            {
                _OperatingData = value;
            }
        }

        /// <summary>
        /// Scaling is done in place and multiplies, so each call compounds. With a liquid
        /// coefficient of 2, a liquid point of 10 becomes 20 after one call and 40 after a second.
        /// Callers must therefore apply one coefficient pair per unit change. A null ReturnData
        /// makes this call do nothing.
        /// </summary>
        internal void ConvertValueToCurrentUnitSet(double lquidCoef, double vaporCoef)
        {
            if (ReturnData != null)
            { 
                ReturnData.ConvertValueToCurrentUnitSet(lquidCoef, vaporCoef);
            }
        }

        /// <summary>
        /// Only the reference is fixed; callers change the drawing positions through the returned
        /// object's setters.
        /// </summary>
        public TrayEnclosedAreaLinesAndBounds EnclosedAreaLinesAndBounds
        {
            get { return _EnclosedAreaLinesAndBounds; }
        }

    }

    /// <summary>
    /// Each limit curve is stored as a liquid list and a vapor list passed together to the curve
    /// lookups, so element i of each list forms one point. OperatingPointsLiquidFlow and
    /// OperatingPointsVaporFlow hold the minimum at index 0 and the maximum at index 1.
    /// ActualOperationPoint holds liquid at index 0 and vapor at index 1.
    /// </summary>
    public class TrayReturnData
    {
        #region Field
        private int _Dimension;

        private int _TrayID;

        /// <summary>
        /// Plain storage behind MaxV_entrainrain; nothing in this class reads it in any
        /// calculation.
        /// </summary>
        private double _MaxV_entrainrain;
        private int _MaxV_entrainrainIndex;

        /// <summary>
        /// Written only by GetWarningStatus when the liquid band check gives Warning.
        /// GetCloseToLimitWarningStatus reads it to choose between the upper and lower curve
        /// groups.
        /// </summary>
        private ClosedToLimiterType _ClosedToLimiterType;
        /// <summary>
        /// Cache behind TrayCloseToLimitMessage; the getter recomputes it on every read while it
        /// still equals NotSet.
        /// </summary>
        private TrayCloseToLimitMessageEnum _TrayCloseToLimitMessage;
        #endregion

        public GeometryResultsData GeometryResultsData
        {
            get;
            set;
        }

        public bool bInitialized
        {
            get;
            set;
        }


        #region Field
        [XmlAttribute("TrayID")]
        public int TrayID
        {
            get
            {
                return _TrayID;
            }

            set
            {
                _TrayID = value;
            }
        }

        [XmlAttribute("Dimension")]
        public int Dimension
        {
            get
            {
                return _Dimension;
            }

            set
            {
                _Dimension = value;
            }
        }
        #endregion

        public List<double> JetFloodCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> JetFloodCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> WeepingCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> WeepingCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> UltimateCapacityCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> UltimateCapacityCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> DumpCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> DumpCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> MaximumEntrainmentCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> MaximumEntrainmentCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> DowncomerBackupCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> DowncomerBackupCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> MaximumAcceptablePressureDropCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> MaximumAcceptablePressureDropCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> CombinedCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> CombinedCurveVaporFlowPoints
        {
            get;
            set;
        }

        /// <summary>
        /// Only checked for emptiness by HasNull; no calculation here reads its elements.
        /// </summary>
        public List<int> Mechanism
        {
            get;
            set;
        }

        public List<double> MinimumWeirLoadCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> MinimumWeirLoadCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> MaximumWeirLoadCurveLiquidFlowPoints
        {
            get;
            set;
        }

        public List<double> MaximumWeirLoadCurveVaporFlowPoints
        {
            get;
            set;
        }

        public List<double> OperatingPointsLiquidFlow
        {
            get;
            set;
        }

        public List<double> OperatingPointsVaporFlow
        {
            get;
            set;
        }

        /// <summary>
        /// Index 0 is the liquid flow and index 1 the vapor flow. The unit conversion and the band
        /// checks in GetWarningStatus both rely on this order, so the list needs at least two
        /// elements.
        /// </summary>
        public List<double> ActualOperationPoint
        {
            get;
            set;
        }

        public List<double> SummaryInfo
        {
            get;
            set;
        }

        /// <summary>
        /// One engine code per position. Position i is looked up as message index i + 1, and only
        /// codes from 1 to 99999 are examined.
        /// </summary>
        public List<int> Messages
        {
            get;
            set;
        }

        #region WeirLoading

        /// <summary>
        /// Keyed by int and not touched by ConvertValueToCurrentUnitSet, so values here keep the
        /// units they were loaded in; the same holds for the other loading and choke dictionaries
        /// below.
        /// </summary>
        private XmlSerializableDictionary<int, CARealVariable> _WeirLoading = new XmlSerializableDictionary<int, CARealVariable>();

        [XmlElement("WeirLoading")]
        public XmlSerializableDictionary<int, CARealVariable> WeirLoading
        {
            get
            {
                return _WeirLoading;
            }
            set
            {
                _WeirLoading = value;
            }
        }

        #endregion

        #region DCLoading

        private XmlSerializableDictionary<int, CARealVariable> _DCLoading = new XmlSerializableDictionary<int, CARealVariable>();

        [XmlElement("DCLoading")]
        public XmlSerializableDictionary<int, CARealVariable> DCLoading
        {
            get
            {
                return _DCLoading;
            }
            set
            {
                _DCLoading = value;
            }
        }

        #endregion

        #region DCChoke

        private XmlSerializableDictionary<int, CARealVariable> _DCChoke = new XmlSerializableDictionary<int, CARealVariable>();

        [XmlElement("DCChoke")]
        public XmlSerializableDictionary<int, CARealVariable> DCChoke
        {
            get
            {
                return _DCChoke;
            }
            set
            {
                _DCChoke = value;
            }
        }

        #endregion

        /// <summary>
        /// Reads index 0 of the vapor operating range, and MaxVaporFlow reads index 1. The list
        /// must already hold both values, otherwise List throws ArgumentOutOfRangeException.
        /// </summary>
        public double MinVaporFlow
        {
            get
            {
                return OperatingPointsVaporFlow[0];
            }
        }

        public double MaxVaporFlow
        {
            get
            { 
                return OperatingPointsVaporFlow[1];
            }
        }

        /// <summary>
        /// Same layout for liquid: index 0 is the minimum and index 1 the maximum. GetWarningStatus
        /// and the curve lookups read these directly.
        /// </summary>
        public double MinLiquidFlow
        {
            get
            {
                return OperatingPointsLiquidFlow[0];
            }
        }

        public double MaxLiquidFlow
        {
            get
            {
                return OperatingPointsLiquidFlow[1];
            }
        }

        public double MaxV_entrainrain
        {
            get
            {
                return _MaxV_entrainrain;
            }

            set
            {
                _MaxV_entrainrain = value;
            }
        }

        public int MaxV_entrainrainIndex
        {
            get
            {
                return _MaxV_entrainrainIndex;
            }

            set
            {
                _MaxV_entrainrainIndex = value;
            }
        }


        #region MD_DCLoading
        private XmlSerializableDictionary<int, CARealVariable> _MD_DCLoading = new XmlSerializableDictionary<int, CARealVariable>();

        [XmlElement("MD_DCLoading")]
        public XmlSerializableDictionary<int, CARealVariable> MD_DCLoading
        {
            get
            {
                return _MD_DCLoading;
            }
            set
            {
                _MD_DCLoading = value;
            }
        }

        #endregion

        #region MD_DCChoke
        private XmlSerializableDictionary<int, CARealVariable> _MD_DCChoke = new XmlSerializableDictionary<int, CARealVariable>();

        [XmlElement("MD_DCChoke")]
        public XmlSerializableDictionary<int, CARealVariable> MD_DCChoke
        {
            get
            {
                return _MD_DCChoke;
            }
            set
            {
                _MD_DCChoke = value;
            }
        }

        #endregion

        #region MD_WeirLoading
        private XmlSerializableDictionary<int, CARealVariable> _MD_WeirLoading = new XmlSerializableDictionary<int, CARealVariable>();

        [XmlElement("MD_WeirLoading")]
        public XmlSerializableDictionary<int, CARealVariable> MD_WeirLoading
        {
            get
            {
                return _MD_WeirLoading;
            }
            set
            {
                _MD_WeirLoading = value;
            }
        }

        #endregion

        /// <summary>
        /// Each curve's liquid list is scaled by the liquid coefficient and its vapor list by the
        /// vapor coefficient. ConvertValue skips null or empty lists. ActualOperationPoint is
        /// indexed directly instead, so it must hold at least two elements when this runs.
        /// </summary>
        internal void ConvertValueToCurrentUnitSet(double lquidCoef, double vaporCoef)
        {
            ConvertValue(lquidCoef, JetFloodCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, JetFloodCurveVaporFlowPoints);

            ConvertValue(lquidCoef, WeepingCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, WeepingCurveVaporFlowPoints);

            ConvertValue(lquidCoef, UltimateCapacityCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, UltimateCapacityCurveVaporFlowPoints);

            ConvertValue(lquidCoef, DumpCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, DumpCurveVaporFlowPoints);

            ConvertValue(lquidCoef, MaximumEntrainmentCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, MaximumEntrainmentCurveVaporFlowPoints);

            ConvertValue(lquidCoef, DowncomerBackupCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, DowncomerBackupCurveVaporFlowPoints);

            ConvertValue(lquidCoef, MaximumAcceptablePressureDropCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, MaximumAcceptablePressureDropCurveVaporFlowPoints);

            ConvertValue(lquidCoef, CombinedCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, CombinedCurveVaporFlowPoints);

            ConvertValue(lquidCoef, MinimumWeirLoadCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, MinimumWeirLoadCurveVaporFlowPoints);

            ConvertValue(lquidCoef, MaximumWeirLoadCurveLiquidFlowPoints);
            ConvertValue(vaporCoef, MaximumWeirLoadCurveVaporFlowPoints);

            ConvertValue(lquidCoef, OperatingPointsLiquidFlow);
            ConvertValue(vaporCoef, OperatingPointsVaporFlow);

            ActualOperationPoint[0] *= lquidCoef;
            ActualOperationPoint[1] *= vaporCoef;
        }

        /// <summary>
        /// Multiplies the list's own elements, so the caller's list is changed. For example, a
        /// coefficient of 0.5 on [4, 10] leaves [2, 5]. A null or empty list is left untouched.
        /// </summary>
        private void ConvertValue(double coef, List<double> source)
        { 
            if(source == null || source.Count == 0)
            {
                return;
            }

            for (int i = 0; i < source.Count; i++)
            {
                // Any exception from one element is swallowed, and the loop goes on to scale the
                // remaining elements.
                try
                {
                    source[i] *= coef;
                }
                catch
                { 
                    
                }

            }
        }

        /// <summary>
        /// True as soon as any one of the 26 collections listed is empty. It tests Count rather
        /// than null references, so every list must be assigned before this is read.
        /// </summary>
        public bool HasNull
        {
            get 
            {
                if (JetFloodCurveLiquidFlowPoints.Count == 0 ||
                    JetFloodCurveVaporFlowPoints.Count == 0 ||
                    UltimateCapacityCurveLiquidFlowPoints.Count == 0 ||
                    UltimateCapacityCurveVaporFlowPoints.Count == 0 ||
                    MaximumEntrainmentCurveLiquidFlowPoints.Count == 0 ||
                    MaximumEntrainmentCurveVaporFlowPoints.Count == 0 ||
                    WeepingCurveLiquidFlowPoints.Count == 0 ||
                    WeepingCurveVaporFlowPoints.Count == 0 ||
                    DumpCurveLiquidFlowPoints.Count == 0 ||
                    DumpCurveVaporFlowPoints.Count == 0 ||
                    DowncomerBackupCurveLiquidFlowPoints.Count == 0 ||
                    DowncomerBackupCurveVaporFlowPoints.Count == 0 ||
                    MaximumAcceptablePressureDropCurveLiquidFlowPoints.Count == 0 ||
                    MaximumAcceptablePressureDropCurveVaporFlowPoints.Count == 0 ||
                    CombinedCurveLiquidFlowPoints.Count == 0 ||
                    CombinedCurveVaporFlowPoints.Count == 0 ||
                    MinimumWeirLoadCurveLiquidFlowPoints.Count == 0 ||
                    MaximumWeirLoadCurveLiquidFlowPoints.Count == 0 ||
                    MinimumWeirLoadCurveVaporFlowPoints.Count == 0 ||
                    MaximumWeirLoadCurveVaporFlowPoints.Count == 0 ||
                    OperatingPointsLiquidFlow.Count == 0 ||
                    OperatingPointsVaporFlow.Count == 0 ||
                    Mechanism.Count == 0 ||
                    ActualOperationPoint.Count == 0 ||
                    SummaryInfo.Count == 0 ||
                    Messages.Count == 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Fraction of the liquid band that counts as too close to either end. GetWarningStatus
        /// reads .Value and caps the stored value at 0.5, so it must have a value whenever the
        /// vapor flow lies within its operating range.
        /// </summary>
        public double? WarningStatusLimit { get; set; }

        /// <summary>
        /// Notset means the status has not been worked out yet. Once computed, nothing in this
        /// class resets it, so later changes to the curves or points do not change the cached
        /// status.
        /// </summary>
        private OperatingStatus _OperatingStatus = OperatingStatus.Notset;
        public OperatingStatus OperatingStatus
        {
            get
            {
                if (_OperatingStatus == OperatingStatus.Notset)
                { 
                    // The first read runs GetWarningStatus, which may also set
                    // _ClosedToLimiterType; TrayCloseToLimitMessage depends on that side effect.
                    _OperatingStatus = GetWarningStatus();
                }

                return _OperatingStatus;
            }
        }

        public TrayCloseToLimitMessageEnum TrayCloseToLimitMessage
        {
            get 
            {
                if (_TrayCloseToLimitMessage == TrayCloseToLimitMessageEnum.NotSet)
                { 
                    // A NotSet result is stored as-is, so a tray that is not in Warning, or has no
                    // matching curves, is recomputed on each read.
                    _TrayCloseToLimitMessage = GetCloseToLimitWarningStatus();
                }
                return _TrayCloseToLimitMessage;
            }
        }

        /// <summary>
        /// Status is worked out in three steps. Error wins if any tray engine message maps to
        /// Error. Otherwise, if the actual vapor flow lies within the vapor operating range, the
        /// actual liquid flow is checked against a band shrunk inward from both ends. A Normal
        /// result is then raised to Warning if any engine message maps to Warning. When the vapor
        /// flow is outside its range, only that last message check can change the Normal default.
        /// </summary>
        private OperatingStatus GetWarningStatus()
        {
            OperatingStatus opStatus = OperatingStatus.Normal;
            if (HasErrorMessageForStage())
            {
                opStatus = OperatingStatus.Error;
            }
            else if (CADataHelper.IsABiggerEqualB(ActualOperationPoint[1], MinVaporFlow)
                && CADataHelper.IsALessEqualB(ActualOperationPoint[1], MaxVaporFlow))
            {
                // The cap is written back into the property. At 0.5 both limits meet at the middle
                // of the band, so only a point exactly at the midpoint stays Normal.
                if (WarningStatusLimit.Value > 0.5)
                {
                    WarningStatusLimit = 0.5;
                }

                // Top of the liquid band is the maximum operating liquid flow, lowered to the
                // first maximum weir load liquid point when that point is smaller.
                double finalWeirLoading = OperatingPointsLiquidFlow[1];
                if (MaximumWeirLoadCurveLiquidFlowPoints != null && 
                    MaximumWeirLoadCurveLiquidFlowPoints.Count > 0 && 
                    MaximumWeirLoadCurveLiquidFlowPoints[0] < finalWeirLoading)
                { 
                    finalWeirLoading = MaximumWeirLoadCurveLiquidFlowPoints[0];
                }

                // For example, with top 100, MinLiquidFlow 20 and limit 0.1, yDiffer is 8,
                // lowLimitY is 28 and upLimitY is 92. A liquid flow of 50 is Normal, 25 is a
                // Warning below the band, and 95 is a Warning above it.
                Double yDiffer = (finalWeirLoading - MinLiquidFlow) * WarningStatusLimit.Value;

                Double upLimitY = finalWeirLoading - yDiffer;
                Double lowLimitY = MinLiquidFlow + yDiffer;

                if (CADataHelper.IsABiggerEqualB(ActualOperationPoint[0], lowLimitY)
                    && CADataHelper.IsALessEqualB(ActualOperationPoint[0], upLimitY))
                {
                    opStatus = OperatingStatus.Normal;

                }
                else
                {
                    opStatus = OperatingStatus.Warning;

                    // Here the point is already known to be outside the band, so a value at or
                    // under lowLimitY means it lies below; anything else lies above.
                    if (CADataHelper.IsALessEqualB(ActualOperationPoint[0], lowLimitY))
                    {
                        _ClosedToLimiterType = ClosedToLimiterType.BelowOperatingPoint;
                    }
                    else
                    {
                        _ClosedToLimiterType = ClosedToLimiterType.UpperOperationPoint;
                    }
                }
            }

            // Engine warnings can only raise a Normal status. A Warning raised this way leaves
            // _ClosedToLimiterType at whatever value it already held.
            if (opStatus == OperatingStatus.Normal && HasEngineWarningMessageForStage())
            {
                opStatus = OperatingStatus.Warning;
            }
            return opStatus;
        }

        /// <summary>
        /// Scans every message without stopping early. Each code from 1 to 99999 is looked up by
        /// ResourceHelper.GeTrayEngineMessage with its position plus one. The result is true only
        /// when a Tray-type message's resource key maps to Error in
        /// CAMessageHelper.TrayMessageTypeMap. For example, with Messages [0, 123], the 0 is
        /// skipped and 123 is looked up as index 2.
        /// </summary>
        private Boolean HasErrorMessageForStage()
        {
            bool bHasErrorMessage = false;

            if (Messages == null || Messages.Count == 0)
            {
                return bHasErrorMessage;
            }

            for (int i = 0; i < Messages.Count; i++)
            {
                int messageValue = Messages[i];
                int messageIndex = i + 1;

                if (messageValue <= 99999 && messageValue > 0)
                {
                    EngineMessage trayEgineMessage = ResourceHelper.GeTrayEngineMessage(messageIndex, messageValue);

                    if (trayEgineMessage != null && trayEgineMessage.MessageType == EngineTrayMessageType.Tray)
                    {
                        if (CAMessageHelper.TrayMessageTypeMap.ContainsKey(trayEgineMessage.MessageResourceKey) &&
                            CAMessageHelper.TrayMessageTypeMap[trayEgineMessage.MessageResourceKey] == MessageType.Error)
                        {
                            bHasErrorMessage = true;
                        }
                    }
                }
            }
            return bHasErrorMessage;
        }

        /// <summary>
        /// Same scan as HasErrorMessageForStage, but it matches keys that map to Warning; keys
        /// missing from the map are ignored.
        /// </summary>
        private Boolean HasEngineWarningMessageForStage()
        {
            bool bHasWarningMessage = false;

            if (Messages == null || Messages.Count == 0)
            {
                return bHasWarningMessage;
            }

            for (int i = 0; i < Messages.Count; i++)
            {
                int messageValue = Messages[i];
                int messageIndex = i + 1;

                if (messageValue <= 99999 && messageValue > 0)
                {
                    EngineMessage trayEgineMessage = ResourceHelper.GeTrayEngineMessage(messageIndex, messageValue);

                    if (trayEgineMessage != null && trayEgineMessage.MessageType == EngineTrayMessageType.Tray)
                    {
                        if (CAMessageHelper.TrayMessageTypeMap.ContainsKey(trayEgineMessage.MessageResourceKey) &&
                            CAMessageHelper.TrayMessageTypeMap[trayEgineMessage.MessageResourceKey] == MessageType.Warning)
                        {
                            bHasWarningMessage = true;
                        }
                    }
                }
            }
            return bHasWarningMessage;
        }

        /// <summary>
        /// Reading OperatingStatus first guarantees GetWarningStatus has run and set
        /// _ClosedToLimiterType before it is read below. For any status other than Warning, the
        /// result is NotSet.
        /// </summary>
        private TrayCloseToLimitMessageEnum GetCloseToLimitWarningStatus()
        {
            TrayCloseToLimitMessageEnum trayCloseToLimitMessage = TrayCloseToLimitMessageEnum.NotSet;
            if (OperatingStatus != OperatingStatus.Warning)
            { 
                return trayCloseToLimitMessage;
            }

            Dictionary<TrayCloseToLimitMessageEnum, double> diffValueDict = new Dictionary<TrayCloseToLimitMessageEnum, double>();

            // If the maximum weir load liquid point lies below the maximum operating liquid flow,
            // weir loading is the only candidate. Otherwise, each of five capacity curves is read
            // for its vapor value at MaxLiquidFlow. A curve is left out when
            // AttpsrHelper.GetYValueOfCurve returns null.
            if (_ClosedToLimiterType == ClosedToLimiterType.UpperOperationPoint)
            {
                #region Upper

                if (MaximumWeirLoadCurveLiquidFlowPoints != null &&
                    MaximumWeirLoadCurveLiquidFlowPoints.Count > 0 &&
                    MaximumWeirLoadCurveLiquidFlowPoints[0] < OperatingPointsLiquidFlow[1])
                {
                    diffValueDict.Add(TrayCloseToLimitMessageEnum.MaxWeirLoading, MaximumWeirLoadCurveLiquidFlowPoints[0]);
                }
                else
                {
                    #region Y Value by X for JetFlood
                    double? yValueOfJetFlood = AttpsrHelper.GetYValueOfCurve(JetFloodCurveLiquidFlowPoints,
                                                                    JetFloodCurveVaporFlowPoints,
                                                                    MaxLiquidFlow);
                    if (yValueOfJetFlood.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.MaxJetFlood, yValueOfJetFlood.Value);
                    }

                    #endregion

                    #region Y Value by X for DowncomerBackup

                    double? yValueOfDowncomerBackup = AttpsrHelper.GetYValueOfCurve(DowncomerBackupCurveLiquidFlowPoints,
                                                                               DowncomerBackupCurveVaporFlowPoints,
                                                                               MaxLiquidFlow);
                    if (yValueOfDowncomerBackup.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.MaxDownComerBackup, yValueOfDowncomerBackup.Value);
                    }

                    #endregion

                    #region Y Value by X for Entrainment

                    double? yValueOfEntrainment = AttpsrHelper.GetYValueOfCurve(MaximumEntrainmentCurveLiquidFlowPoints,
                                                                               MaximumEntrainmentCurveVaporFlowPoints,
                                                                               MaxLiquidFlow);
                    if (yValueOfEntrainment.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.MaxEntrainment, yValueOfEntrainment.Value);
                    }

                    #endregion

                    #region Y Value by X for MaxPressureDrop

                    double? yValueOfMaxPressureDrop = AttpsrHelper.GetYValueOfCurve(MaximumAcceptablePressureDropCurveLiquidFlowPoints,
                                                                               MaximumAcceptablePressureDropCurveVaporFlowPoints,
                                                                               MaxLiquidFlow);
                    if (yValueOfMaxPressureDrop.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.MaxPressureDrop, yValueOfMaxPressureDrop.Value);
                    }

                    #endregion

                    #region Y Value by X for UltimateCapacity

                    double? yValueOfUltimateCapacity = AttpsrHelper.GetYValueOfCurve(UltimateCapacityCurveLiquidFlowPoints,
                                                                               UltimateCapacityCurveVaporFlowPoints,
                                                                               MaxLiquidFlow);
                    if (yValueOfUltimateCapacity.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.UltimateCapacity, yValueOfUltimateCapacity.Value);
                    }

                    #endregion
                }

                // The limit with the smallest vapor value is the nearest one above the operating
                // region. For example, jet flood 40, downcomer backup 35 and entrainment 38 give
                // MaxDownComerBackup.
                if (diffValueDict.Count > 0)
                {
                    double minDiffValue = diffValueDict.First().Value;
                    trayCloseToLimitMessage = diffValueDict.First().Key;

                    foreach (var item in diffValueDict)
                    { 
                        if(item.Value < minDiffValue)
                        {
                            minDiffValue = item.Value;
                            trayCloseToLimitMessage = item.Key;
                        }
                    }
                }

                #endregion
            }

            // If MinLiquidFlow equals the first minimum weir load liquid point, as judged by
            // VariableHelper.IsDoubleEqual, minimum weir loading is the only candidate. Otherwise,
            // the weep and dump curves are read for their vapor values at MinLiquidFlow.
            if (_ClosedToLimiterType == ClosedToLimiterType.BelowOperatingPoint)
            {
                #region Below
                if (MinimumWeirLoadCurveLiquidFlowPoints != null &&
                    MinimumWeirLoadCurveLiquidFlowPoints.Count > 0 &&
                    VariableHelper.IsDoubleEqual(MinLiquidFlow, MinimumWeirLoadCurveLiquidFlowPoints[0]))
                {
                    diffValueDict.Add(TrayCloseToLimitMessageEnum.MinWeirLoading, MinLiquidFlow);
                }
                else
                {
                    #region Y Value by X for Weep Point

                    double? yValueOfWeep = AttpsrHelper.GetYValueOfCurve(WeepingCurveLiquidFlowPoints,
                                                                               WeepingCurveVaporFlowPoints,
                                                                               MinLiquidFlow);
                    if (yValueOfWeep.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.WeepPoint, yValueOfWeep.Value);
                    }

                    #endregion

                    #region Y Value by X for Dump

                    double? yValueOfDump = AttpsrHelper.GetYValueOfCurve(DumpCurveLiquidFlowPoints,
                                                                               DumpCurveVaporFlowPoints,
                                                                               MinLiquidFlow);
                    if (yValueOfDump.HasValue)
                    {
                        diffValueDict.Add(TrayCloseToLimitMessageEnum.Dump, yValueOfDump.Value);
                    }
                    #endregion
                }

                // Below the band, the largest vapor value is chosen instead. For example, weep 12
                // and dump 9 give WeepPoint.
                if (diffValueDict.Count > 0)
                {
                    double maxDiffValue = diffValueDict.First().Value;
                    trayCloseToLimitMessage = diffValueDict.First().Key;
                    foreach (var item in diffValueDict)
                    {
                        if (item.Value > maxDiffValue)
                        {
                            maxDiffValue = item.Value;
                            trayCloseToLimitMessage = item.Key;
                        }
                    }
                }

                #endregion
            }

            // Remains NotSet when neither side was recorded or no curve produced a value.
            return trayCloseToLimitMessage;
        }
    }

    /// <summary>
    /// Holds a single operating point that is created non-null at construction and can be replaced
    /// through the setter.
    /// </summary>
    public class TrayOperatingData
    {
        #region Fields

        private PointD _OperatingPoint = new PointD();
        #endregion

        public PointD OperatingPoint
        {
            get
            {
                return _OperatingPoint;
            }

            set
            {
                _OperatingPoint = value;
            }
        }
    }

    /// <summary>
    /// Drawing positions used for the diagram's enclosed area: two flags that start false and
    /// integer start and end positions that start at 0. No logic here checks that a start comes
    /// before its end.
    /// </summary>
    public class TrayEnclosedAreaLinesAndBounds
    {
        #region Fields

        private bool _DrawMaxLiquidLoad = false;
        private bool _DrawMinLiqLoad = false;
        private int _MinLiqLoadStartPoint;
        private int _CombLineStartPoint;
        private int _combLineEndPoint;
        private int _DumpLineStartPoint;
        private int _DumpLineEndPoint;
        private int _WeepLineStartPoint;
        private int _WeepLineEndPoint;
        private int _MaxLiqLoadStartPoint;
        private int _MaxLiqLoadEndPoint;
        #endregion

        public bool DrawMaxLiquidLoad
        {
            get
            {
                return _DrawMaxLiquidLoad;
            }

            set
            {
                _DrawMaxLiquidLoad = value;
            }
        }

        public bool DrawMinLiqLoad
        {
            get
            {
                return _DrawMinLiqLoad;
            }

            set
            {
                _DrawMinLiqLoad = value;
            }
        }

        public int MinLiqLoadStartPoint
        {
            get
            {
                return _MinLiqLoadStartPoint;
            }

            set
            {
                _MinLiqLoadStartPoint = value;
            }
        }

        public int CombLineStartPoint
        {
            get
            {
                return _CombLineStartPoint;
            }

            set
            {
                _CombLineStartPoint = value;
            }
        }

        public int CombLineEndPoint
        {
            get
            {
                return _combLineEndPoint;
            }

            set
            {
                _combLineEndPoint = value;
            }
        }

        public int DumpLineStartPoint
        {
            get
            {
                return _DumpLineStartPoint;
            }

            set
            {
                _DumpLineStartPoint = value;
            }
        }

        public int DumpLineEndPoint
        {
            get
            {
                return _DumpLineEndPoint;
            }

            set
            {
                _DumpLineEndPoint = value;
            }
        }

        public int WeepLineStartPoint
        {
            get
            {
                return _WeepLineStartPoint;
            }

            set
            {
                _WeepLineStartPoint = value;
            }
        }

        public int WeepLineEndPoint
        {
            get
            {
                return _WeepLineEndPoint;
            }

            set
            {
                _WeepLineEndPoint = value;
            }
        }

        public int MaxLiqLoadStartPoint
        {
            get
            {
                return _MaxLiqLoadStartPoint;
            }

            set
            {
                _MaxLiqLoadStartPoint = value;
            }
        }

        public int MaxLiqLoadEndPoint
        {
            get
            {
                return _MaxLiqLoadEndPoint;
            }

            set
            {
                _MaxLiqLoadEndPoint = value;
            }
        }
    }

    /// <summary>
    /// One section's packing diagrams, with their unit labels and summary values, gathered into a
    /// single object that can be serialized.
    /// </summary>
    public class PackingDiagramSectionData
    { 
        #region Field

        private List<PackingStageDiagram> _packingStageDiagramList = new List<PackingStageDiagram>();

        #endregion

        public string VaporUnit { get; set; }
        public string LiquidUnit { get; set; }
        public string PressureDropUnit { get; set; } 

        #region packingStageDiagram

        /// <summary>
        /// With XmlElement on a list, each item is written as its own PackingStageDiagramList
        /// element with no wrapping element around the group.
        /// </summary>
        [XmlElement("PackingStageDiagramList")]
        public List<PackingStageDiagram> PackingStageDiagramList
        {
            get
            {
                return _packingStageDiagramList;
            }
            set
            {
                _packingStageDiagramList = value;
            }
        }
        #endregion

        public double MinimumLiquidRate { get; set; }
        public double ApproximatePresDropPerHeight { get; set; }
        public bool HasPlotData { get; set; }

        /// <summary>
        /// Serializes the whole object, including every stage diagram in the list, by passing it to
        /// CADataHelper.SerializeToXml.
        /// </summary>
        public System.Xml.XmlDocument GetXmlDocument()
        {
            return CADataHelper.SerializeToXml(this);
        }
    }
}
