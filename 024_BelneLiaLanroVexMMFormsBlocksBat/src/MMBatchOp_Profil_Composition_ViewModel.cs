/*
 * Drives a batch-operation profile grid that shows per-component composition or accumulated
 * amounts over time for a vessel or a vent. Three option groups, a substream combo and a phase
 * combo write parameters. BuildADSPath turns those parameters into two attribute prefixes: one for
 * the plotted values and one for per-row flags that tell whether a component column exists.
 * RefreshGrid rebuilds every column when the view changes, when an option changes outside a run,
 * or when a run completes, pauses or fails. RefreshGridWhenRunning only adds new columns at each
 * integration step. Both refresh paths share columnNameList and the lazily built profile accessor,
 * and both are reset when a run starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// View model behind the composition profile grid. The column list and the profile accessor
    /// cache carry over from one integration step to the next and are reset only in
    /// OnSimulationRunStarted.
    /// </summary>
    public class MMBatchOp_Profil_Composition_ViewModel : BatchOpResultsViewModel
    {
        /// <summary>
        /// Prefix that, followed by a component attribute name, forms each value column's
        /// PropertyPath. BuildADSPath sets it, and it keeps its previous value when the key it
        /// builds is not in _adsVariableDic.
        /// </summary>
        public string VariableAdsPath
        {
            get { return _variableAdsPath; }
            set { _variableAdsPath = value; }
        }

        private string _variableAdsPath;
        /// <summary>
        /// Prefix for the per-row flag values that ExistColumn reads. Like VariableAdsPath, it is
        /// left unchanged when a key is missing, and it stays null until BuildADSPath first finds a
        /// key.
        /// </summary>
        private string _existColumnPath;

        /// <summary>
        /// Maps a key built by BuildADSPath (location, optional phase, basis, quantity and optional
        /// Total) to the value attribute prefix. The word order of each key must match the string
        /// interpolation in BuildADSPath exactly, or lookups silently miss.
        /// </summary>
        private readonly Dictionary<string, string>
            _adsVariableDic = new Dictionary<string, string>
            {
                {"Vessel Mole Composition", "MOL_FRAC_POT_SSC"},
                {"Vessel Mass Composition", "MAS_FRAC_POT_SSC"},
                {"Vessel Mole Accumulated", "MOL_POT_SSC"},
                {"Vessel Mass Accumulated", "MAS_POT_SSC"},

                {"Vessel Mole Composition Total", "MOL_FRAC_POT"},
                {"Vessel Mass Composition Total", "MA_FRAC_POT"},
                {"Vessel Mole Accumulated Total", "MOL_POT"},
                {"Vessel Mass Accumulated Total", "MA_POT"},

                {"Vessel Vapor Mole Composition", "MO_FRAC_POT_V"},
                {"Vessel Vapor Mass Composition", "MA_FRAC_POT_V"},
                {"Vessel Liquid Mole Composition", "MO_FRAC_POT_L"},
                {"Vessel Liquid Mass Composition", "MA_FRAC_POT_L"},
                {"Vessel Liquid1 Mole Composition", "MO_FRAC_POT_L1"},
                {"Vessel Liquid1 Mass Composition", "MA_FRAC_POT_L1"},
                {"Vessel Liquid2 Mole Composition", "MO_FRAC_POT_L2"},
                {"Vessel Liquid2 Mass Composition", "MA_FRAC_POT_L2"},

                {"Vessel Vapor Mole Accumulated", "MOL_POT_V"},
                {"Vessel Vapor Mass Accumulated", "MA_POT_V"},
                {"Vessel Liquid Mole Accumulated", "MOL_POT_L"},
                {"Vessel Liquid Mass Accumulated", "MA_POT_L"},
                {"Vessel Liquid1 Mole Accumulated", "MOL_POT_L1"},
                {"Vessel Liquid1 Mass Accumulated", "MA_POT_L1"},
                {"Vessel Liquid2 Mole Accumulated", "MOL_POT_L2"},
                {"Vessel Liquid2 Mass Accumulated", "MA_POT_L2"},


                {"Vent Mole Composition", "MO_FRAC_VENT"},
                {"Vent Mass Composition", "MASS_FRAC_VENT"},
                {"Vent Mole Accumulated", "MOLE_ACCU_VENT"},
                {"Vent Mass Accumulated", "MASS_ACCU_VENT"}
            };

        /// <summary>
        /// Same keys as _adsVariableDic, mapped to the flag prefix checked by ExistColumn. Mole and
        /// Mass keys of the same kind share one flag prefix, so switching the basis alone does not
        /// change which columns exist.
        /// </summary>
        private readonly Dictionary<string, string>
            _existColumnDic = new Dictionary<string, string>()
            {
                {"Vessel Mole Composition", "CMPS_FL_POT_SSC"},
                {"Vessel Mass Composition", "CMPS_FL_POT_SSC"},
                {"Vessel Mole Accumulated", "ACCU_FL_POT_SSC"},
                {"Vessel Mass Accumulated", "ACCU_FL_POT_SSC"},

                {"Vessel Mole Composition Total", "CMPS_FL_POT_TOT"},
                {"Vessel Mass Composition Total", "CMPS_FL_POT_TOT"},
                {"Vessel Mole Accumulated Total", "ACCU_FL_POT_TOT"},
                {"Vessel Mass Accumulated Total", "ACCU_FL_POT_TOT"},

                {"Vessel Vapor Mole Composition", "CMPS_FL_POT_V_SSC"},
                {"Vessel Vapor Mass Composition", "CMPS_FL_POT_V_SSC"},
                {"Vessel Liquid Mole Composition", "CMPS_FL_POT_L_SSC"},
                {"Vessel Liquid Mass Composition", "CMPS_FL_POT_L_SSC"},
                {"Vessel Liquid1 Mole Composition", "CMPS_FL_POT_L1_SSC"},
                {"Vessel Liquid1 Mass Composition", "CMPS_FL_POT_L1_SSC"},
                {"Vessel Liquid2 Mole Composition", "CMPS_FL_POT_L2_SSC"},
                {"Vessel Liquid2 Mass Composition", "CMPS_FL_POT_L2_SSC"},

                {"Vessel Vapor Mole Accumulated", "ACCU_FL_POT_V_SSC"},
                {"Vessel Vapor Mass Accumulated", "ACCU_FL_POT_V_SSC"},
                {"Vessel Liquid Mole Accumulated", "ACCU_FL_POT_L_SSC"},
                {"Vessel Liquid Mass Accumulated", "ACCU_FL_POT_L_SSC"},
                {"Vessel Liquid1 Mole Accumulated", "ACCU_FL_POT_L1_SSC"},
                {"Vessel Liquid1 Mass Accumulated", "ACCU_FL_POT_L1_SSC"},
                {"Vessel Liquid2 Mole Accumulated", "ACCU_FL_POT_L2_SSC"},
                {"Vessel Liquid2 Mass Accumulated", "ACCU_FL_POT_L2_SSC"},

                {"Vent Mole Composition", "CMPS_FL_VENT_TOT"},
                {"Vent Mass Composition", "CMPS_FL_VENT_TOT"},
                {"Vent Mole Accumulated", "ACCU_FL_VENT_TOT"},
                {"Vent Mass Accumulated", "ACCU_FL_VENT_TOT"}
            };

        /// <summary>
        /// Resolved from the Unity container on the first OnUpdateData call.
        /// </summary>
        protected IAdbUnitsProvider UnitsProvider { get; set; }


        private ArrayProfileAccessor _ADSProfileHelper;

        /// <summary>
        /// Created on first access from the active top element and this view model, then reused.
        /// OnSimulationRunStarted clears its cache, and both refresh methods call
        /// RefreshArrayProfileAccessor before reading rows.
        /// </summary>
        private ArrayProfileAccessor ADSProfileHelper
        {
            get
            {
                if (_ADSProfileHelper == null)
                {
                    _ADSProfileHelper = new ArrayProfileAccessor(AdbTopProvider.GetActiveAdbTop(), this);
                }

                return _ADSProfileHelper;
            }
        }

        /// <summary>
        /// Its Vessel or Vent choice is written to composFirstGroupParameter, which BuildADSPath
        /// reads as the first word of the lookup key.
        /// </summary>
        public static readonly CxvPropertyDeclaration FirstOptionGroup_MultiMapProperty;

        public object FirstOptionGroup_MultiMap
        {
            get { return GetValue(FirstOptionGroup_MultiMapProperty); }
        }

        /// <summary>
        /// Mass or Mole choice, written to composSecondGroupParameter and used as the basis word of
        /// the key.
        /// </summary>
        public static readonly CxvPropertyDeclaration SecondOptionGroup_MultiMapProperty;

        public object SecondOptionGroup_MultiMap
        {
            get { return GetValue(SecondOptionGroup_MultiMapProperty); }
        }

        /// <summary>
        /// Composition or Accumulated choice, written to composThirdGroupParameter; Accumulated
        /// also sets isAccumulated.
        /// </summary>
        public static readonly CxvPropertyDeclaration ThirdOptionGroup_MultiMapProperty;

        public object ThirdOptionGroup_MultiMap
        {
            get { return GetValue(ThirdOptionGroup_MultiMapProperty); }
        }

        /// <summary>
        /// Substream list read from the PotHoldup children, shown only while the Vessel option is
        /// selected.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdCbo_SubStreamCollectionProperty;

        public object AdCbo_SubStreamCollection
        {
            get { return GetValue(AdCbo_SubStreamCollectionProperty); }
        }

        /// <summary>
        /// Bound to the _substream_select parameter, which BuildADSPath and OnViewChanged read.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdCbo_SubStreamSelectProperty;

        public object AdCbo_SubStreamSelect
        {
            get { return GetValue(AdCbo_SubStreamSelectProperty); }
        }

        /// <summary>
        /// True when the NPHASE input value equals 3; it enables the Liquid1 and Liquid2 phase
        /// items.
        /// </summary>
        public static readonly CxvPropertyDeclaration IsAllPhaseProperty;

        public object IsAllPhase
        {
            get
            {
                return GetValue(IsAllPhaseProperty);
            }
        }

        /// <summary>
        /// Fixed five-item phase list. The Display text Total is what BuildADSPath compares against
        /// to choose the key without a phase.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCbo_PhaseCollectionProperty;

        public object AdvCbo_PhaseCollection
        {
            get { return GetValue(AdvCbo_PhaseCollectionProperty); }
            set { SetValue(AdvCbo_PhaseCollectionProperty, value); }
        }

        public static readonly CxvPropertyDeclaration AdCboPhases_Visibility_Property;

        public object AdCboPhases_Visibility
        {
            get { return GetValue(AdCboPhases_Visibility_Property); }
        }

        /// <summary>
        /// Bound to the _phase_select parameter read by BuildADSPath.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCbo_PhaseSelectProperty;

        public object AdvCbo_PhaseSelect
        {
            get { return GetValue(AdvCbo_PhaseSelectProperty); }
        }

        /// <summary>
        /// Last non-empty substream seen by BuildADSPath, used when neither the selection nor the
        /// first PotHoldup child gives one. OnViewChanged overwrites it with the current selection,
        /// even an empty one.
        /// </summary>
        private string lastSubStream = string.Empty;

        /// <summary>
        /// Called on each integration step after BuildADSPath. Unlike RefreshGrid it never clears
        /// the grid; it only adds columns whose label is not yet in columnNameList, so columns
        /// appear as components get flagged during the run.
        /// </summary>
        private void RefreshGridWhenRunning()
        {
            var view = View as MMBatchOp_Profil_Composition;
            if (view != null && view.grdComposition != null)
            {
                // Time column label, also used as that column's entry in columnNameList.
                var timeHeader = TormedorResources.MMRBatch_Profil_Compos_MMFLabel1;
                var adsPath = "@main.SharedData.MassCompPotSum";
                // The children of MassCompPotSum list the component attributes that can become
                // columns; with none, the grid is left untouched.
                var propertyConstraintAppender = this.AdbGetElement(adsPath, AdbTopProvider);
                var children = AdbTopProvider.GetElementChildren(propertyConstraintAppender);

                if (children.Count() < 1)
                {
                    return;
                }

                var newFields = new List<AdsField>();

                // Refreshed before any GetPhysicalType or GetValueAccessor call in this pass.
                ADSProfileHelper.RefreshArrayProfileAccessor();
                foreach (var element in children)
                {
                    var attribitePath = string.Format("{0}{1}", VariableAdsPath, element.attribute);
                    // Physical type read from row 0 of the value path; a result of 0 leaves the
                    // choice to the fallback below.
                    int newUnit = ADSProfileHelper.GetPhysicalType(0, attribitePath);
                    // Components already shown are skipped before the row scan in ExistColumn, so
                    // each known column costs no scan.
                    if (!columnNameList.Contains(element.attribute))
                    {
                        int unit = 0;
                        if (ExistColumn(element.attribute, ref unit))
                        {
                            var f = new BatchOpAdsField
                            {
                                Label = element.attribute,
                                DataAttribute = "value",
                                PropertyPath =
                                    string.Format("{0}{1}", VariableAdsPath, element.attribute),
                                Width = 120
                            };

                            // A non-zero row-0 type wins. Otherwise, only for Accumulated, the
                            // type from the first flagged row is used. For Composition with a 0
                            // type, UnitsKind keeps its default.
                            if (newUnit != 0)
                                f.UnitsKind = newUnit;
                            else if (isAccumulated)
                                f.UnitsKind = unit;
                            newFields.Add(f);
                        }
                    }

                }

                // No flagged component yet: make sure a placeholder time column without a
                // PropertyPath exists so the grid has a header.
                if (newFields.Count < 1)
                {
                    if (!columnNameList.Contains(timeHeader))
                    {
                        var tempTimeField = new BatchOpAdsField
                        {
                            Label = timeHeader,
                            DataAttribute = "value",
                            UnitsKind = 24,
                            Width = 100
                        };
                        view.grdComposition.Fields.Add(tempTimeField);
                        columnNameList.Add(timeHeader);
                    } 
                 
                }
                else
                {
                    // The time column goes in before any component column added below and reads
                    // CurrentTime from each profile row.
                    if (!columnNameList.Contains(timeHeader))
                    {
                        var firstField = new BatchOpAdsField
                        {
                            Label = timeHeader,
                            DataAttribute = "value",
                            PropertyPath =
                                "@main.SharedData.VarListTimeProfile.ArrayProfile.@rowid.CurrentTime",
                            UnitsKind = 24,
                            Width = 100
                        };
                        view.grdComposition.Fields.Add(firstField);
                        columnNameList.Add(timeHeader);
                    }
                    else
                    {
                        // A placeholder time column added on an earlier step has no PropertyPath;
                        // it gets one now that component columns exist.
                        var existField = view.grdComposition.Fields.FirstOrDefault(p => p.Label.Equals(timeHeader));
                        if (string.IsNullOrEmpty(existField.PropertyPath))
                        {
                            existField.PropertyPath =
                                                "@main.SharedData.VarListTimeProfile.ArrayProfile.@rowid.CurrentTime";
                        }

                    }

                    // Each label added here is recorded so later steps skip it.
                    foreach (var newField in newFields)
                    {
                        if (!columnNameList.Contains(newField.Label))
                        {
                            view.grdComposition.Fields.Add(newField);
                            columnNameList.Add(newField.Label);
                        }
                    }

                }

                // More than one field means the time column plus at least one component column.
                // Only then is the grid enabled for step updates with the profile array as row
                // indexer, and each setter runs only when its value differs.
                if (view.grdComposition.Fields.Count > 1)
                {
                    if (!view.grdComposition.IsEnabled)
                    {
                        view.grdComposition.IsEnabled = true;
                    }

                    if (!view.grdComposition.UpdateWithSimulationIntegrationStep)
                    {
                        view.grdComposition.UpdateWithSimulationIntegrationStep = true;
                    }

                    if (string.IsNullOrEmpty(view.grdComposition.IndexerPath))
                    {
                        view.grdComposition.IndexerPath =
                          "@main.SharedData.VarListTimeProfile.ArrayProfile";
                    }
                    
                }
                else
                {
                    // Only the time column is present, so the grid stays disabled.
                    view.grdComposition.IsEnabled = false;

                }
                // Push the column changes, then make the grid reread its data.
                view.grdComposition.UpdateDataGrid();
                view.grdComposition.InvalidateGridData();
            }
        }

        /// <summary>
        /// Labels of columns added to the grid, including the time label; RefreshGridWhenRunning
        /// uses it to avoid duplicates. Only OnSimulationRunStarted clears it, so RefreshGrid only
        /// adds labels and never removes them.
        /// </summary>
        private List<string> columnNameList = new List<string>();

        /// <summary>
        /// Set by BuildADSPath when the third group is Accumulated; it lets columns fall back to
        /// the unit found by ExistColumn.
        /// </summary>
        private bool isAccumulated = false;

        /// <summary>
        /// Scans profile rows in order and returns true at the first row whose flag at
        /// _existColumnPath plus component converts to true. It writes that row's physical type for
        /// the value path into rowUnit. Example: with five rows and the flag first true at row 2,
        /// it returns true with row 2's type. With no flagged row, or no rows, it returns false and
        /// leaves rowUnit unchanged.
        /// </summary>
        private bool ExistColumn(string component, ref int rowUnit)
        {

            var tempAdsPath = "@main.SharedData.VarListTimeProfile.ArrayProfile";
            var arrayElement = this.AdbGetElement(tempAdsPath, AdbTopProvider);
            // Row count comes from the children of the profile array element.
            int rowCount = AdbTopProvider.GetElementChildren(arrayElement).Count();
            for (int i = 0; i < rowCount; i++)
            {
                var valueAccessor = ADSProfileHelper.GetValueAccessor(i,
                       string.Format("{0}{1}", _existColumnPath, component));
                // A null accessor or a failed read counts as not flagged for that row, and the
                // scan moves on.
                if (valueAccessor != null)
                {
                    if (valueAccessor.success)
                    {
                        var valueBoolean = CxsConverter.ValueToBoolean(valueAccessor.value);
                        if (valueBoolean == true)
                        {
                            rowUnit = ADSProfileHelper.GetPhysicalType(i,
                           string.Format("{0}{1}", _variableAdsPath, component));
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Full rebuild used outside per-step updates: clears every field, then adds the time
        /// column and each flagged component in MassCompPotSum order. If the component list is
        /// empty it returns before clearing, so the previous columns remain.
        /// </summary>
        private void RefreshGrid()
        {

            var view = View as MMBatchOp_Profil_Composition;
            if (view != null && view.grdComposition != null)
            {
                var adsPath = "@main.SharedData.MassCompPotSum";
                var propertyConstraintAppender = this.AdbGetElement(adsPath, AdbTopProvider);
                var children = AdbTopProvider.GetElementChildren(propertyConstraintAppender);

                if (children.Count() < 1)
                {
                    return;
                }

                view.grdComposition.Fields.Clear();

                var newFields = new List<AdsField>();

                ADSProfileHelper.RefreshArrayProfileAccessor();

                foreach (var element in children)
                {
                    var attribitePath = string.Format("{0}{1}", VariableAdsPath, element.attribute);
                    // Same unit rule as in RefreshGridWhenRunning: a non-zero row-0 type, else the
                    // first flagged row's type for Accumulated.
                    var newUnit = ADSProfileHelper.GetPhysicalType(0, attribitePath);

                    var rowUnit = 0;
                    if (ExistColumn(element.attribute, ref rowUnit))
                    {
                        var f = new BatchOpAdsField
                        {
                            Label = element.attribute,
                            DataAttribute = "value",
                            PropertyPath =
                                string.Format("{0}{1}", VariableAdsPath, element.attribute),
                            Width = 120
                        };
                        if (newUnit != 0)
                            f.UnitsKind = newUnit;
                        else if (isAccumulated)
                            f.UnitsKind = rowUnit;
                        // Names are recorded so a following run-time refresh does not add them
                        // twice.
                        if (!columnNameList.Contains(element.attribute))
                        {
                            columnNameList.Add(element.attribute);
                        }
                        newFields.Add(f);
                    }
                }
                // Nothing flagged: show a placeholder time column with no data path, stop step
                // updates, clear the row indexer and disable the grid.
                if (newFields.Count < 1)
                {
                    var tempTimeField = new BatchOpAdsField
                    {
                        Label = TormedorResources.MMRBatch_Profil_Compos_MMFLabel1,
                        DataAttribute = "value",
                        UnitsKind = 24,
                        Width = 100
                    };

                    view.grdComposition.UpdateWithSimulationIntegrationStep = false;
                    view.grdComposition.IndexerPath = string.Empty;


                    view.grdComposition.Fields.Add(tempTimeField);
                    view.grdComposition.IsEnabled = false;
                }
                else
                {
                    // Flagged columns exist: rows come from the time profile array, with the time
                    // column first.
                    view.grdComposition.UpdateWithSimulationIntegrationStep = true;
                    view.grdComposition.IndexerPath = "@main.SharedData.VarListTimeProfile.ArrayProfile";

                    var firstField = new BatchOpAdsField
                    {
                        Label = TormedorResources.MMRBatch_Profil_Compos_MMFLabel1,
                        DataAttribute = "value",
                        PropertyPath =
                            "@main.SharedData.VarListTimeProfile.ArrayProfile.@rowid.CurrentTime",
                        UnitsKind = 24,
                        Width = 100
                    };

                    view.grdComposition.Fields.Add(firstField);
                    view.grdComposition.IsEnabled = true;

                    foreach (var tempField in newFields)
                    {
                        view.grdComposition.Fields.Add(tempField);
                    }
                }
                // The time label is recorded in both branches.
                if (!columnNameList.Contains(TormedorResources.MMRBatch_Profil_Compos_MMFLabel1))
                {
                    columnNameList.Add(TormedorResources.MMRBatch_Profil_Compos_MMFLabel1);
                }
                view.grdComposition.UpdateDataGrid();
                view.grdComposition.InvalidateGridData();

            }
        }

        /// <summary>
        /// Reads the selection parameters and sets isAccumulated, _existColumnPath and
        /// VariableAdsPath. The substream comes from the selection, then firstSub, then
        /// lastSubStream. Each key is looked up in both dictionaries, and a missing key leaves the
        /// previous prefix in place.
        /// </summary>
        private void BuildADSPath(string firstSub = null)
        {
            var subStream = CxsConverter.ValueToString(ResolveParameter("_substream_select"));
            if (string.IsNullOrEmpty(subStream) && firstSub != null)
            {
                subStream = firstSub;
            }
            
            // A non-empty substream is remembered for later calls that find none.
            if (string.IsNullOrEmpty(subStream))
            {
                subStream = lastSubStream;
            }
            else
            {
                lastSubStream = subStream;
            }

            // Group parameters hold the Value strings of the multi-map options, such as Vessel,
            // Mass or Accumulated.
            var phase = CxsConverter.ValueToString(ResolveParameter("_phase_select"));
            var firstGroup = CxsConverter.ValueToString(ResolveParameter("composFirstGroupParameter"));
            var secondGroup = CxsConverter.ValueToString(ResolveParameter("composSecondGroupParameter"));
            var thirdGroup = CxsConverter.ValueToString(ResolveParameter("composThirdGroupParameter"));

            // Only the exact string Accumulated turns this on; any other value gets Composition
            // handling.
            if (thirdGroup.Equals("Accumulated"))
            {
                isAccumulated = true;
            }
            else
            {
                isAccumulated = false;
            }

            #region Paragraph

            // Any first group other than Vessel takes the vent branch below.
            if (firstGroup.Equals("Vessel"))
            {
                // For the MIXED substream, the key includes the phase unless the phase is Total.
                if (subStream.Equals("MIXED"))
                {
                    if (!phase.Equals("Total"))
                    {
                        // Example: Vessel, Liquid, Mass, Composition gives key Vessel Liquid Mass
                        // Composition, so _existColumnPath becomes CMPS_FL_POT_L_SSC_MIXED_ and
                        // VariableAdsPath becomes MA_FRAC_POT_L_. The value prefix here carries no
                        // substream suffix.
                        var key = $"{firstGroup} {phase} {secondGroup} {thirdGroup}";
                        if (_existColumnDic.ContainsKey(key))
                        {
                            _existColumnPath = $"{_existColumnDic[key]}_MIXED_";
                        }

                        if (_adsVariableDic.ContainsKey(key))
                        {
                            VariableAdsPath = $"{_adsVariableDic[key]}_";
                        }
                    }
                    else
                    {
                        // Example: Vessel, Mass, Composition with phase Total gives
                        // CMPS_FL_POT_SSC_MIXED_ and MAS_FRAC_POT_SSC_MIXED_.
                        var key = $"{firstGroup} {secondGroup} {thirdGroup}";
                        if (_existColumnDic.ContainsKey(key))
                        {
                            _existColumnPath = $"{_existColumnDic[key]}_MIXED_";
                        }

                        if (_adsVariableDic.ContainsKey(key))
                        {
                            VariableAdsPath = $"{_adsVariableDic[key]}_MIXED_";
                        }
                    }
                }
                else if (subStream.Equals("$TOTAL"))
                {
                    // $TOTAL uses the keys ending in Total, ignores the phase and adds no
                    // substream suffix. Example: Vessel Mole Accumulated Total gives
                    // ACCU_FL_POT_TOT_ and MOL_POT_.
                    var key = $"{firstGroup} {secondGroup} {thirdGroup} Total";
                    if (_existColumnDic.ContainsKey(key))
                    {
                        _existColumnPath = $"{_existColumnDic[key]}_";
                    }

                    if (_adsVariableDic.ContainsKey(key))
                    {
                        VariableAdsPath = $"{_adsVariableDic[key]}_";
                    }
                }
                else
                {
                    // Any other substream name is appended to both prefixes. For a substream S1
                    // with Mass Composition, the prefixes become CMPS_FL_POT_SSC_S1_ and
                    // MAS_FRAC_POT_SSC_S1_.
                    var key = $"{firstGroup} {secondGroup} {thirdGroup}";
                    if (_existColumnDic.ContainsKey(key))
                    {
                        _existColumnPath = $"{_existColumnDic[key]}_{subStream}_";
                    }

                    if (_adsVariableDic.ContainsKey(key))
                    {
                        VariableAdsPath = $"{_adsVariableDic[key]}_{subStream}_";
                    }
                }

            }
            else //vent
            {
                // Vent ignores both substream and phase. Example: Vent Mole Accumulated gives
                // ACCU_FL_VENT_TOT_ and MOLE_ACCU_VENT_.
                var key = $"{firstGroup} {secondGroup} {thirdGroup}";
                if (_existColumnDic.ContainsKey(key))
                {
                    _existColumnPath = $"{_existColumnDic[key]}_";
                }

                if (_adsVariableDic.ContainsKey(key))
                {
                    VariableAdsPath = $"{_adsVariableDic[key]}_";
                }
            }
            #endregion





        }

        /// <summary>
        /// Forwards to the base parameter update, then publishes an AdsVariablePropertyChangedEvent
        /// with empty arguments through the container's event aggregator.
        /// </summary>
        private void OnResolveUpdateParameter(string parameterName, string adsPath)
        {
            base.ResolveUpdateParameter(parameterName, adsPath);
            this.UnityContainer.Resolve<IEventAggregator>()
                .GetEvent<AdsVariablePropertyChangedEvent>()
                .Publish(new AdsVariablePropertyChangedEventArgs());
        }

        /// <summary>
        /// On the first update only, resolves UnitsProvider and pairs each option group's Value
        /// path with its first option id, before the base update runs.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                UnitsProvider = this.UnityContainer.Resolve<IAdbUnitsProvider>();
                ResolveUpdateViewPropertyPath("FirstOptionGroup_MultiMap.Value", "FirstOptionGroup_MultiMap_1");
                ResolveUpdateViewPropertyPath("SecondOptionGroup_MultiMap.Value", "SecondOptionGroup_MultiMap_1");
                ResolveUpdateViewPropertyPath("ThirdOptionGroup_MultiMap.Value", "ThirdOptionGroup_MultiMap_1");
            }

            base.OnUpdateData();
        }

        /// <summary>
        /// On each step, the first PotHoldup child supplies the fallback substream, then the paths
        /// are rebuilt and new columns added. With no PotHoldup children it returns early, and the
        /// base handler is not called for that step.
        /// </summary>
        public override void OnSimulationIntegrationStep()
        {
            var seqConstraintAppender = "@main.SharedData.PotHoldup";
            var element = this.AdbGetElement(seqConstraintAppender, AdbTopProvider);
            List<AccessorElement> rowItem = AdbTopProvider.GetElementChildren(element).ToList();
            if (rowItem.Count() < 1)
            {
                return;
            }
            var firstSub = rowItem[0].attribute.ToString();
            BuildADSPath(firstSub);
            RefreshGridWhenRunning();
            
            base.OnSimulationIntegrationStep();
        }

        /// <summary>
        /// Resets run-time state so RefreshGridWhenRunning starts from an empty grid and an empty
        /// column list. Step updates stay off until that method finds a flagged column.
        /// </summary>
        public override void OnSimulationRunStarted()
        {
            columnNameList.Clear();
            ADSProfileHelper.ClearDictionary();
            //Clear Grid.
            var view = View as MMBatchOp_Profil_Composition;
            if (view != null && view.grdComposition != null)
            {
                view.grdComposition.Fields.Clear();
                view.grdComposition.UpdateWithSimulationIntegrationStep = false;
                view.grdComposition.IndexerPath = string.Empty;
            }
            base.OnSimulationRunStarted();
        }

        /// <summary>
        /// The full grid is rebuilt once the run completes, before the base handler runs.
        /// </summary>
        public override void OnSimulationRunCompleted()
        {

            RefreshGrid();
            base.OnSimulationRunCompleted();
        }

        /// <summary>
        /// A paused run also gets a full rebuild, so columns match the rows produced so far.
        /// </summary>
        public override void OnSimulationRunPaused()
        {
            RefreshGrid();
            base.OnSimulationRunPaused();
        }

        /// <summary>
        /// A failed run gets the same full rebuild as a completed one.
        /// </summary>
        public override void OnSimulationRunFailed()
        {
            RefreshGrid();
            base.OnSimulationRunFailed();

        }


        /// <summary>
        /// Outside a run, the grid is rebuilt from the current paths; lastSubStream then takes the
        /// current selection, which may be empty.
        /// </summary>
        protected override void OnViewChanged()
        {
            if (!IsSimulating)
            {
                RefreshGrid();
            }

            lastSubStream = CxsConverter.ValueToString(ResolveParameter("_substream_select"));

            base.OnViewChanged();

        }


        /// <summary>
        /// Only Value changes outside a run rebuild paths and grid; during a run the integration
        /// step handler does this.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (subPropertyName == "Value" && !IsSimulating)
            {
                BuildADSPath();
                RefreshGrid();
            }

            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        #region Static Constructor

        /// <summary>
        /// Registers each bindable property once for the type. Multi-map options write fixed
        /// strings into the compos group parameters, and the combos bind to _substream_select and
        /// _phase_select; BuildADSPath reads all five.
        /// </summary>
        static MMBatchOp_Profil_Composition_ViewModel()
        {
            #region Paragraph
            
            FirstOptionGroup_MultiMapProperty = CxvPropertyDeclaration.Register(
                "FirstOptionGroup_MultiMap",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable {Name = "FirstRadioGroup", Parameter = "composFirstGroupParameter"}
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = TormedorResources.MMRBatch_Profil_Compos_MMoption_Vessel,
                            Value = "FirstOptionGroup_MultiMap_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "FirstRadioGroup",
                                    Value = "Vessel"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = TormedorResources.MMRBatch_Profil_Compos_MMoption_Vent,
                            Value = "FirstOptionGroup_MultiMap_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "FirstRadioGroup",
                                    Value = "Vent"
                                },

                            }
                        }
                    }
                });

            SecondOptionGroup_MultiMapProperty = CxvPropertyDeclaration.Register(
                "SecondOptionGroup_MultiMap",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable {Name = "SecondRadioGroup", Parameter = "composSecondGroupParameter"}
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = TormedorResources.MMRBatch_Profil_Compos_MMoption_Mass,
                            Value = "SecondOptionGroup_MultiMap_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "SecondRadioGroup",
                                    Value = "Mass"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = TormedorResources.MMRBatch_Profil_Compos_MMoption_Mole,
                            Value = "SecondOptionGroup_MultiMap_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "SecondRadioGroup",
                                    Value = "Mole"
                                },

                            }
                        }
                    }
                });

            ThirdOptionGroup_MultiMapProperty = CxvPropertyDeclaration.Register(
                "ThirdOptionGroup_MultiMap",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable {Name = "ThirdRadioGroup", Parameter = "composThirdGroupParameter"}
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = TormedorResources.MMRBatch_Profil_Compos_MMoption_Composition,
                            Value = "ThirdOptionGroup_MultiMap_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "ThirdRadioGroup",
                                    Value = "Composition"
                                },
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = TormedorResources.MMRBatch_Profil_Compos_MMoption_Accumulated,
                            Value = "ThirdOptionGroup_MultiMap_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    Variable = "ThirdRadioGroup",
                                    Value = "Accumulated"
                                },

                            }
                        }
                    }
                });
            #endregion

            // The substream list comes from the PotHoldup children, the same element whose first
            // child OnSimulationIntegrationStep uses as a fallback.
            AdCbo_SubStreamCollectionProperty = CxvPropertyDeclaration.Register(
                "AdCbo_SubStreamCollection",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvAdvCollectionProperty
                {
                    DataPath = "@main.SharedData.PotHoldup",
                    SelectedItemBinding = "AdCbo_SubStreamSelect.Value",
                    IsVisibleCondition = new CxvLogicalTest()
                    {
                        PropertyPath = "FirstOptionGroup_MultiMap.Value",
                        Value = "FirstOptionGroup_MultiMap_1"
                    }
                }
            );

            AdCbo_SubStreamSelectProperty = CxvPropertyDeclaration.Register(
                "AdCbo_SubStreamSelect",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "_substream_select"
                }
            );
            IsAllPhaseProperty = CxvPropertyDeclaration.Register(
                "IsAllPhase",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvLogicalProperty
                {
                    DataPath = "@main.Input.NPHASE",
                    DataAttribute = "value",
                    Operator = CxvLogicalOperator.Equal,
                    Value = 3
                }
            );

            // Item Display texts are the phase words inserted into BuildADSPath keys, so they must
            // match the dictionary wording, for example Liquid1 in Vessel Liquid1 Mole
            // Composition.
            AdvCbo_PhaseCollectionProperty = CxvPropertyDeclaration.Register(
                "AdvCbo_PhaseCollection",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvAdvCollectionProperty
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem() {Display = "Total", DisplayResourceKey = "MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Total" },
                        new CxvAdvCollectionItem() {Display = "Liquid", DisplayResourceKey = "MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid" },
                        new CxvAdvCollectionItem() {Display = "Liquid1", DisplayResourceKey = "MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid1", EnabledPropertyPath = "IsAllPhase.Value" },
                        new CxvAdvCollectionItem() {Display = "Liquid2", DisplayResourceKey = "MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Liquid2", EnabledPropertyPath = "IsAllPhase.Value" },
                        new CxvAdvCollectionItem() {Display = "Vapor", DisplayResourceKey = "MMBatchOpt_Profil_Compos_ViewModel__CxvPhaseCollectionItem_Display_Vapor" },
                    },
                    SelectedItemBinding = "AdvCbo_PhaseSelect.Value",
                    IsCalculated = true
                }
            );
            
            // Both tests must hold: the substream must equal MIXED and Vessel must be selected,
            // which is the only case in which BuildADSPath reads the phase.
            AdCboPhases_Visibility_Property = CxvPropertyDeclaration.Register(
                "AdCboPhases_Visibility",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvLogicalProperty
                {
                    Operator = CxvLogicalOperator.And,
                    Tests =
                    {
                        new CxvLogicalTest()
                        {
                            PropertyPath = "AdCbo_SubStreamSelect.Value" ,
                            Value = "MIXED"
                        },
                        new CxvLogicalTest()
                        {
                            PropertyPath = "FirstOptionGroup_MultiMap.Value" ,
                            Value = "FirstOptionGroup_MultiMap_1"
                        }
                    }
                }
            );

            AdvCbo_PhaseSelectProperty = CxvPropertyDeclaration.Register(
                "AdvCbo_PhaseSelect",
                typeof(MMBatchOp_Profil_Composition_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "_phase_select",
                }
            );
        }

        #endregion
    }
}
