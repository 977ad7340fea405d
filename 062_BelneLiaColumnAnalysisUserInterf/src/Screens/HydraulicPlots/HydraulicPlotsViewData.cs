/*
 * Holds the shared state behind the hydraulic plot screens for one column configuration: stage
 * bounds, section ranges, the current stage, and per-stage diagram data with operating status for
 * tray and packing sections. UpdateHydraulicPlotsViewData must run first, because it fills the
 * section names and ranges that stage lookups and result updates read. UpdateResultData then
 * stores each section's results and indexes their diagrams by stage number. When the display unit
 * or the packing flow basis changes, flow values in stored diagrams are rescaled in place. Each
 * section's unit labels record what its numbers currently mean, so a repeated conversion does
 * nothing.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlots
{
    /// <summary>
    /// The view data to share between screens
    /// </summary>
    public class HydraulicPlotsViewData
    {
        #region properties of the IDataSource
        /// <summary>
        /// Container supplied to the constructor; each unit label and conversion resolves
        /// ISimulatorCADataProvider from it at the moment of use rather than caching the provider.
        /// </summary>
        private IUnityContainer _Container;

        /// <summary>
        /// Section results keyed by section key; UpdateResultData replaces an entry when a new
        /// result for the same key arrives, and the unit-change methods rescale the diagrams held
        /// here in place.
        /// </summary>
        private Dictionary<string, CASectionResultDataBase> _SectionsResultData = new Dictionary<string, CASectionResultDataBase>();
        public Dictionary<string, CASectionResultDataBase> SectionsResultData
        {
            get { return _SectionsResultData; }
        }

        /// <summary>
        /// Null until UpdateHydraulicPlotsViewData builds it from the section ranges, so
        /// CurrentStageType and GetCASectionRange need that call first; each update replaces it
        /// with a new dictionary.
        /// </summary>
        private Dictionary<string, CASectionRange> _SectionsRange;
        public Dictionary<string, CASectionRange> SectionsRange
        {
            get { return _SectionsRange; }
        }

        /// <summary>
        /// Font family and size start from the application settings when the object is built and
        /// change only through the setters.
        /// </summary>
        private string _legendFont = Settings.Default.FontFamily;
        public string LegendFont
        {
            get { return _legendFont; }
            set { _legendFont = value; }
        }

        private int _LegendFontSize = Settings.Default.legendFontSize;
        public int LegendFontSize
        {
            get { return _LegendFontSize; }
            set { _LegendFontSize = value; }
        }

        private bool _ShowHydraulicLegend;
        public bool ShowHydraulicLegend
        {
            get { return _ShowHydraulicLegend; }
            set { _ShowHydraulicLegend = value; }
        }

        public IList<CAStageForPlot> StagesForPlot { get; set; }

        /// <summary>
        /// Operating status per stage number, merged from the results of every section; a stage
        /// reported again overwrites its earlier status.
        /// </summary>
        private Dictionary<int, OperatingStatus> _TrayOperatingPointRegionStatus = new Dictionary<int, OperatingStatus>();
        /// <summary>
        /// all the operating tray operating region status
        /// </summary>
        public Dictionary<int, OperatingStatus> TrayOperatingPointRegionStatus
        {
            get { return _TrayOperatingPointRegionStatus; }
        }

        /// <summary>
        /// Holds the very list passed to UpdateHydraulicPlotsViewData; UpdateResultData drops
        /// results whose section key is not in it.
        /// </summary>
        private List<string> _SectionNames;
        /// <summary>
        /// All the section names
        /// </summary>
        public List<string> SectionKeys
        {
            get { return _SectionNames; }
        }

        private string _FullColumnName;
        /// <summary>
        /// The full column name
        /// </summary>
        public string FullColumnName
        {
            get { return _FullColumnName; }
        }

        /// <summary>
        /// When false, stages are shown bottom-up and GetDisplayStageNumber mirrors internal
        /// numbers across the stage range.
        /// </summary>
        private bool _IsTopDownNumbering;
        /// <summary>
        /// Column numbering
        /// </summary>
        public bool IsTopDownNumbering
        {
            get { return _IsTopDownNumbering; }
        }

        private IList<CADataType.CAStream> _feeds;
        /// <summary>
        /// Feed names and their stage numbers
        /// </summary>
        public IList<CADataType.CAStream> Feeds
        {
            get { return _feeds; }
        }

        private IList<CADataType.CAStream> _products;
        /// <summary>
        /// Products names and their stage numbers
        /// </summary>
        public IList<CADataType.CAStream> Products
        {
            get { return _products; }
        }
        #endregion - IDataSource

        /// <summary>
        /// RefreshEvent fires from UpdateHydraulicPlotsViewData; CurrentStageChangedEvent fires
        /// from the CurrentStage setter only when the value actually differs.
        /// </summary>
        internal event EventHandler RefreshEvent;
        internal event EventHandler CurrentStageChangedEvent;

        /// <summary>
        /// Empties the result collections, the section ranges and the feed and product lists.
        /// Section names, stage bounds, the current stage and StagesForPlot are left as they are.
        /// </summary>
        internal void ClearResults()
        {
            if (_AllTrayDiagramData != null)
            {
                _AllTrayDiagramData.Clear();
            }

            if (_SectionsResultData != null)
            {
                _SectionsResultData.Clear();
            }

            if (_TrayOperatingPointRegionStatus != null)
            {
                _TrayOperatingPointRegionStatus.Clear();
            }

            if (_SectionsRange != null)
            {
                _SectionsRange.Clear();
            }

            if (_feeds != null)
            {
                _feeds.Clear();
            }

            if (_products != null)
            {
                _products.Clear();
            }
        }

        /// <summary>
        /// Diagram per stage number for both kinds of section. Tray sections store DiagramTray
        /// objects and packing sections store PackingStageDiagram objects, so readers pick the type
        /// with an as cast.
        /// </summary>
        private Dictionary<int, DiagramBase> _AllTrayDiagramData = new Dictionary<int, DiagramBase>();

        internal Dictionary<int, DiagramBase> AllTrayDiagramData
        {
            get { return _AllTrayDiagramData; }
        }

        internal DiagramTray TrayDiagramData
        {
            get
            {
                // The as cast yields null when the current stage holds the other kind of diagram,
                // so for a stage with data only one of TrayDiagramData and PackingDiagramData is
                // non-null.
                if (_AllTrayDiagramData.ContainsKey(_CurrentStage))
                {
                    return _AllTrayDiagramData[CurrentStage] as DiagramTray;
                }
                else
                {
                    return null;
                }
            }
        }

        internal PackingStageDiagram PackingDiagramData
        {
            get
            {
                // Packing counterpart of TrayDiagramData; a stage with no stored diagram also
                // gives null.
                if (_AllTrayDiagramData.ContainsKey(_CurrentStage))
                {
                    return _AllTrayDiagramData[CurrentStage] as PackingStageDiagram;
                }
                else
                {
                    return null;
                }
            }
        }

        public StageType CurrentStageType
        {
            get
            {
                CASectionRange sectionRange = null;

                // Takes the first range in enumeration order whose inclusive bounds hold the
                // current stage. With ranges 2–4 and 5–8, stage 5 gives the second range's type; a
                // stage outside every range gives StageType.None.
                foreach (KeyValuePair<string, CASectionRange> aSectionRange in SectionsRange)
                {
                    if (CurrentStage >= aSectionRange.Value.StartStageNumber && CurrentStage <= aSectionRange.Value.EndStageNumber)
                    {
                        sectionRange = aSectionRange.Value;
                        break;
                    }
                }

                if (sectionRange != null)
                {
                    return sectionRange.StageType;
                }

                return StageType.None;
            }
        }

        /// <summary>
        /// Same inclusive search as CurrentStageType, for any stage number; returns null when no
        /// range contains it.
        /// </summary>
        public CASectionRange GetCASectionRange(int stageNumber)
        {
            CASectionRange sectionRange = null;

            foreach (KeyValuePair<string, CASectionRange> aSectionRange in SectionsRange)
            {
                if (stageNumber >= aSectionRange.Value.StartStageNumber && stageNumber <= aSectionRange.Value.EndStageNumber)
                {
                    sectionRange = aSectionRange.Value;
                    break;
                }
            }

            return sectionRange;
        }

        private int _CurrentStage = -1;
        public int CurrentStage
        {
            get
            {
                return _CurrentStage;
            }
            set
            {
                // Setting the same value raises nothing, so handlers run once per real change.
                if (_CurrentStage != value)
                {
                    _CurrentStage = value;

                    if (CurrentStageChangedEvent != null)
                    {
                        CurrentStageChangedEvent(this, new EventArgs());
                    }
                }
            }
        }

        public string DisplayStageString
        {
            get
            {
                // Converts the internal current stage to its displayed number; with bottom-up
                // numbering over stages 2 to 8 and current stage 3, this gives "7".
                return GetDisplayStageNumber(_CurrentStage).ToString();
            }
        }

        /// <summary>
        /// The defaults 2 and 8 apply until UpdateHydraulicPlotsViewData copies the column's own
        /// bounds.
        /// </summary>
        private int _StartStage = 2;
        public int StartStage
        {
            get
            {
                return _StartStage;
            }
            set
            {
                _StartStage = value;
            }
        }

        private int _Endtage = 8;
        public int EndStage
        {
            get
            {
                return _Endtage;
            }
            set
            {
                _Endtage = value;
            }
        }

        public int StagesCount
        {
            // Inclusive count of stages; with start 2 and end 8 this is 8 − 2 + 1 = 7, matching
            // the entries InitializeStageSectionInfo creates.
            get { return (EndStage - StartStage) + 1; }
        }

        public SectionViewInfo SectionViewInfo { get; set; }

        public LiquidBasisEnum TrayLiquidBasis { get; set; }

        private QuantityTypeEnum _QuantityTypeLiquid;
        public QuantityTypeEnum QuantityTypeLiquid
        {
            get
            {
                return _QuantityTypeLiquid;
            }
            set
            {
                _QuantityTypeLiquid = value;
            }
        }

        public VapordBasisEnum TrayVapordBasis { get; set; }

        private QuantityTypeEnum _QuantityTypeVapor;
        public QuantityTypeEnum QuantityTypeVapor
        {
            get
            {
                return _QuantityTypeVapor;
            }
            set
            {
                _QuantityTypeVapor = value;
            }
        }


        /// <summary>
        /// Packing flow quantities start as mass flow rate. The packing conversions read these to
        /// learn which basis the stored numbers are in before moving them to a new one.
        /// </summary>
        private QuantityTypeEnum _PackQuantityTypeLiquid = QuantityTypeEnum.FlowRateMass;
        public QuantityTypeEnum PackingQuantityTypeLiquid
        {
            get
            {
                return _PackQuantityTypeLiquid;
            }
            set
            {
                _PackQuantityTypeLiquid = value;
            }
        }

        private QuantityTypeEnum _PackQuantityTypeVapor = QuantityTypeEnum.FlowRateMass;
        public QuantityTypeEnum PackingQuantityTypeVapor
        {
            get
            {
                return _PackQuantityTypeVapor;
            }
            set
            {
                _PackQuantityTypeVapor = value;
            }
        }

        public string PackUnitLableVapor
        {
            get
            {
                // Display unit for the current packing vapor quantity type, or an empty string
                // when the container resolves no provider; the label properties below follow the
                // same pattern for their own quantity types.
                var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
                if (simulatorCADataProvider != null)
                {
                    return simulatorCADataProvider.GetDisplayUnit(PackingQuantityTypeVapor);
                }
                return string.Empty;
            }
        }

        public string PackPressureDropUnit
        {
            get
            {
                var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
                if (simulatorCADataProvider != null)
                {
                    // The pressure-drop label always uses the fixed SmallPressureDropDivideHeight
                    // quantity type, whatever flow bases are chosen.
                    return simulatorCADataProvider.GetDisplayUnit(QuantityTypeEnum.SmallPressureDropDivideHeight);
                }
                return string.Empty;
            }
        }

        public string PackUnitLableLiquid
        {
            get
            {
                var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
                if (simulatorCADataProvider != null)
                {
                    return simulatorCADataProvider.GetDisplayUnit(PackingQuantityTypeLiquid);
                }
                return string.Empty;
            }
        }

        public string UnitLableVapor
        {
            get
            {
                var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
                if (simulatorCADataProvider != null)
                {
                    return simulatorCADataProvider.GetDisplayUnit(QuantityTypeVapor);
                }
                return string.Empty;            
            }
        }

        public string UnitLableLiquid
        {
            get
            {
                var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
                if (simulatorCADataProvider != null)
                {
                    return simulatorCADataProvider.GetDisplayUnit(QuantityTypeLiquid);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// With bottom-up numbering, a stage is mirrored across the range: display = StartStage +
        /// EndStage − stage. With stages 2 to 8, stage 2 shows as 8 and stage 5 as 5. Top-down
        /// numbering returns the number unchanged.
        /// </summary>
        public int GetDisplayStageNumber(int stageNumber)
        {
            if(_IsTopDownNumbering)
            {
                return stageNumber;
            }
            return StartStage + EndStage - stageNumber;
        }

        /// <summary>
        /// Inverse of GetDisplayStageNumber. The mirror formula is its own inverse, so with stages
        /// 2 to 8 display 7 maps back to internal 3.
        /// </summary>
        public int GetInternalStageNumber(int stageNumber)
        {
            if (!_IsTopDownNumbering)
            {
                return StartStage + EndStage - stageNumber;
            }
            return stageNumber;
        }


        public string ConfigOptionKey { get; set; }

        internal HydraulicPlotsViewData(IUnityContainer container, string sConfigOptionKey)
        {
            // With no container the object keeps every default, including a null ConfigOptionKey
            // and an unset _Container.
            if (container == null)
            {
                return;
            }

            _Container = container;
            ConfigOptionKey = sConfigOptionKey;
            // The flow basis registered for this configuration key seeds the tray liquid and vapor
            // quantity types; when there is no entry, a default-constructed CAHydraulicFlowBasis
            // is used instead.
            var thePrivateColumnAnalyzerViewModel = _Container.Resolve<IColumnAnalyzerModel>() as ColumnAnalyzerModel;
            if (thePrivateColumnAnalyzerViewModel != null)
            {
                CAHydraulicFlowBasis flowBasis = thePrivateColumnAnalyzerViewModel.ColumnInternalRegistered.GetCAHydraulicFlowBasis(sConfigOptionKey);
                if(flowBasis == null)
                {
                    flowBasis = new CAHydraulicFlowBasis();
                }
                SetLiquidBasis(flowBasis.SDLiquidBasis);
                SetVaporBasis(flowBasis.SDVaporBasis);
            }
        }

        /// <summary>
        /// Builds one plot entry per stage from StartStage to EndStage inclusive and attaches the
        /// first section range containing it; a stage in no range keeps a null SectionInfo.
        /// </summary>
        private void InitializeStageSectionInfo()
        {
            StagesForPlot = new List<CAStageForPlot>();
            for (int i = StartStage; i <= EndStage; i++)
            {
                CAStageForPlot aCAStageForPlot = new CAStageForPlot();
                aCAStageForPlot.StageNumber = i;
                StagesForPlot.Add(aCAStageForPlot);

                foreach (KeyValuePair<string, CASectionRange> aSectionRange in SectionsRange)
                {
                    if (aCAStageForPlot.StageNumber >= aSectionRange.Value.StartStageNumber && aCAStageForPlot.StageNumber <= aSectionRange.Value.EndStageNumber)
                    {
                        aCAStageForPlot.SectionInfo = aSectionRange.Value;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the column layout: section names, numbering direction, ranges, stage bounds,
        /// current stage, feeds and products. Missing column data, or a null or empty section or
        /// range list, leaves the previous layout untouched.
        /// </summary>
        internal void UpdateHydraulicPlotsViewData(ColumnInternalsData colOptionData, List<string> sectons, IList<CASectionRange> sectionsRange, SectionViewInfo sectionViewInfo, int savedStageNumber)
        {
            if (colOptionData == null || sectons == null || sectons.Count == 0
                || sectionsRange == null || sectionsRange.Count == 0)
            {
                return;
            }

            _SectionNames = sectons;
            _FullColumnName = colOptionData.FullColumnName;
            _IsTopDownNumbering = colOptionData.IsTopDownNumbering;
            _SectionsRange = new Dictionary<string, CASectionRange>();

            foreach (CASectionRange aSecRange in sectionsRange)
            {
                // Dictionary.Add throws if two ranges share a SectionKey.
                _SectionsRange.Add(aSecRange.SectionKey, aSecRange);
            }

            _StartStage = colOptionData.StartStageNumber;
            // A saved stage is kept only when it is at or above the start stage; otherwise the
            // start is used, so with start 2 a saved 0 or the initial -1 becomes 2. The field is
            // written directly, so CurrentStageChangedEvent does not fire here.
            if (savedStageNumber >= _StartStage)
            {
                _CurrentStage = savedStageNumber;
            }
            else
            {
                _CurrentStage = _StartStage;
            }
            _Endtage = colOptionData.EndStageNumber;
            SectionViewInfo = sectionViewInfo;
            _feeds = colOptionData.Feeds;
            _products = colOptionData.Products;

            // RefreshEvent is raised before InitializeStageSectionInfo runs, so handlers that read
            // StagesForPlot during the event still see the list from the previous update, or null
            // on the first one.
            if (RefreshEvent != null)
            {
                RefreshEvent(this, new EventArgs());
            }

            InitializeStageSectionInfo();
        }

        /// <summary>
        /// Stores one section's results when its key is among the known section names; results of
        /// any other type, or with an unknown key, are dropped. UpdateHydraulicPlotsViewData must
        /// have run first, because the key check reads the section name list.
        /// </summary>
        internal void UpdateResultData(CAResultUpdateEventArgs args)
        {
            if (args.CAResultData == null)
            {
                return;
            }

            if (args.CAResultData is TraySectionResultData)
            {
                TraySectionResultData traySectionResultData = args.CAResultData as TraySectionResultData;
                if (_SectionNames.Contains(args.SectionKey))
                {
                    // Diagrams and statuses are merged by stage number, so results from several
                    // sections accumulate and a later result for the same stages overwrites the
                    // earlier entries.
                    _SectionsResultData[args.SectionKey] = traySectionResultData;

                    foreach (var aTrayDiagramData in traySectionResultData.DiagramSectionData.Trays)
                    {
                        _AllTrayDiagramData[aTrayDiagramData.StageNumber] = aTrayDiagramData;
                    }

                    foreach (var item in GetOperatingPointStatus(traySectionResultData.DiagramSectionData))
                    {
                        _TrayOperatingPointRegionStatus[item.Key] = item.Value;
                    }

                    // Tray diagrams are brought into the current display units as soon as they
                    // arrive. Packing diagrams are not converted on this path and keep their
                    // incoming units until a unit or basis change rescales them.
                    ConvertDiagramDataValuesToCurrentUnitSet(args.SectionKey);
                }
            }
            else if (args.CAResultData is CAPackingSectionResults)
            {
                CAPackingSectionResults packingSectionResultData = args.CAResultData as CAPackingSectionResults;
                if (_SectionNames.Contains(args.SectionKey))
                {
                    _SectionsResultData[args.SectionKey] = packingSectionResultData;

                    foreach (var aDiagramData in packingSectionResultData.PackingDiagramSectionData.PackingStageDiagramList)
                    {
                        _AllTrayDiagramData[aDiagramData.StageNumber] = aDiagramData;
                    }

                    foreach (var item in SetPackingOperatingStatus(packingSectionResultData.PackingDiagramSectionData))
                    {
                        _TrayOperatingPointRegionStatus[item.Key] = item.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Get the StageNumber and stage opration status for all the trays in the current diagram section data
        /// </summary>
        /// <param name="diagramSectionData"></param>
        /// <returns></returns>
        private Dictionary<int, OperatingStatus> GetOperatingPointStatus(DiagramSectionData diagramSectionData)
        {
            // Dictionary.Add throws if one section's diagram lists the same stage twice;
            // duplicates across sections are settled by the caller's indexer assignment instead.
            Dictionary<int, OperatingStatus> trayOperatingStatusDic = new Dictionary<int, OperatingStatus>();
            foreach (var aTray in diagramSectionData.Trays)
            {
                trayOperatingStatusDic.Add(aTray.StageNumber, aTray.ReturnData.OperatingStatus);
            }

            return trayOperatingStatusDic;
        }

        /// <summary>
        /// Get the StageNumber and stage opration status for all the trays in the current packing diagram section data
        /// </summary>
        /// <param name="packingDiagramSectionData"></param>
        /// <returns></returns>
        private Dictionary<int, OperatingStatus> SetPackingOperatingStatus(PackingDiagramSectionData packingDiagramSectionData)
        {
            // Builds the same stage-to-status map as GetOperatingPointStatus, from packing stage
            // diagrams.
            Dictionary<int, OperatingStatus> trayOperatingStatusDic = new Dictionary<int, OperatingStatus>();
            foreach (var aTray in packingDiagramSectionData.PackingStageDiagramList)
            {
                trayOperatingStatusDic.Add(aTray.StageNumber, aTray.ReturnData.OperatingStatus);
            }

            return trayOperatingStatusDic;
        }

        internal CASectionResultDataBase GetSecResultOfCurrentStage()
        {
            CASectionResultDataBase secResultDataBase = null;
            // Returns the first stored section result whose start and end stage numbers bracket
            // the current stage, or null if none does. Both nullable bounds must hold values,
            // since .Value throws otherwise.
            foreach (KeyValuePair<string, CASectionResultDataBase> aSecResultData in _SectionsResultData)
            {
                if(CurrentStage >= aSecResultData.Value.StartStageNumber.Value && CurrentStage <= aSecResultData.Value.EndtStageNumber.Value)
                {
                    secResultDataBase = aSecResultData.Value;
                    break;
                }
            }

            return secResultDataBase;
        }

        #region liquid and vapor basis update
        /// <summary>
        /// Maps the tray liquid basis to its quantity type, which drives UnitLableLiquid and so the
        /// next tray unit conversion; values already stored are not rescaled here.
        /// </summary>
        internal void SetLiquidBasis(LiquidBasisEnum liquidBasis)
        {
            QuantityTypeLiquid = VariableHelper.GetLiquidBasis(liquidBasis);
            TrayLiquidBasis = liquidBasis;
        }

        internal void SetVaporBasis(VapordBasisEnum vapordBasis)
        {
            QuantityTypeVapor = VariableHelper.GetVaporBasis(vapordBasis);
            TrayVapordBasis = vapordBasis;
        }

        internal bool SetPackingLiquidBasis(PackingLiquidBasisEnum liquidBasis)
        {
            // The previous bases are read from the quantity types before those are replaced,
            // because the conversion needs both the old and the new basis.
            var preLiquidBasis = VariableHelper.GetPackingLiquidBasisEnum(PackingQuantityTypeLiquid);
            var preVaporBasis = VariableHelper.GetPackingVaporBasisEnum(PackingQuantityTypeVapor);

            // Passing the previous vapor basis as both old and new leaves vapor values as they
            // are, so only liquid is converted. This must run before PackingQuantityTypeLiquid
            // changes, because the back-to-SI step uses the current quantity types to find the
            // stored values' units.
            var diagramBaseDataChanged = DoConvertPackingBasis(preLiquidBasis, liquidBasis, preVaporBasis, preVaporBasis);

            PackingQuantityTypeLiquid = VariableHelper.GetPackingLiquidBasis(liquidBasis);
            // Moves the SI values left by the basis conversion into the display units of the new
            // basis. Its result is discarded; the method reports only whether a basis conversion
            // happened.
            UpdatePlotDataWhenUnitChanged();
            return diagramBaseDataChanged;
        }
        internal bool SetPackingVaporBasis(PackingVapordBasisEnum vapordBasis)
        {
            var preLiquidBasis = VariableHelper.GetPackingLiquidBasisEnum(PackingQuantityTypeLiquid);
            var preVaporBasis = VariableHelper.GetPackingVaporBasisEnum(PackingQuantityTypeVapor);

            // Liquid is passed unchanged as both old and new, so only vapor values are converted.
            var diagramBaseDataChanged = DoConvertPackingBasis(preLiquidBasis,preLiquidBasis,preVaporBasis,vapordBasis);

            PackingQuantityTypeVapor = VariableHelper.GetPackingVaporBasis(vapordBasis);
            UpdatePlotDataWhenUnitChanged();
            return diagramBaseDataChanged;
        }

        /// <summary>
        /// Treats incoming section data as mass flow already in SI units, so it skips the
        /// back-to-SI step (needConvertToSI is false). Both packing quantity types are reassigned
        /// here to the new bases.
        /// </summary>
        internal void UpdatePackingBasis(PackingDiagramSectionData dsecdata, PackingLiquidBasisEnum liquidBasis, PackingVapordBasisEnum vapordBasis)
        {

            // Both previous bases are taken as mass flow because the incoming data is treated as
            // mass flow. If both new bases are mass as well, ConvertPackingBasis does nothing and
            // the data keeps its labels.
            var preVaporBasis = VariableHelper.GetPackingVaporBasisEnum(QuantityTypeEnum.FlowRateMass);
            var preLiquidBasis = VariableHelper.GetPackingLiquidBasisEnum(QuantityTypeEnum.FlowRateMass);

            var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();

            ConvertPackingBasis(simulatorCADataProvider, dsecdata, preLiquidBasis, liquidBasis, preVaporBasis, vapordBasis,false);

            PackingQuantityTypeLiquid = VariableHelper.GetPackingLiquidBasis(liquidBasis);
            PackingQuantityTypeVapor = VariableHelper.GetPackingVaporBasis(vapordBasis);
            UpdatePlotDataWhenUnitChanged();
        }

        /// <summary>
        /// Finds the result whose own SectionKey matches and rescales its tray diagrams. The direct
        /// cast depends on that entry being tray data, as it is when UpdateResultData has just
        /// stored it.
        /// </summary>
        private void ConvertDiagramDataValuesToCurrentUnitSet(string sectionKey)
        {
            var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            if (SectionsResultData == null || SectionsResultData.Count == 0 || simulatorCADataProvider == null)
            {
                return;
            }

            foreach (KeyValuePair<string, CASectionResultDataBase> aSectionResultData in SectionsResultData)
            {
                if (aSectionResultData.Value.SectionKey.Equals(sectionKey))
                {
                    DiagramSectionData dsecdata = (((TraySectionResultData)aSectionResultData.Value).DiagramSectionData);
                    ConvertTraySectionDiagramDataUnit(simulatorCADataProvider, dsecdata);
                    return;
                }
            }
        }

        private bool ConvertTraySectionDiagramDataUnit(ISimulatorCADataProvider simulatorCADataProvider, DiagramSectionData dsecdata)
        {
            // A section's unit labels record what units its numbers are in. When both already
            // equal the display units nothing is rescaled, so repeat calls never scale twice.
            if (dsecdata.LiquidUnit.Equals(UnitLableLiquid) && dsecdata.VaporUnit.Equals(UnitLableVapor))
            {
                return false;
            }

            double liquiadConvertFactor = 1.0;
            double vaporConvertFactor = 1.0;

            // Converting the quantity 1 from the stored unit to the display unit yields a
            // multiplier for every value of that kind. The label is updated right after, so the
            // section stays consistent with its numbers.
            liquiadConvertFactor = simulatorCADataProvider.ConvertUnit(QuantityTypeLiquid, 1, dsecdata.LiquidUnit, UnitLableLiquid);
            dsecdata.LiquidUnit = UnitLableLiquid;

            vaporConvertFactor = simulatorCADataProvider.ConvertUnit(QuantityTypeVapor, 1, dsecdata.VaporUnit, UnitLableVapor);
            dsecdata.VaporUnit = UnitLableVapor;

            foreach (DiagramTray aTray in dsecdata.Trays)
            {
                aTray.ConvertValueToCurrentUnitSet(liquiadConvertFactor, vaporConvertFactor);
            }
            return true;
        }

        private bool ConvertPackingSectionDiagramDataUnit(ISimulatorCADataProvider simulatorCADataProvider, PackingDiagramSectionData dsecdata)
        {
            // Packing sections also carry a pressure-drop unit, so all three labels must match the
            // display units for the rescale to be skipped; the pressure-drop label is read once
            // and reused.
            var pressUnit = PackPressureDropUnit;
            if (dsecdata.LiquidUnit.Equals(PackUnitLableLiquid) && dsecdata.VaporUnit.Equals(PackUnitLableVapor) && dsecdata.PressureDropUnit.Equals(pressUnit))
            {
                return false;
            }

            double liquiadConvertFactor = 1.0;
            double vaporConvertFactor = 1.0;
            double pressDropConvertFactor = 1.0;

            liquiadConvertFactor = simulatorCADataProvider.ConvertUnit(PackingQuantityTypeLiquid, 1, dsecdata.LiquidUnit, PackUnitLableLiquid);
            dsecdata.LiquidUnit = PackUnitLableLiquid;

            vaporConvertFactor = simulatorCADataProvider.ConvertUnit(PackingQuantityTypeVapor, 1, dsecdata.VaporUnit, PackUnitLableVapor);
            dsecdata.VaporUnit = PackUnitLableVapor;

            pressDropConvertFactor = simulatorCADataProvider.ConvertUnit(QuantityTypeEnum.PressureDropDivideHeight, 1, dsecdata.PressureDropUnit, pressUnit);
            dsecdata.PressureDropUnit = pressUnit;

            foreach (var aTray in dsecdata.PackingStageDiagramList)
            {
                aTray.ConvertValueToCurrentUnitSet(liquiadConvertFactor, vaporConvertFactor, pressDropConvertFactor);
            }
            return true;
        }

        /// <summary>
        /// Rescales every stored section, tray or packing, into the current display units and
        /// reports whether any section actually changed.
        /// </summary>
        internal bool UpdatePlotDataWhenUnitChanged() 
        {
            bool diagramBaseDataChanged = false;
            var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            if (SectionsResultData == null || SectionsResultData.Count == 0 || simulatorCADataProvider == null)
            {
                return diagramBaseDataChanged;
            }

            foreach (KeyValuePair<string, CASectionResultDataBase> aSectionResultData in SectionsResultData)
            {
                if(aSectionResultData.Value is TraySectionResultData)
                {
                    DiagramSectionData dsecdata = (((TraySectionResultData)aSectionResultData.Value).DiagramSectionData);
                    var changed = ConvertTraySectionDiagramDataUnit(simulatorCADataProvider, dsecdata);
                    if(!diagramBaseDataChanged && changed)
                    {
                        diagramBaseDataChanged = true;
                    }
                }
                else if (aSectionResultData.Value is CAPackingSectionResults)
                {
                    PackingDiagramSectionData dsecdata = (((CAPackingSectionResults)aSectionResultData.Value).PackingDiagramSectionData);
                    var changed = ConvertPackingSectionDiagramDataUnit(simulatorCADataProvider, dsecdata);
                    if (!diagramBaseDataChanged && changed)
                    {
                        diagramBaseDataChanged = true;
                    }
                }
            }

            return diagramBaseDataChanged;
        }

        /// <summary>
        /// Applies a basis change to each packing section and skips tray sections. Returns true
        /// when at least one section was converted, and false when there are no results or no
        /// provider.
        /// </summary>
        internal bool DoConvertPackingBasis(PackingLiquidBasisEnum lquidPre, PackingLiquidBasisEnum liquidNew, PackingVapordBasisEnum vaporPre, PackingVapordBasisEnum vaporNew)
        {
            bool diagramBaseDataChanged = false;
            var simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            if (SectionsResultData == null || SectionsResultData.Count == 0 || simulatorCADataProvider == null)
            {
                return diagramBaseDataChanged;
            }

            foreach (KeyValuePair<string, CASectionResultDataBase> aSectionResultData in SectionsResultData)
            {
                if (aSectionResultData.Value is CAPackingSectionResults)
                {
                    PackingDiagramSectionData dsecdata = (((CAPackingSectionResults)aSectionResultData.Value).PackingDiagramSectionData);
                    var changed = ConvertPackingBasis(simulatorCADataProvider, dsecdata, lquidPre, liquidNew, vaporPre, vaporNew);

                    if (!diagramBaseDataChanged && changed)
                    {
                        diagramBaseDataChanged = true;
                    }
                }
            }

            return diagramBaseDataChanged;
        }

        private bool ConvertPackingBasis(ISimulatorCADataProvider simulatorCADataProvider, PackingDiagramSectionData dsecdata,
            PackingLiquidBasisEnum lquidPre, PackingLiquidBasisEnum liquidNew, 
            PackingVapordBasisEnum vaporPre, PackingVapordBasisEnum vaporNew, bool needConvertToSI = true)
        {
            // When neither basis changes there is nothing to do, and the section's units stay as
            // they were.
            if (lquidPre == liquidNew && vaporPre == vaporNew)
            {
                return false;
            }

            // Basis coefficients apply to SI values, so values stored in display units are first
            // brought back to SI using the current packing quantity types.
            if (needConvertToSI)
            {
                ConvertPackingSectionDiagramDataUnitBackToSI(simulatorCADataProvider, dsecdata);
            }

            // Each stage has its own coefficients, so the factors are computed per stage. The
            // coefficients convert mass flow to volume flow and mass flow to superficial velocity;
            // the other moves divide by them or combine them.
            foreach (var aTray in dsecdata.PackingStageDiagramList)
            {
                double liquiadConvertFactor = 1.0;
                double vaporConvertFactor = 1.0;

                //liquad
                if (lquidPre != liquidNew)
                {
                    if (lquidPre == PackingLiquidBasisEnum.MassBasisLiquidFlow)
                    {
                        if (liquidNew == PackingLiquidBasisEnum.FlowBasisLiquidVolume)
                        {
                            liquiadConvertFactor = aTray.ReturnData.LiquidFlowToVolFluxCoef;
                        }
                        else if (liquidNew == PackingLiquidBasisEnum.CLLiquidSuperficialVelocity)
                        {
                            liquiadConvertFactor = aTray.ReturnData.LiquidFlowToVolFluxPerAreaCoef;
                        }
                    }
                    else if (lquidPre == PackingLiquidBasisEnum.FlowBasisLiquidVolume)
                    {
                        if (liquidNew == PackingLiquidBasisEnum.MassBasisLiquidFlow)
                        {
                            liquiadConvertFactor = 1 / aTray.ReturnData.LiquidFlowToVolFluxCoef;
                        }
                        else if (liquidNew == PackingLiquidBasisEnum.CLLiquidSuperficialVelocity)
                        {
                            // Volume to velocity divides out the volume coefficient and applies
                            // the velocity one: with coefficients 0.002 and 0.0005 the factor is
                            // 0.0005 / 0.002 = 0.25.
                            liquiadConvertFactor = 1 / aTray.ReturnData.LiquidFlowToVolFluxCoef * aTray.ReturnData.LiquidFlowToVolFluxPerAreaCoef;
                        }
                    }
                    else if (lquidPre == PackingLiquidBasisEnum.CLLiquidSuperficialVelocity)
                    {
                        if (liquidNew == PackingLiquidBasisEnum.FlowBasisLiquidVolume)
                        {
                            // Velocity to volume is the reverse move; with the same coefficients
                            // the factor is 0.002 / 0.0005 = 4.
                            liquiadConvertFactor = 1 / aTray.ReturnData.LiquidFlowToVolFluxPerAreaCoef * aTray.ReturnData.LiquidFlowToVolFluxCoef;
                        }
                        else if (liquidNew == PackingLiquidBasisEnum.MassBasisLiquidFlow)
                        {
                            liquiadConvertFactor = 1 / aTray.ReturnData.LiquidFlowToVolFluxPerAreaCoef;
                        }
                    }
                }

                // Vapor follows the same table as liquid, using its own coefficients; a side whose
                // basis is unchanged keeps the factor 1.0.
                if (vaporPre != vaporNew)
                {
                    //vapor
                    if (vaporPre == PackingVapordBasisEnum.MassBasisVaporFlow)
                    {
                        if (vaporNew == PackingVapordBasisEnum.FlowBasisVaporVolume)
                        {
                            vaporConvertFactor = aTray.ReturnData.VaporFlowToVolFluxCoef;
                        }
                        else if (vaporNew == PackingVapordBasisEnum.CsDensityCorrectedVaporSuperficialVelocity)
                        {
                            vaporConvertFactor = aTray.ReturnData.VaporFlowToVolFluxPerAreaCoef;
                        }
                    }
                    else if (vaporPre == PackingVapordBasisEnum.FlowBasisVaporVolume)
                    {
                        if (vaporNew == PackingVapordBasisEnum.MassBasisVaporFlow)
                        {
                            vaporConvertFactor = 1 / aTray.ReturnData.VaporFlowToVolFluxCoef;
                        }
                        else if (vaporNew == PackingVapordBasisEnum.CsDensityCorrectedVaporSuperficialVelocity)
                        {
                            vaporConvertFactor = 1 / aTray.ReturnData.VaporFlowToVolFluxCoef * aTray.ReturnData.VaporFlowToVolFluxPerAreaCoef;
                        }
                    }
                    else if (vaporPre == PackingVapordBasisEnum.CsDensityCorrectedVaporSuperficialVelocity)
                    {
                        if (vaporNew == PackingVapordBasisEnum.FlowBasisVaporVolume)
                        {
                            vaporConvertFactor = 1 / aTray.ReturnData.VaporFlowToVolFluxPerAreaCoef * aTray.ReturnData.VaporFlowToVolFluxCoef;
                        }
                        else if (vaporNew == PackingVapordBasisEnum.MassBasisVaporFlow)
                        {
                            vaporConvertFactor = 1 / aTray.ReturnData.VaporFlowToVolFluxPerAreaCoef;
                        }
                    }
                }

                // Rescales flow values only; pressure drop is left as it is, still in SI after the
                // back-to-SI step.
                aTray.ConvertValueToCurrentBasis(liquiadConvertFactor, vaporConvertFactor);
            }

            // The values are now in SI units of the new basis, so the labels are set to those
            // units. A later UpdatePlotDataWhenUnitChanged then finds the labels differ from the
            // display units and converts the values.
            QuantityTypeEnum vaporType = VariableHelper.GetPackingVaporBasis(vaporNew);
            QuantityTypeEnum liquidType = VariableHelper.GetPackingLiquidBasis(liquidNew);

            //get the SI unit type
            var liquidUnit = simulatorCADataProvider.GetSIUnit(liquidType);
            var vaporUnit = simulatorCADataProvider.GetSIUnit(vaporType);

            dsecdata.LiquidUnit = liquidUnit;
            dsecdata.VaporUnit = vaporUnit;

            return true;
        }

        /// <summary>
        /// Reverses the display-unit conversion. It converts the stored values to the SI units of
        /// the current packing quantity types and of pressure drop, and does nothing when the
        /// labels already show SI units.
        /// </summary>
        private bool ConvertPackingSectionDiagramDataUnitBackToSI(ISimulatorCADataProvider simulatorCADataProvider, PackingDiagramSectionData dsecdata)
        {
            if (simulatorCADataProvider == null)
            {
                return false;
            }

            //get the SI unit type
            var liquidUnit = simulatorCADataProvider.GetSIUnit(PackingQuantityTypeLiquid);
            var vaporUnit =  simulatorCADataProvider.GetSIUnit(PackingQuantityTypeVapor);
            var pressDropUnit = simulatorCADataProvider.GetSIUnit(QuantityTypeEnum.PressureDropDivideHeight);

            if (dsecdata.LiquidUnit.Equals(liquidUnit) && dsecdata.VaporUnit.Equals(vaporUnit) && dsecdata.PressureDropUnit.Equals(pressDropUnit))
            {
                return false;
            }

            double liquiadConvertFactor = 1.0;
            double vaporConvertFactor = 1.0;
            double pressDropConvertFactor = 1.0;

            liquiadConvertFactor = simulatorCADataProvider.ConvertUnit(PackingQuantityTypeLiquid, 1, dsecdata.LiquidUnit, liquidUnit);
            dsecdata.LiquidUnit = liquidUnit;

            vaporConvertFactor = simulatorCADataProvider.ConvertUnit(PackingQuantityTypeVapor, 1, dsecdata.VaporUnit, vaporUnit);
            dsecdata.VaporUnit = vaporUnit;

            pressDropConvertFactor = simulatorCADataProvider.ConvertUnit(QuantityTypeEnum.PressureDropDivideHeight, 1, dsecdata.PressureDropUnit, pressDropUnit);
            dsecdata.PressureDropUnit = pressDropUnit;

            foreach (var aTray in dsecdata.PackingStageDiagramList)
            {
                aTray.ConvertValueToCurrentUnitSet(liquiadConvertFactor, vaporConvertFactor, pressDropConvertFactor);
            }
            return true;
        }
        #endregion - liquid and vapor basis update
    }
}
