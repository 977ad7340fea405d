/*
 * Runs rating calculations for the internals of distillation columns and publishes the results.
 * Section and column data come from an ISimulatorCADataProvider resolved from the Unity container.
 * Tray sections go to a tray rating wrapper and packed sections to a packing wrapper, and the
 * results are published per section and per column option through the Prism event aggregator. The
 * nested ColumnInternalRegisteredKeys registry records which column, option and section keys are
 * registered and caches the last input and result for each "option + section" key. It also holds a
 * reference count of open plot screens per option, which decides whether engine calls ask for plot
 * data. Refresh requests update that registry and the message manager, then raise
 * RefreshHydraulicPlotEvent. For two host types both that event and the result events are posted
 * to the active window's dispatcher.
 */
using BelneLia.ColumnAnalysis.UserInterfaces.AttpsrWrapper;
using BelneLia.ColumnAnalysis.UserInterfaces.CADataType;
using BelneLia.ColumnAnalysis.UserInterfaces.Export;
using BelneLia.ColumnAnalysis.UserInterfaces.Message;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using BelneLia.ColumnAnalysis.UserInterfaces.Properties;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    /// <summary>
    /// Keeps one CAMessagesManager, and hands it to both engine wrappers when it is built. A
    /// section is counted as registered when its combined key exists in the registry's result
    /// cache, so every run path checks the registry before it saves or reuses anything.
    /// </summary>
    public class ColumnAnalyzerModel : IColumnAnalyzerModel
    {
        /// <summary>
        /// Label written into SectionSimplifiedResult.InternalType for every tray section
        /// summarised in CalcualteColumnLevelResults.
        /// </summary>
        private const string str_Trayed = "Trayed";
        /// <summary>
        /// Label written into SectionSimplifiedResult.InternalType for every packed section
        /// summarised in CalcualteColumnLevelResults.
        /// </summary>
        private const string str_Packed = "Packed";

        /// <summary>
        /// Tray engine wrapper. Its rating, default and balanced-downcomer calls are made inside
        /// lock (objLock), while its sump calls are made without the lock.
        /// </summary>
        private CAttpsrTrayRatingWrapper _attpsrWrapper_TR;
        private IUnityContainer _Container;
        //<Column and section PlotKeys, input & result object>
        private ColumnInternalRegisteredKeys _ColumnInternalRegisteredKeys;
        /// <summary>
        /// Packing wrapper used by RunPackRatingSection. The packing default and catalogue lookups
        /// further down build a new wrapper for each call instead of using this one.
        /// </summary>
        private AttpsrrPackingWrapper _PackWrapper;
        /// <summary>
        /// Backing field for the lazily resolved provider. Only the simulatorCADataProvider
        /// property reads it; most methods resolve the provider from the container again.
        /// </summary>
        private ISimulatorCADataProvider _simulatorCADataProvider;
        
        //refresh part
        #region refresh part
        private CAMessagesManager _CAMessagesManager;      

        /// <summary>
        /// Mirrored into the message manager by the ShowErroMessage setter, so the two values stay
        /// equal only when they are changed through that property.
        /// </summary>
        private Boolean _ShowErroMessage=false;
        
        internal ColumnInternalRegisteredKeys ColumnInternalRegistered
        {
            get
            {
                return _ColumnInternalRegisteredKeys;
            }
        }

        /// <summary>
        /// Resolves the provider on first use and reuses it afterwards. If _Container is null it
        /// returns whatever the field holds, which is null unless it was set before.
        /// </summary>
        private ISimulatorCADataProvider simulatorCADataProvider
        {
            get
            {
                if (_Container!=null && _simulatorCADataProvider==null)
                {
                    _simulatorCADataProvider = _Container.Resolve<ISimulatorCADataProvider>();
                }
                return _simulatorCADataProvider;
            }
        }
        #endregion


        /// <summary>
        /// Setting a new manager replaces only this field. The two wrappers built in the
        /// constructor were handed the earlier instance.
        /// </summary>
        internal CAMessagesManager CAMessagesManager
        {
            get
            {
                return _CAMessagesManager;
            }
            set
            {
                _CAMessagesManager = value;
            }
        }

        /// <summary>
        /// The message manager is created first because both wrapper constructors take it. The
        /// registry starts empty, so Run returns at once until something is registered.
        /// </summary>
        public ColumnAnalyzerModel(IUnityContainer container)
        {
            _Container = container;
            _CAMessagesManager = new CAMessagesManager(container);
            _attpsrWrapper_TR = new CAttpsrTrayRatingWrapper(_CAMessagesManager, _Container);
            _PackWrapper = new AttpsrrPackingWrapper(_CAMessagesManager, _Container);
            _ColumnInternalRegisteredKeys = new ColumnInternalRegisteredKeys();
            PartialRunFlag = false;
        }

        /// <summary>
        /// Read by Run. When true, Run keeps the cached inputs and results and passes
        /// RunOption.Partial to UpdateDefaults; when false, it clears the caches and uses
        /// RunOption.Full.
        /// </summary>
        public bool PartialRunFlag
        {
            get; set;
        }

        /// <summary>
        /// Sets the flag only for the length of the Run call. Run catches every Exception inside
        /// its body, so the reset on the next line is reached after the call.
        /// </summary>
        public void PartialRun(bool ensureDowncomerBalanced = false)
        {
            PartialRunFlag = true;
            Run(ensureDowncomerBalanced);
            PartialRunFlag = false;
        }

        /// <summary>
        /// Runs two passes over registered work. The first pass covers options that have an open
        /// plot screen; every section range the provider reports for such an option is considered,
        /// registered or not. The second pass covers registered options without a screen, and only
        /// the sections listed in the registry. If any section was handed to RunCASection, one
        /// general update event with null keys is published at the end. Any exception is swallowed,
        /// so a failure part way leaves earlier sections calculated and later ones untouched.
        /// </summary>
        public void Run(bool ensureDowncomerBalanced = false)
        {
            try
            {
                // Counts the sections handed to RunCASection in either pass, whether or not their
                // run succeeded; it only decides whether the final general event is raised.
                Int32 calCounts = 0;
                // With no registered column there is nothing to run, even if plot screens are
                // registered.
                if (_ColumnInternalRegisteredKeys == null || _ColumnInternalRegisteredKeys.AllSectionsRegistered.Count == 0)
                {
                    return;
                }

                //clear input & result data for all the sectons
                if (!PartialRunFlag)
                {
                    // A full run blanks the cached input and result of every registered section,
                    // so RunPackRatingSection cannot find a cached match and recalculates. The
                    // keys stay, so the sections remain registered. A partial run keeps the cache,
                    // which lets unchanged packed sections republish their old results.
                    _ColumnInternalRegisteredKeys.ClearInputResultData();
                }

                ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();

                #region calculate config Option Screen registered
                // First pass: options with at least one open plot screen.
                if (_ColumnInternalRegisteredKeys.OptionScreenRegistered != null && _ColumnInternalRegisteredKeys.OptionScreenRegistered.Count > 0)
                {
                    foreach (KeyValuePair<String, Int32> optionPair in _ColumnInternalRegisteredKeys.OptionScreenRegistered)
                    {
                        // The section list comes from the provider rather than the registry, so a
                        // section the user has not registered is still run here.
                        IList<CASectionRange> secList = dataProvider.GetSectionsRange(optionPair.Key);
                        ColumnInternalsData colData = dataProvider.GetColumnInternalsData(optionPair.Key);
                        bool isOptionFinished = false;

                        if (secList != null)
                        {
                            foreach (CASectionRange sec in secList)
                            {
                                // UpdateDefaults is called for every section before the decision
                                // below, and its return value says whether the section's input is
                                // complete.
                                bool isComplete = dataProvider.UpdateDefaults(optionPair.Key, sec.SectionKey, PartialRunFlag ? RunOption.Partial : RunOption.Full, ensureDowncomerBalanced);
                                CASectionResultDataBase crd = ColumnInternalRegistered.GetResultData(optionPair.Key, sec.SectionKey);

                                // The condition equals isComplete || crd == null. An incomplete
                                // section is still run when no result is cached for it, for
                                // example the first time the plot opens, so the screen gets a
                                // result or an incomplete placeholder.
                                if (isComplete || (!isComplete && crd == null))
                                {
                                    //update default, then run
                                    bool isSecFinished = RunCASection(colData, optionPair.Key, sec.SectionKey, false);
                                    // The option counts as finished if any of its sections ran
                                    // successfully. For example, results false then true leave
                                    // isOptionFinished true, and the column summary is
                                    // republished.
                                    isOptionFinished = isOptionFinished | isSecFinished;
                                    calCounts += 1;
                                }
                                //section is not Complete, refresh if the section status changed from Complete to Incomplete
                                else
                                {
                                    // A range with a zero stage, or with its start after its end,
                                    // cannot be rated. The plot is refreshed as incomplete using
                                    // the column key stored for this option; RegisterPlotScreen
                                    // adds the option to both screen dictionaries together.
                                    if (sec.StartStageNumber == 0 || sec.EndStageNumber == 0 || sec.StartStageNumber > sec.EndStageNumber)
                                    {
                                        string columnKey = _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys[optionPair.Key];
                                        RefreshHydraulicPlot(CARefreshEnum.SectionStatusChangeToIncomplete, columnKey, optionPair.Key, sec.SectionKey);
                                    }
                                    else
                                    {
                                        // For a valid range, the plot is refreshed as incomplete
                                        // only when the provider's section data reports
                                        // IsCompleteStatus explicitly false; a null status leaves
                                        // the plot alone.
                                        SimSectionDataBase secDataBase = dataProvider.GetSimSectionData(optionPair.Key, sec.SectionKey);
                                        if (secDataBase != null)
                                        {
                                            if (secDataBase.IsCompleteStatus==false)
                                            {
                                                // This looks the column up in the registered section
                                                // tree rather than in the screen dictionary, and an
                                                // empty result skips the refresh.
                                                string columnKey = _ColumnInternalRegisteredKeys.GetColumnKeyFromOptionKey(optionPair.Key);
                                                if (!String.IsNullOrEmpty(columnKey))
                                                {
                                                    RefreshHydraulicPlot(CARefreshEnum.SectionStatusChangeToIncomplete, columnKey, optionPair.Key, sec.SectionKey);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The column-level summary is rebuilt and published only when at least one
                        // section of the option ran successfully.
                        if (isOptionFinished)
                        {
                            CAColumnInternalResults columnResults = GetColumnInternalLevelResultData(optionPair.Key);
                            PublishCAColumnInternalResults(columnResults, optionPair.Key);
                        }
                    }
                }
                #endregion

                #region Calcultae Cloumn Option Screen not Registered
                // Second pass: registered options that have no open plot screen, grouped by
                // column.
                foreach (KeyValuePair<string, Dictionary<string, List<string>>> columnSections in _ColumnInternalRegisteredKeys.AllSectionsRegistered)
                {
                    Dictionary<string, List<string>> configOptions = columnSections.Value;
                    if (configOptions.Count <= 0)
                    {
                        continue;
                    }

                    // Column data is read once, from the first option of the column, and reused
                    // for every option of that column.
                    ColumnInternalsData columnData = dataProvider.GetColumnInternalsData(configOptions.First().Key);
                    
                    foreach (KeyValuePair<string,List<string>> optionPair in configOptions)
                    {
                        #region update incomplete status
                        // Publishes incomplete placeholders for every incomplete section of the
                        // option. This happens before the screen check below, so options handled
                        // in the first pass get them too.
                        UpdateCAModelWhenInputIncomplete(optionPair.Key);
                        #endregion

                        // Options with an open screen were already run in the first pass and are
                        // skipped here.
                        if (_ColumnInternalRegisteredKeys.OptionScreenRegistered != null
                            && _ColumnInternalRegisteredKeys.OptionScreenRegistered.Count > 0 && _ColumnInternalRegisteredKeys.OptionScreenRegistered.ContainsKey(optionPair.Key))
                        {
                            continue;
                        }
                        //calcultor option internal data&section data 
                        int optionFinishedSecCounts = 0;
                        List<string> secs = optionPair.Value;
                        foreach (var secKey in secs)
                        {   
                            // The run mode is set before every UpdateDefaults call in this pass;
                            // the first pass does not make this call.
                            dataProvider.UpdateRunMode(true);
                            // Unlike the first pass, a section whose defaults report incomplete
                            // input is not run at all here, even if nothing is cached for it.
                            if (dataProvider.UpdateDefaults(optionPair.Key, secKey, PartialRunFlag ? RunOption.Partial : RunOption.Full, ensureDowncomerBalanced))
                            {
                                RunCASection(columnData, optionPair.Key, secKey, false);
                                calCounts += 1;
                                ++optionFinishedSecCounts;
                            }
                        }

                        // The summary is rebuilt when at least one section was handed to
                        // RunCASection, whether or not it succeeded.
                        if (optionFinishedSecCounts>0)
                        {
                            CAColumnInternalResults columnResults = GetColumnInternalLevelResultData(optionPair.Key);
                            PublishCAColumnInternalResults(columnResults, optionPair.Key);
                        }
                    }
                }
                #endregion

                // A single event with null section and option keys tells subscribers that a batch
                // of results changed.
                if (calCounts>0)
                {
                    PublishCAResultUpdateEvent(null, null, null, false, false);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs every listed section of one column without calling UpdateDefaults. The column data
        /// of the first option key is used for all options. The guard returns early when the first
        /// option has no sections, even if later options have some.
        /// </summary>
        public void Run(string columnKey, IDictionary<string, IList<string>> allConfigOptionsOfAColumn)
        {
            //Suppose: allConfigOptionOfAColumn is the same column
            if (allConfigOptionsOfAColumn == null || allConfigOptionsOfAColumn.Count < 1
                                                  || allConfigOptionsOfAColumn.First().Value == null || allConfigOptionsOfAColumn.First().Value.Count < 1
                                                  || String.IsNullOrEmpty(columnKey)) { return; }

            String optKey = allConfigOptionsOfAColumn.First().Key;

            ISimulatorCADataProvider caProvider = _Container.Resolve<ISimulatorCADataProvider>();
            ColumnInternalsData colData = caProvider.GetColumnInternalsData(optKey);
            foreach (var keyValPair in allConfigOptionsOfAColumn)
            {
                String sKey = keyValPair.Key;
                foreach (String sectionKey in keyValPair.Value)
                {
                    RunCASection(colData, sKey, sectionKey, false);
                }
            }
        }

        /// <summary>
        /// Runs a single section with its current input and returns RunCASection's success flag.
        /// GetColumnInternalLevelResultData calls it to fill in a section that has no result
        /// anywhere.
        /// </summary>
        public bool Run(string sConfigOptionKey, string sectionKey, bool forceCalcPlot = false)
        {
            ISimulatorCADataProvider caProvider = _Container.Resolve<ISimulatorCADataProvider>();
            ColumnInternalsData colData = caProvider.GetColumnInternalsData(sConfigOptionKey);
            return RunCASection(colData, sConfigOptionKey, sectionKey, forceCalcPlot);
        }

        /// <summary>
        /// For the first two host types the event is posted with BeginInvoke to the active window's
        /// dispatcher, so subscribers receive it later on the UI thread. For the third host type it
        /// is published synchronously on the calling thread, and any other host type gets no event.
        /// Any failure, such as no active window, is swallowed.
        /// </summary>
        private void PublishCAResultUpdateEvent(CASectionResultDataBase sectionResult, String sConfigOptionKey, String sectionKey, bool isUserSubroutine = false, bool isOld = false)
        {
            try
            {
                IHostApplicationInfo appInfo = this._Container.Resolve<IHostApplicationInfo>();
                CAResultUpdateEventArgs args = new CAResultUpdateEventArgs(sConfigOptionKey, sectionKey, sectionResult);
                args.IsOld = isOld;
                args.IsUserSubroutine = isUserSubroutine;
                if (appInfo.HostApplicationType == ApplicationType.RensaVex || appInfo.HostApplicationType == ApplicationType.LanroVex)
                {
                    (_Container.Resolve<IShellApplication>().ActiveWindow as Window).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                        // Runs on the UI thread once the dispatcher processes the queued action.
                        _Container.Resolve<IEventAggregator>().GetEvent<CAResultUpdateEvent>().Publish(args);
                    }));
                }
                else if (appInfo.HostApplicationType == ApplicationType.AspenAnalytics)
                {
                    _Container.Resolve<IEventAggregator>().GetEvent<CAResultUpdateEvent>().Publish(args);
                }
            }
            catch 
            {

            }
        }

        /// <summary>
        /// Runs the listed sections one after another. UpdateDefaults is called with RunOption.No
        /// before each one, and forceCalcPlot is passed on so callers can demand plot data even
        /// without an open screen.
        /// </summary>
        public void Run(string sConfigOptionKey, IList<string> Sections, bool forceCalcPlot = false, bool ensureDowncomerBalanced = false)
        {
            ISimulatorCADataProvider caProvider = _Container.Resolve<ISimulatorCADataProvider>();
            ColumnInternalsData colData = caProvider.GetColumnInternalsData(sConfigOptionKey);

            foreach (String sectionKey in Sections)
            {
                //update all
                caProvider.UpdateDefaults(sConfigOptionKey, sectionKey, RunOption.No, ensureDowncomerBalanced);
                RunCASection(colData, sConfigOptionKey, sectionKey, forceCalcPlot);
            }
        }

        /// <summary>
        /// Common entry for one section. It clears the section's messages, copies the option-level
        /// static vapour head setting into the section input, decides whether the input is
        /// complete, dispatches to the tray or packing routine, and on failure refreshes registered
        /// sections and open plots. It returns false for any section type other than tray or
        /// packing.
        /// </summary>
        private bool RunCASection(ColumnInternalsData columnData, String sConfigOptionKey, String sectionKey, bool forceCalcPlot)
        {
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            SimSectionDataBase sectionData = dataProvider.GetSimSectionData(sConfigOptionKey, sectionKey);
            CAOption colSetting = dataProvider.GetColumnOption(sConfigOptionKey);
            // A missing section or option returns false before messages, the registry or any plot
            // are touched.
            if (sectionData == null || colSetting==null) { return false; }
            bool isRunSuccess = false;
            // Old messages for this section are removed first, so the message list reflects only
            // this run. The packing reuse path publishes the cached engine messages again for this
            // reason.
            this._CAMessagesManager.CleanSectionMessage(sConfigOptionKey, sectionKey);
            // The option's IncludeStaticVaporHeadPDCalc value is written into the section input
            // before it is compared, saved or sent to the engine.
            sectionData.IncludeStaticVaporHeadPDCalc = colSetting.IncludeStaticVaporHeadPDCalc;
            // An explicit false status marks the input incomplete. A null status keeps the default
            // true and leaves the decision to IsSectionComplete.
            bool isInputComplete = true;
            if (sectionData.IsCompleteStatus.HasValue)
            {
               if (sectionData.IsCompleteStatus.HasValue)
               {
                  isInputComplete = sectionData.IsCompleteStatus.Value;
               }
            }

            if (isInputComplete)
            {
               // IsSectionComplete also writes the tray flow-basis indexes into the section before
               // it checks the required data.
               isInputComplete = IsSectionComplete(sectionData, sConfigOptionKey);
            }

            if (isInputComplete)
            {
               // Chooses the engine routine by the runtime type of the section data; any other
               // type leaves isRunSuccess false.
               if (sectionData is CATraySectionData)
               {
                  isRunSuccess = RunTrayRatingSection(columnData, sectionData as CATraySectionData, colSetting, sConfigOptionKey, sectionKey, forceCalcPlot);
               }
               else if (sectionData is CAPackingSectionData)
               {
                  isRunSuccess = RunPackRatingSection(columnData, sectionData as CAPackingSectionData, colSetting, sConfigOptionKey, sectionKey, forceCalcPlot);
               }
            }
            else
            {
                isRunSuccess = false;
            }


            // After a failed run of a registered section, incomplete placeholders are published
            // for every incomplete section of the option, not just this one.
            if (!isRunSuccess && this._ColumnInternalRegisteredKeys!=null)
            {
                if (_ColumnInternalRegisteredKeys.IsSectionRegistered(sConfigOptionKey, sectionKey))
                {
                    UpdateCAModelWhenInputIncomplete(sConfigOptionKey);
                }
            }

            // With a plot screen open for the option, a failure also clears the cached result and
            // messages of this section and raises a refresh of kind
            // SectionStatusChangeToIncomplete.
            if (!isRunSuccess && _ColumnInternalRegisteredKeys != null && _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys.ContainsKey(sConfigOptionKey))
            {
                string columnKey = _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys[sConfigOptionKey];
                RefreshHydraulicPlot(CARefreshEnum.SectionStatusChangeToIncomplete, columnKey, sConfigOptionKey, sectionKey);
            }
            

            return isRunSuccess;
        }

        /// <summary>
        /// Rates a packed section. A user-defined pressure drop method only raises a
        /// user-subroutine event. When the cached input equals the new input and the column
        /// hydraulics are unchanged, the cached result is republished with isOld true instead of
        /// calling the engine. Otherwise the engine is called, the result is cached and published.
        /// Every path past the early checks returns true.
        /// </summary>
        private Boolean RunPackRatingSection(ColumnInternalsData columnData, CAPackingSectionData sectionData, CAOption colSetting, String sConfigOptionKey, string sectionKey, bool forceCalcPlot)
        {
            if (columnData == null || columnData.Stages==null || columnData.Stages.Count==0
                || colSetting==null || sectionData==null
                || String.IsNullOrEmpty(sConfigOptionKey) || String.IsNullOrEmpty(sectionKey))
            {
                return false;
            }

            // When the pressure drop method is the user one, the engine is not called; subscribers
            // get a result event with no result and isUserSubroutine true, and the run counts as
            // failed.
            if (!sectionData.PressureDropMethod.IsEmpty())
            {
                if (sectionData.PressureDropMethod.GetEnumStringValue()!=null)
                {
                    if (sectionData.PressureDropMethod.GetEnumStringValue().Equals(PackPressureDropCalculationMethodEnum.User.ToString(), StringComparison.InvariantCulture))
                    {
                        PublishCAResultUpdateEvent(null, sConfigOptionKey, sectionKey, true, false);
                        return false;
                    }
                }
            }

            // A stage is rejected only when its number minus one exceeds the column's stage count.
            // With 10 stages, an ending stage of 11 passes (10 < 10 is false) and 12 is rejected
            // (10 < 11).
            int stageCounts = columnData.Stages.Count;

            if (stageCounts < sectionData.StartStage.Value - 1 || stageCounts < sectionData.EndingStage.Value - 1)
            {
                return false;
            }

            // CheckRequiredData returns a non-empty string when a required input is missing, and
            // such a section is not run.
            if (!String.IsNullOrEmpty(sectionData.CheckRequiredData()))
            {
                return false;
            }

            bool newDataFlag = true;

            //production
            if (_ColumnInternalRegisteredKeys != null)
            {
               // Both cache lookups return null for unregistered sections and for sections whose
               // cache was blanked by a full run or an incomplete refresh.
               SimSectionDataBase preSecInput = _ColumnInternalRegisteredKeys.GetInputData(sConfigOptionKey, sectionKey);
               CAPackingSectionResults oldSecResut = _ColumnInternalRegisteredKeys.GetResultData(sConfigOptionKey, sectionKey) as CAPackingSectionResults;

               // Compares the liquid rates stored in the cached result with the current column
               // stages, so a changed simulation forces a recalculation even when the section
               // input is unchanged.
               bool isHydraulicsChanged = IsColumnHydraulicDataChangedForPack(columnData, oldSecResut, sectionData.OverDesignFactor.Value);

               if (preSecInput!=null && oldSecResut!=null && !isHydraulicsChanged)
                {
                    // When plot data is demanded but the cached result has none, the engine must
                    // run again even if nothing else changed.
                    if (forceCalcPlot && !oldSecResut.PackingDiagramSectionData.HasPlotData)
                    {
                        newDataFlag = true;
                    }
                    else
                    {
                        // Identical input reuses the cached result: it is published with isOld
                        // true and its engine messages are published again, since RunCASection
                        // cleared them.
                        if (preSecInput.Equals(sectionData))
                        {
                            newDataFlag = false;
                            PublishCAResultUpdateEvent(oldSecResut, sConfigOptionKey, sectionKey, false, true);
                            _PackWrapper.PulbishEngineMessages(columnData, sectionData, oldSecResut, sConfigOptionKey, sectionKey);
                        }
                    }
                }
            }

            if (newDataFlag)
            {//engine call by UI
                // Plot data is requested when it is forced or when a plot screen is open for the
                // option.
                bool containsPlotData = forceCalcPlot;
                if (!forceCalcPlot && _ColumnInternalRegisteredKeys != null)
                {
                    containsPlotData = _ColumnInternalRegisteredKeys.IsConfigOptionScreenRegistered(sConfigOptionKey);
                }
                CAPackingSectionResults sectionResult = _PackWrapper.CallPackingFormAndPlotRoutine(sectionData, columnData, colSetting, containsPlotData, false);

                if (_ColumnInternalRegisteredKeys != null)
                {
                    bool isSectionReg = _ColumnInternalRegisteredKeys.IsSectionRegistered(sConfigOptionKey, sectionKey);

                    // When the option has an open screen but this section is not registered, the
                    // section is registered first. SaveInputData only writes keys that already
                    // exist, so without this step the input would not be cached.
                    if (_ColumnInternalRegisteredKeys.IsConfigOptionScreenRegistered(sConfigOptionKey) && !isSectionReg && _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys.ContainsKey(sConfigOptionKey))
                    {//if option registered,section not registered, affect whole option.
                        string columnKey = _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys[sConfigOptionKey];
                        this.RegisterSection(columnKey, sConfigOptionKey, sectionKey);
                    }

                    _ColumnInternalRegisteredKeys.SaveInputData(sConfigOptionKey, sectionKey, sectionData);
                    _ColumnInternalRegisteredKeys.SaveResultData(sConfigOptionKey, sectionKey, sectionResult);
                }
                // The result event is published even when the engine returned null; engine
                // messages are published only for a non-null result.
                PublishCAResultUpdateEvent(sectionResult, sConfigOptionKey, sectionKey, false);

                if (sectionResult != null)
                {
                  _PackWrapper.PulbishEngineMessages(columnData, sectionData, sectionResult, sConfigOptionKey, sectionKey);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when any stage's liquid rate in the cached result, divided by the
        /// over-design factor, differs from the current column's liquid mass flow for that stage.
        /// For example, a cached 120 with factor 1.2 gives 100, which equals a current 100, so
        /// nothing changed. A null column, result or hydraulic table returns false, so the
        /// hydraulics count as unchanged.
        /// </summary>
        private bool IsColumnHydraulicDataChangedForPack(ColumnInternalsData columnData, CAPackingSectionResults sectionResult, double overDesignFactor)
        {
            bool isChanged = false;

            if (columnData == null || sectionResult == null||sectionResult.HydraulicResults==null)
            {
                return isChanged;
            }

            // Indexes the current stages by stage number. Dictionary.Add throws if two stages
            // share a number, and the lookup below throws if a cached stage number is not among
            // the current stages.
            Dictionary<int, CAStage> stages = new Dictionary<int, CAStage>();
            foreach (CAStage item in columnData.Stages)
            {
                stages.Add(item.StageNum.Value, item);
            }

            foreach (KeyValuePair<int,CAPackingHydraulicData> item in sectionResult.HydraulicResults)
            {
                // VariableHelper.IsDoubleEqual decides equality, so tiny floating-point
                // differences do not count as a change. The loop stops at the first differing
                // stage.
                if (!VariableHelper.IsDoubleEqual(item.Value.MassLiquidRate.Value/overDesignFactor, stages[item.Key].MassFlowLiquid.Value))
                {
                    isChanged = true; 
                    break;
                }
            }

            return isChanged;
        }

        /// <summary>
        /// Rates a tray section. A user flooding method only raises a user-subroutine event and
        /// returns false. Otherwise it writes the option's flow basis into the section, runs the
        /// engine through RunNewTraySectionForPlot, and then checks the cache to decide whether a
        /// stored result is also published with isOld true. It returns true once the data-ready
        /// check passes, whatever the engine call produced.
        /// </summary>
        private bool RunTrayRatingSection(ColumnInternalsData columnData, CATraySectionData sectionData, CAOption colSetting, string sConfigOptionKey, string sectionKey, bool forceCalcPlot)
        {
            string floodMathod = sectionData.FloodingCalculationMethod.GetEnumStringValue();
            if (!String.IsNullOrEmpty(floodMathod))
            {
                if (floodMathod.Equals(FloodingCalculationMethodSieveEnum.User.ToString()))
                {   
                    PublishCAResultUpdateEvent(null, sConfigOptionKey, sectionKey, true, false);
                    return false;
                }
            }

            // IsDataReady is checked before any input is changed, so a section that is not ready
            // is left as it was.
            if (!sectionData.IsDataReady()) { return false; }

            CATraySectionData sec = sectionData as CATraySectionData;
            // The flow basis is kept per option while a plot screen is open; without one, a
            // default CAHydraulicFlowBasis supplies the vapour and liquid bases.
            CAHydraulicFlowBasis flowBais = ColumnInternalRegistered.GetCAHydraulicFlowBasis(sConfigOptionKey);
            if (flowBais == null)
            {
                flowBais = new CAHydraulicFlowBasis();
            }
            // The vapour and liquid bases are stored in the section as integer indexes of their
            // enum values.
            sec.VUnitIndex.Value = (int)flowBais.SDVaporBasis;
            sec.LUnitIndex.Value = (int)flowBais.SDLiquidBasis;

            CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);

            bool newData = true;

            //Calculate new section 
            if (newData)
            {   //Calculate new section for plot
                // The engine runs on every call here; the cache check that follows only decides
                // whether a stored result is published a second time.
                RunNewTraySectionForPlot(columnData, sectionData, colSetting, sConfigOptionKey, sectionKey, forceCalcPlot);
            }

            if (_ColumnInternalRegisteredKeys!=null)
            {
                // This cache read happens after the engine call, so when that call stored a result
                // it sees the input and result just saved.
                SimSectionDataBase preSecInput = _ColumnInternalRegisteredKeys.GetInputData(sConfigOptionKey, sectionKey);
                TraySectionResultData oldSecResut = _ColumnInternalRegisteredKeys.GetResultData(sConfigOptionKey, sectionKey) as TraySectionResultData;

                bool isHydraulicsChanged = IsColumnHydraulicDataChangedForTray(columnData, oldSecResut, sectionData.OverdesignFactor.Value);

                // Reuse needs cached input and result, unchanged hydraulics and equal input. When
                // plot data is forced, the cached result must also contain plot data.
                if (preSecInput != null && oldSecResut!=null && !isHydraulicsChanged)
                {   
                    if (preSecInput.Equals(sectionData))
                    {   
                        if (forceCalcPlot)
                        {
                            if (oldSecResut.ContainsPlotData)
                            {
                                newData = false; 
                            }
                        }
                        else
                        {
                            newData = false;                            
                        }    

                        if (!newData)
                        { PublishCAResultUpdateEvent(oldSecResut, sConfigOptionKey, sectionKey, false, true); }
                    }
                }
            }
            return true; 
        }

        /// <summary>
        /// Same comparison as IsColumnHydraulicDataChangedForPack, but over the tray hydraulic
        /// results. A null column, result or table returns false, and stage numbers must be unique
        /// and present in the current column for the lookups to succeed.
        /// </summary>
        private bool IsColumnHydraulicDataChangedForTray(ColumnInternalsData columnData, TraySectionResultData sectionResult, double overDesignFactor)
        {
            bool isChanged = false;
            if (sectionResult == null || columnData == null || sectionResult.HydraulicResults == null) { return isChanged; }

            Dictionary<int, CAStage> stages = new Dictionary<int, CAStage>();
            foreach (CAStage item in columnData.Stages)
            {
                stages.Add(item.StageNum.Value, item);
            }

            foreach (KeyValuePair<int, TrayHydraulicPerformance> item in sectionResult.HydraulicResults)
            {
                if (!VariableHelper.IsDoubleEqual(item.Value.MassLiquidRate.Value / overDesignFactor, stages[item.Key].MassFlowLiquid.Value))
                {
                    isChanged = true;
                    break;
                }
            }
            return isChanged;
        }

        /// <summary>
        /// Calls the tray rating engine and, on a non-null result, registers the section if its
        /// option has an open screen, caches input and result, and publishes the result. Invalid
        /// column data, an out-of-range stage, a section type other than tray, or missing required
        /// data return without any call or event.
        /// </summary>
        private void RunNewTraySectionForPlot(ColumnInternalsData columnData, SimSectionDataBase sectionData, CAOption colSetting,  String sConfigOptionKey, String sectionKey, Boolean forceCalcPlot)
        {
            if (columnData == null || columnData.Stages == null || columnData.Stages.Count == 0
                || colSetting == null || sectionData == null || String.IsNullOrEmpty(sConfigOptionKey) || String.IsNullOrEmpty(sectionKey))
            {
                return;
            }

            int stageCounts = columnData.Stages.Count;
            // Uses the same stage-count rule as the packing routine: a start or end stage is
            // rejected only when its number minus one exceeds the number of stages.
            if (stageCounts < sectionData.StartStage.Value - 1 || stageCounts < sectionData.EndingStage.Value - 1)
            {
                return;
            }

            if (sectionData is CATraySectionData)
            {
                if (!String.IsNullOrEmpty(sectionData.CheckRequiredData()))
                {
                    return;


                }

                IEventAggregator eventAggregator = _Container.Resolve<IEventAggregator>();
                TraySectionResultData newSecResult = null;

                // objLock serialises tray engine calls with GetDefault and the balanced-downcomer
                // call on this instance.
                lock (objLock)
                {
                    // Plot data is requested when it is forced or when a plot screen is open for
                    // the option.
                    bool containsPlotData = forceCalcPlot;
                    if (!forceCalcPlot && _ColumnInternalRegisteredKeys != null)
                    {
                        containsPlotData = _ColumnInternalRegisteredKeys.IsConfigOptionScreenRegistered(sConfigOptionKey);
                    }
                    try
                    {
                        // The ending stage is capped at the column's last stage number; a section
                        // ending at 25 in a column ending at 20 is rated to stage 20.
                        int endStageNu = sectionData.EndingStage.Value;
                        if (endStageNu > columnData.EndStageNumber)
                        {
                            endStageNu = columnData.EndStageNumber;
                        }
                        
                        //call engine to run tray rating
                        newSecResult = _attpsrWrapper_TR.CallEngineTrayRating(sectionData as CATraySectionData, columnData, colSetting, sectionData.StartStage.Value, endStageNu, containsPlotData, sConfigOptionKey, sectionKey);                       
                    }
                    catch (CAErrorException ex)
                    {
                        // An engine error becomes a section message and the result stays null.
                        // Exceptions of any other type leave this method and reach its caller.
                        _CAMessagesManager.AddMessage(sConfigOptionKey, sectionKey, ex.CAMessageInfo.MessageType, ex.CAMessageInfo.MessageCatalog, ex.CAMessageInfo.MessageDetail);
                        newSecResult = null;
                    }
                }

                // A null result caches and publishes nothing, so the previous cached result, if
                // any, stays in the registry.
                if (newSecResult != null)
                {
                    if (_ColumnInternalRegisteredKeys != null)
                    {
                        bool isSectionReg = _ColumnInternalRegisteredKeys.IsSectionRegistered(sConfigOptionKey, sectionKey);

                        if (_ColumnInternalRegisteredKeys.IsConfigOptionScreenRegistered(sConfigOptionKey) && !isSectionReg && _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys.ContainsKey(sConfigOptionKey))
                        {
                            string columnKey = _ColumnInternalRegisteredKeys.OptionScreenRegisteredColumnKeys[sConfigOptionKey];
                            this.RegisterSection(columnKey, sConfigOptionKey, sectionKey);
                        }
                        _ColumnInternalRegisteredKeys.SaveInputData(sConfigOptionKey, sectionKey, sectionData);
                        _ColumnInternalRegisteredKeys.SaveResultData(sConfigOptionKey, sectionKey, newSecResult);
                    }

                    PublishCAResultUpdateEvent(newSecResult, sConfigOptionKey, sectionKey);
                }
            }
        }

        /// <summary>
        /// Lock object shared by RunNewTraySectionForPlot, GetDefault and GetCABalancedDCInputData
        /// around their tray engine calls.
        /// </summary>
        private Object objLock = new Object();

        /// <summary>
        /// Asks the tray engine for default values of one tray section. It returns null when a key
        /// is empty, the column has no stages, the section is missing or out of stage range, the
        /// section is not a tray section, tray spacing or start or end stage is empty, or the
        /// engine raises a CAErrorException, which is recorded as a section message.
        /// </summary>
        public CASectionDefaultValue GetDefault(String sConfigOptionKey, String sectionKey, bool ensureDowncomerBalanced = false)
        {   
            if (String.IsNullOrEmpty(sConfigOptionKey) || String.IsNullOrEmpty(sectionKey))
            {
                return null;
            }

            CASectionDefaultValue sectionDefaultValue = null;
            IEventAggregator eventAggregator = _Container.Resolve<IEventAggregator>();
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            ColumnInternalsData columnData = dataProvider.GetColumnInternalsData(sConfigOptionKey);
            
            if (columnData != null && columnData.Stages != null && columnData.Stages.Count > 0)
            {
                SimSectionDataBase sectionData = dataProvider.GetSimSectionData(sConfigOptionKey, sectionKey);

                // Uses the same stage-count rule as the rating routines, so a section that cannot
                // be rated gets no defaults.
                int stageCounts = columnData.Stages.Count;
                if (columnData == null || columnData.Stages == null || columnData.Stages.Count == 0 
                    || sectionData == null || stageCounts < sectionData.StartStage.Value - 1 || stageCounts < sectionData.EndingStage.Value - 1)
                {
                    return sectionDefaultValue;
                }

                if (sectionData is CATraySectionData)
                {
                    CATraySectionData traySec = sectionData as CATraySectionData;

                    string lackMSG = string.Empty;

                    // The first missing field among tray spacing, start stage and end stage is
                    // picked, and any missing one makes the method return null without calling the
                    // engine.
                    if (traySec.TraySpacing.IsEmpty())
                    {
                        lackMSG = BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.TG_TraySpacing;
                    }
                    else if (traySec.StartStage.IsEmpty())
                    {
                        lackMSG = BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.ColumnAnslysis_StartStage;
                    }
                    else if (traySec.EndingStage.IsEmpty())
                    {
                        lackMSG = BelneLia.ColumnAnalysis.UserInterfaces.Properties.Resources.ColumnAnslysis_EndStage;
                    }

                    if (!String.IsNullOrEmpty(lackMSG))
                    {
                        return sectionDefaultValue;
                    }
                    
                    lock (objLock)
                    {
                       try
                       {
                          sectionDefaultValue = _attpsrWrapper_TR.CallEngineToGetDefault(sectionData as CATraySectionData, columnData, ensureDowncomerBalanced);                
                       }
                       catch (CAErrorException ex)
                       {
                          _CAMessagesManager.AddMessage(sConfigOptionKey, sectionKey, ex.CAMessageInfo.MessageType, ex.CAMessageInfo.MessageCatalog, ex.CAMessageInfo.MessageDetail);
                          sectionDefaultValue = null;
                       }
                    }
                }
            }
            return sectionDefaultValue;
        }

        /// <summary>
        /// Computes balanced downcomer input for a tray section with more than one pass and returns
        /// it at once. The raw balanced data is published later with CABalanceResultEvent on the
        /// active window's dispatcher, for every host type. Single-pass and packed sections return
        /// null and raise no event.
        /// </summary>
        public CABalancedDCInputData GetBalancedDCInputData(string sConfigOptionKey, string sectionKey)
        {
            if (String.IsNullOrEmpty(sConfigOptionKey) || String.IsNullOrEmpty(sectionKey))
            {
                return null;
            }

            CABalancedDCInputData canacedData = null;
            IEventAggregator eventAggregator = _Container.Resolve<IEventAggregator>();
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            ColumnInternalsData columnData = dataProvider.GetColumnInternalsData(sConfigOptionKey);

            if (columnData != null && columnData.Stages != null && columnData.Stages.Count > 0)
            {
                SimSectionDataBase sectionData = dataProvider.GetSimSectionData(sConfigOptionKey, sectionKey);

                if (sectionData is CATraySectionData && (sectionData as CATraySectionData).NumberofPasses.Value > 1)
                {
                    CABalancedData balancedData = null;
                    canacedData = GetCABalancedDCInputData(sectionData, columnData, out balancedData);

                    (_Container.Resolve<IShellApplication>().ActiveWindow as Window).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                        CABalanceResultEventArgs args = new CABalanceResultEventArgs(sConfigOptionKey, sectionKey, balancedData);
                        eventAggregator.GetEvent<CABalanceResultEvent>().Publish(args);
                    }));
                }
            }
            return canacedData;
        }

        /// <summary>
        /// Calls the engine inside objLock and wraps its result, whatever that is, in a new
        /// CABalancedDCInputData. The raw engine data is also passed back through the out parameter
        /// for the event.
        /// </summary>
        private CABalancedDCInputData GetCABalancedDCInputData(SimSectionDataBase sectionData, ColumnInternalsData columnData, out CABalancedData balancedData)
        {
            balancedData = null;
            lock (objLock)
            {
                balancedData = _attpsrWrapper_TR.CallEngineToGetBalanceDowncomerValues(sectionData as CATraySectionData, columnData);
            }
            return new CABalancedDCInputData(balancedData);            
        }

        /// <summary>
        /// Creates the registry again if it is null. Registering the same keys a second time keeps
        /// the section listed once and leaves any cached input and result.
        /// </summary>
        public void RegisterSection(String columnKey, String sConfigOptionKey, String sectionKey)
        {
            if (_ColumnInternalRegisteredKeys == null)
            {
                _ColumnInternalRegisteredKeys = new ColumnInternalRegisteredKeys();
            }
            _ColumnInternalRegisteredKeys.Regist(columnKey, sConfigOptionKey, sectionKey);
        }

        
        /// <summary>
        /// With only a column key the whole column is dropped, with an option key that option is
        /// dropped, and with both keys only that section is dropped. A null registry means there is
        /// nothing to remove.
        /// </summary>
        public void UnregisterSection(string columnKey, string sConfigOptionKey="", string sectionKey="")
        {
            if (_ColumnInternalRegisteredKeys == null)
            {
                return;
            }
            _ColumnInternalRegisteredKeys.UnRegister(columnKey, sConfigOptionKey, sectionKey);
                      
        }

        /// <summary>
        /// True only when the column has an entry in the registered section tree; an open plot
        /// screen alone does not count.
        /// </summary>
        public bool IsColumnRegistered(String columnKey)
        {
            if (String.IsNullOrEmpty(columnKey))
            {
                return false;
            }

            if (_ColumnInternalRegisteredKeys != null &&
                _ColumnInternalRegisteredKeys.AllSectionsRegistered != null &&
                _ColumnInternalRegisteredKeys.AllSectionsRegistered.ContainsKey(columnKey))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears all six registry dictionaries, so registered sections, cached data and plot
        /// screen counts all start over.
        /// </summary>
        public void UnregisterAll()
        {
            _ColumnInternalRegisteredKeys.UnRegisterAll();
        }

        /// <summary>
        /// Returns the number of column entries in the registered section tree, which is keyed by
        /// column key.
        /// </summary>
        public int NumofRegisteredSections()
        {
            if (_ColumnInternalRegisteredKeys == null || _ColumnInternalRegisteredKeys == null || _ColumnInternalRegisteredKeys.AllSectionsRegistered.Count == 0)
            {
                return 0;
            }
            return _ColumnInternalRegisteredKeys.AllSectionsRegistered.Count;
        }

        #region Refresh
        /// <summary>
        /// Each call adds one to the option's open-screen count, so each call needs a matching
        /// UnRegisterPlotScreen before the option stops counting as having a screen.
        /// </summary>
        public void RegisterPlotScreen(string columnKey, String sConfigOptionKey)
        {
            if (_ColumnInternalRegisteredKeys == null)
            {
                _ColumnInternalRegisteredKeys = new ColumnInternalRegisteredKeys();
            }
            _ColumnInternalRegisteredKeys.RegisterPlotScreen(columnKey, sConfigOptionKey);
        }

        public void UnRegisterPlotScreen(string columnKey, String sConfigOptionKey)
        {
            _ColumnInternalRegisteredKeys.UnRegisterPlotScreen(columnKey, sConfigOptionKey);
        }

        /// <summary>
        /// Removes the result cache entries altogether. IsSectionRegistered checks those keys, so
        /// sections read as unregistered until they are registered again or a result is saved for
        /// them.
        /// </summary>
        public void ClearSavedCATempResutls()
        {
            _ColumnInternalRegisteredKeys.ClearResults();
        }        

        /// <summary>
        /// The setter also passes the value to the message manager when one exists.
        /// </summary>
        public Boolean ShowErroMessage
        {
            get
            {
                return _ShowErroMessage;
            }
            set
            {
                _ShowErroMessage = value;
                if (_CAMessagesManager!=null)
                {
                    _CAMessagesManager.ShowErroMessage = _ShowErroMessage;
                }
            }
        }

        /// <summary>
        /// Messages are looked up by the same combined option/section key that the registry uses
        /// for its caches.
        /// </summary>
        public List<CAMessage> GetSectionMessages(String sConfigOptionKey, String sectionKey)
        {
            return _CAMessagesManager.GetSectionMessages(CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey));
        }

        public List<CAMessage> GetSectionErrorMessages(String sConfigOptionKey, String sectionKey)
        {
            return _CAMessagesManager.GetSectionMessages(CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey), MessageType.Error, MessageCatalog.All);
        }        

        public List<CAMessage> GetSectionMessages(String sConfigOptionKey, String sectionKey, MessageType messageType, MessageCatalog catalog)
        {
            return _CAMessagesManager.GetSectionMessages(CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey), messageType, catalog);
        }        
        /// <summary>
        /// column hydraulic export to KGtower&Internals Calculator and other Packing&Trays Vendors. columnKey represent a selected dataset minus .#OptionInternalName.#SectionName, therefore column data sets input are all tahe same. useful information to export is from column hydraulic results.
        /// </summary>
        public void Export(string columnKey, string helpFile = null, int? helpId = null, int? kgTowerHelpId = null)
        {
            // Builds the modal export dialog and its view model. Help file and id are attached
            // only when an ICAHelp service resolves, and the dialog is owned by the active shell
            // window.
            ExportToVendorDialog exportWindow = new ExportToVendorDialog(_Container);
            ICAHelp helpInteraction = _Container.Resolve<ICAHelp>();
            if (helpInteraction != null)
            {
                helpInteraction.SetHelpFile(exportWindow, helpFile);
                helpInteraction.SetHelpId(exportWindow, helpId);
            }
            exportWindow.Owner = _Container.Resolve<IShellApplication>().ActiveWindow as Window;
            ExportToVendorDialogViewModel exportTV = new ExportToVendorDialogViewModel(_Container);

            // The names list is built in the same order as the option list, so index i refers to
            // the same option in both.
            IList<CAOption> caOptions = _Container.Resolve<ISimulatorCADataProvider>().GetColumnOptions(columnKey);
            List<string> optionNames = new List<string>();
            foreach (var item in caOptions)
            {
                optionNames.Add(item.OptionName);
            }

            exportTV.ColumnOptions = optionNames;
            exportTV.ColumnCAOptionList = caOptions;
            exportTV.ColumnKey = columnKey;
            exportTV.AssociateWindow = exportWindow;
            // InitializeData runs after the options, column key and window are assigned; the help
            // properties are set afterwards.
            exportTV.InitializeData();
            exportTV.KGTowerHelpID = kgTowerHelpId;
            exportTV.HelpFile = helpFile;

            exportWindow.DataContext = exportTV;
            // ShowDialog blocks until the user closes the export dialog.
            exportWindow.ShowDialog();            
        }

        /// <summary>
        /// Returns null unless the section is packed and the column data exists; otherwise a new
        /// packing wrapper fills in the defaults. The column option is passed on even when the
        /// provider returned null.
        /// </summary>
        public CAPackingDefault GetPackingDefaut(String sConfigOptionKey, String sectionKey)
        {
            CAPackingDefault pakingDefaut = null;

            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            SimSectionDataBase sectionData = dataProvider.GetSimSectionData(sConfigOptionKey, sectionKey);
            ColumnInternalsData columnData = dataProvider.GetColumnInternalsData(sConfigOptionKey);
            CAOption columnOption = dataProvider.GetColumnOption(sConfigOptionKey);

            if (sectionData is CAPackingSectionData && columnData != null)
            {
                pakingDefaut = new CAPackingDefault();
                AttpsrrPackingWrapper _TPWWrapper = new AttpsrrPackingWrapper(_CAMessagesManager, _Container);
                pakingDefaut.PackingData = _TPWWrapper.GetPackingDefaut(sectionData as CAPackingSectionData, columnData, columnOption);
            }
            return pakingDefaut;
        }

        /// <summary>
        /// get PackType list for packing manual selection
        /// </summary>
        public SortedList<int,CADisplayElementPack> GetDisplayPackTypeList()
        {
            // The four catalogue lookups narrow step by step: all packing types, then vendors for
            // a type, then materials for a type and vendor, then dimensions for all three. Each
            // call builds a fresh wrapper.
            AttpsrrPackingWrapper _TPWWrapper = new AttpsrrPackingWrapper(_CAMessagesManager, _Container);
            return _TPWWrapper.GetDisplayPackTypeList();
        }

        /// <summary>
        /// GetVendoer List for pakingtype
        /// </summary>
        public SortedList<int, CADisplayElementPack> GetDisplayPackVendorList(string packTypeKey)
        {
            // Vendor list for one packing type key, as chosen from the type list.
            AttpsrrPackingWrapper _TPWWrapper = new AttpsrrPackingWrapper(_CAMessagesManager, _Container);
            return _TPWWrapper.GetDisplayPackVendorList(packTypeKey);
        }

        /// <summary>
        /// get Material list for pack type&vendor
        /// </summary>
        public SortedList<int, CADisplayElementPack> GetDisplayPackMaterialrList(string packTypeKey, string packVendorKey)
        {
            // Material list for a packing type and vendor pair.
            AttpsrrPackingWrapper _TPWWrapper = new AttpsrrPackingWrapper(_CAMessagesManager, _Container);
            return _TPWWrapper.GetDisplayPackMaterialrList(packTypeKey, packVendorKey);
        }

        /// <summary>
        /// get Dimension List for packtype & vendor& material
        /// </summary>
        public SortedList<int, CADisplayElementPack> GetDisplayPackDimensionrList(string packTypeKey, string packVendorKey, string packMaterialKey)
        {
            // Dimension list for a packing type, vendor and material.
            AttpsrrPackingWrapper _TPWWrapper = new AttpsrrPackingWrapper(_CAMessagesManager, _Container);
            return _TPWWrapper.GetDisplayPackDimensionrList(packTypeKey, packVendorKey, packMaterialKey);
        }

        /// <summary>
        /// Sump results come straight from the tray wrapper, without objLock, with the current
        /// column data and option. CalcualteColumnLevelResults calls this for each column summary.
        /// </summary>
        public CAColumnSumpResults GetCAColumnSumpResults(String sConfigOptionKey)
        {
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();

            ColumnInternalsData columnData = dataProvider.GetColumnInternalsData(sConfigOptionKey);
            CAOption option = dataProvider.GetColumnOption(sConfigOptionKey);

            return _attpsrWrapper_TR.GetCAColumnSumpResults(columnData, option);
        }

        /// <summary>
        /// Picks the diameter of the section at the bottom of the column to seed the sump defaults.
        /// The first range whose end stage is at least the column's end stage minus one is used;
        /// with a column ending at 30, a section ending at 29 qualifies. With no such section or no
        /// diameter, null is passed to the engine.
        /// </summary>
        public CAColumnSumpDefault GetCAColumnSumpDefault(String sConfigOptionKey)
        {
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();

            ColumnInternalsData columnData = dataProvider.GetColumnInternalsData(sConfigOptionKey);
            CAOption option = dataProvider.GetColumnOption(sConfigOptionKey);

            IList<CASectionRange> secsRange = dataProvider.GetSectionsRange(sConfigOptionKey);

            string lastSecKey = string.Empty;
            foreach (CASectionRange sec in secsRange)
            {
                if (sec.EndStageNumber>=(columnData.EndStageNumber-1))
                {
                    lastSecKey = sec.SectionKey;
                    break;
                }
            }

            SimSectionDataBase lastSec = null;
            if (!string.IsNullOrEmpty(lastSecKey))
            {
                lastSec = dataProvider.GetSimSectionData(sConfigOptionKey, lastSecKey);
            }

            double? diameter = null;

            if (lastSec != null && lastSec.Diameter != null && !lastSec.Diameter.IsEmpty())
            {
                diameter = lastSec.Diameter.Value;

            }

            return _attpsrWrapper_TR.GetCAColumnSumpDefault(columnData, option,  diameter);
        }
        #endregion
        #region delegate

        /// <summary>
        /// Overload with an empty column key; the refresh kinds that need a column key, such as
        /// section deletion, then skip their registry changes.
        /// </summary>
        public void RefreshHydraulicPlot(CARefreshEnum refreshEnum, string sConfigOptionKey, string sectionKey = "")
        {
            RefreshHydraulicPlot(refreshEnum, "", sConfigOptionKey, sectionKey);
        }

        /// <summary>
        /// Applies the registry and message changes for one refresh kind, then raises
        /// RefreshHydraulicPlotEvent. Column and option deletion close plot screens and return
        /// without raising the event, and a section deletion that empties its option does the same.
        /// </summary>
        public void RefreshHydraulicPlot(CARefreshEnum refreshEnum, string columnKey, string sConfigOptionKey, string sectionKey = "")
        {
            if (_ColumnInternalRegisteredKeys == null) { return; }

            // The option list is read before UnRegister removes the column, because the lookup
            // afterwards finds nothing. Each of those options then has its plot screen closed.
            if (refreshEnum==CARefreshEnum.ColumnDeleted)
            {
                List<string> nowOption = _ColumnInternalRegisteredKeys.GetAllInternalOptions(columnKey);
                _ColumnInternalRegisteredKeys.UnRegister(columnKey);

                if (nowOption != null && nowOption.Count>0)
                {
                    foreach (string optKey in nowOption)
                    {
                        CloseHydraulicsPlotScreen(optKey);
                    }
                }
                return;
            }

            // Every kind except a global unit-set change needs an option key.
            if (string.IsNullOrEmpty(sConfigOptionKey) && refreshEnum != CARefreshEnum.GlobalUnitSetChanged) { return; }

            if (refreshEnum==CARefreshEnum.OptionDeleted)
            {
                _ColumnInternalRegisteredKeys.UnRegister(columnKey, sConfigOptionKey);
                CloseHydraulicsPlotScreen(sConfigOptionKey);
                return;
            }

            // A change of stage ordering updates stored messages to the new top-down or bottom-up
            // numbering of the column.
            if (refreshEnum == CARefreshEnum.PlotOrderingRefresh)
            {
                ColumnInternalsData cData = _Container.Resolve<ISimulatorCADataProvider>().GetColumnInternalsData(sConfigOptionKey);
                if (cData != null)
                {
                    this._CAMessagesManager.UpdateCAMessageWhenColumnNumberingChanged(cData.IsTopDownNumbering);
                }
            }
            else if (refreshEnum == CARefreshEnum.SectionDeleted)
            {
                // With no column key, nothing is removed and only the refresh event is raised.
                if (!string.IsNullOrEmpty(columnKey))
                {
                    _ColumnInternalRegisteredKeys.UnRegister(columnKey, sConfigOptionKey, sectionKey);

                    ISimulatorCADataProvider sProvider = _Container.Resolve<ISimulatorCADataProvider>();
                    // UnRegister drops an option whose section list becomes empty, so this lookup
                    // returns null after the last section goes, and the option's plot screen is
                    // closed.
                    List<string> sectionsOption = _ColumnInternalRegisteredKeys.GetAllSecsInOption(columnKey, sConfigOptionKey);
                    if (sectionsOption == null || sectionsOption.Count == 0)
                    {
                        CloseHydraulicsPlotScreen(sConfigOptionKey);
                        return;
                    }
                }
            }
            else if (refreshEnum==CARefreshEnum.SectionStatusChangeToIncomplete)
            {
                // The result is set to null but its key stays, so the section remains registered
                // and the next run recalculates it.
                _ColumnInternalRegisteredKeys.ClearResultsData(sConfigOptionKey, sectionKey);
                this._CAMessagesManager.CleanSectionMessage(sConfigOptionKey, sectionKey);
            }
            else if (refreshEnum==CARefreshEnum.GlobalUnitSetChanged)
            {
                // A unit-set change only needs the messages shown again in the new units.
                this._CAMessagesManager.TriggerUpdateMessageEvent();
            }

            // The arguments carry IsOptionKeyChanged false, which tells subscribers that keys did
            // not move.
            RefreshHydraulicPlotEventArg args = new RefreshHydraulicPlotEventArg();
            args.ConfigOptionKey = sConfigOptionKey;
            args.SectionKey = sectionKey;
            args.ColumnKey = columnKey;
            args.IsOptionKeyChanged = false;
            args.RefreshEnum = refreshEnum;
            TriggerSectionRefreshWiithoutAffectResultEvent(args);
        }

        /// <summary>
        /// Closes the hydraulic plot screen whose option key matches, ignoring case. The close is
        /// posted to the main window's dispatcher, and nothing happens when there is no active
        /// window or no such screen.
        /// </summary>
        private void CloseHydraulicsPlotScreen(string optKey)
        {
            if (string.IsNullOrEmpty(optKey)) { return; }

            IShellApplication shell = _Container.Resolve<IShellApplication>();
            IShellMainWindow mainWin = shell.ActiveWindow;
            if (mainWin != null)
            {
                // The && checks the factory key first, so the subject is cast only for hydraulic
                // plot screens.
                ScreenContentControl cadviewer = mainWin.FindScreen(x => String.Equals(x.ScreenFactoryKey, "HydraulicPlotsScreenFactoryKey", StringComparison.InvariantCultureIgnoreCase) && String.Equals((x.ScreenSubject as HydraulicPlotsScreenSubject).ColumnOptionKey, optKey, StringComparison.InvariantCultureIgnoreCase));
                if (cadviewer != null)
                {
                    (mainWin as System.Windows.Window).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                         mainWin.CloseScreen(cadviewer);
                    }));
                }
            }
        }

        /// <summary>
        /// Raises RefreshHydraulicPlotEvent with the same host split as the result events. For the
        /// first two host types the subscriber check runs when the dispatcher executes the action.
        /// Exceptions from resolving services or from handlers are swallowed.
        /// </summary>
        private void TriggerSectionRefreshWiithoutAffectResultEvent(RefreshHydraulicPlotEventArg args)
        {
            try
            {
                IHostApplicationInfo appInfo = this._Container.Resolve<IHostApplicationInfo>();
                if (appInfo.HostApplicationType == ApplicationType.RensaVex || appInfo.HostApplicationType == ApplicationType.LanroVex)
                {
                    (this._Container.Resolve<IShellApplication>().ActiveWindow as Window).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                        if (RefreshHydraulicPlotEvent != null)
                        {
                            this.RefreshHydraulicPlotEvent.Invoke(args);
                        }
                    }));
                }
                else if (appInfo.HostApplicationType == ApplicationType.AspenAnalytics && RefreshHydraulicPlotEvent != null)
                {
                    this.RefreshHydraulicPlotEvent.Invoke(args);
                }
            }
            catch 
            {

            }           
        }

        /// <summary>
        /// Subscribers receive every refresh raised by this model, including key changes marked by
        /// IsOptionKeyChanged.
        /// </summary>
        public event RefreshHydraulicPlotHandler RefreshHydraulicPlotEvent;
        #endregion


        #region change document without active screen change
        /// <summary>
        /// When case change, the option keys also changed, refresh hydraulics plots to new option key
        /// </summary>
        public void RefreshPlotWhenOptionKeyChanged(string oldColumnKey, string newColumnKey, String oldOptionKey, String newOptionKey, String newPlotScreenName = "")
        {
            // All four keys are required; any empty one leaves the registry and plots as they are.
            if (string.IsNullOrEmpty(oldColumnKey) || string.IsNullOrEmpty(newColumnKey) || string.IsNullOrEmpty(oldOptionKey) || string.IsNullOrEmpty(newOptionKey))
            { return; }

            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            // Section keys are read for the new option key and combined with both the old and new
            // option keys to move cache entries, so the section keys must be the same under both
            // options.
            IList<String> secKeys = dataProvider.GetSectionsKeys(newOptionKey);

            if (_ColumnInternalRegisteredKeys != null)
            {
                _ColumnInternalRegisteredKeys.UpdateOptionKey(oldColumnKey, newColumnKey, oldOptionKey, newOptionKey, secKeys);
            }

            RefreshHydraulicPlotEventArg args = new RefreshHydraulicPlotEventArg();
            args.ConfigOptionKey = newOptionKey;
            args.ColumnKey = newColumnKey;
            args.OldColumnKey = oldColumnKey;
            args.IsOptionKeyChanged = true;
            args.OldConfigOptionKey = oldOptionKey;
            args.RefreshEnum = CARefreshEnum.NotSet;
            args.PlotScreenHeader = newPlotScreenName;
            TriggerSectionRefreshWiithoutAffectResultEvent(args);
        }
        #endregion

        /// <summary>
        /// For each option registered under the old column, the new option key is built by
        /// replacing every occurrence of the old column key. The new option base id is the last
        /// dot-separated segment. For example, old column "C1" and option "C1.OptA" give "C2.OptA"
        /// and base id "OptA". The option list is a copy, so the registry can be changed inside the
        /// loop.
        /// </summary>
        public void UpdateColumnKey(string oldColumnKey, string newColumnKey, string oldColumnBaseId, string newColumnBaseId)
        {
            if (this._ColumnInternalRegisteredKeys==null)
            {
                return;
            }

            List<string> internalOptionKeys = this._ColumnInternalRegisteredKeys.GetAllInternalOptions(oldColumnKey);

            if (internalOptionKeys == null || internalOptionKeys.Count == 0)
            {
                return;
            }

            foreach (var oldInternalOptionKey in internalOptionKeys)
            {
                string newOptionBaseId=string.Empty;
                string internalOptionKey = oldInternalOptionKey;
                string newInternalOptionKey = internalOptionKey.Replace(oldColumnKey, newColumnKey);
                string[] newInternalOptionKeyArray = newInternalOptionKey.Split(new char[] { '.' });
                if (newInternalOptionKeyArray.Count() > 0)
                {
                    newOptionBaseId = newInternalOptionKeyArray[newInternalOptionKeyArray.Count() - 1];
                }
                UpdateColumnInternalData(oldColumnKey, newColumnKey, internalOptionKey, newInternalOptionKey, newOptionBaseId, oldColumnBaseId, newColumnBaseId);
            }
        }

        /// <summary>
        /// Moves the option's registration and cache to the new keys. If any plot screen is
        /// registered and a hydraulic plot for the old option is open, its title is rewritten and a
        /// key-change refresh is raised. Without an open plot, no event is raised.
        /// </summary>
        public void UpdateColumnInternalData(string oldColumnKey, string newColumnKey, String oldOptionKey, String newOptionKey, string newOptionBaseId, string oldColumBaseid, string newColumnBaseId)
        {
            if (String.IsNullOrEmpty(oldColumnKey) || String.IsNullOrEmpty(newColumnKey) || String.IsNullOrEmpty(oldOptionKey) || String.IsNullOrEmpty(newOptionKey) || _ColumnInternalRegisteredKeys == null || _ColumnInternalRegisteredKeys.AllSectionsRegistered == null || _ColumnInternalRegisteredKeys.AllSectionsRegistered.Count == 0)
            {
                return;
            }

            if (!_ColumnInternalRegisteredKeys.AllSectionsRegistered.ContainsKey(oldColumnKey))
            {
                return;
            }

            if (_ColumnInternalRegisteredKeys.AllSectionsRegistered[oldColumnKey].ContainsKey(oldOptionKey))
            {
                List<string> secList = _ColumnInternalRegisteredKeys.GetAllSecsInOption(oldColumnKey, oldOptionKey);
                _ColumnInternalRegisteredKeys.UpdateOptionKey(oldColumnKey, newColumnKey, oldOptionKey, newOptionKey, secList);

                #region Update Plot Screen Option Keys If IsconfigOptionKey Changed
                if (_ColumnInternalRegisteredKeys.OptionScreenRegistered != null && _ColumnInternalRegisteredKeys.OptionScreenRegistered.Count > 0)
                {
                    string plotScreenName;
                    IShellMainWindow mainWin = _Container.Resolve<IShellApplication>().ActiveWindow;
                    if (mainWin != null)
                    {
                        ScreenContentControl cadviewer = mainWin.FindScreen(x => String.Equals(x.ScreenFactoryKey, "HydraulicPlotsScreenFactoryKey", StringComparison.InvariantCultureIgnoreCase) && String.Equals((x.ScreenSubject as HydraulicPlotsScreenSubject).ColumnOptionKey, oldOptionKey, StringComparison.InvariantCultureIgnoreCase));
                        if (cadviewer != null)
                        {
                            HydraulicPlotsScreenSubject screen = cadviewer.ScreenSubject as HydraulicPlotsScreenSubject;
                            if (screen != null)
                            {
                                plotScreenName = screen.SuggestedScreenTitle;
                                string oldOptionBaseId=null;
                                // String.Split always returns at least one element, so the old
                                // base id is the last dot-separated segment of the old option key.
                                string[] optKeyArray = oldOptionKey.Split(new char[] { '.' });
                                if (optKeyArray.Count() > 0)
                                {
                                    oldOptionBaseId = optKeyArray[optKeyArray.Count() - 1];
                                }
                                // Replaces the old option base id, and then the old column base id
                                // when one is given, inside the current title, so the plot header
                                // follows the rename.
                                plotScreenName = plotScreenName.Replace(oldOptionBaseId, newOptionBaseId);

                                if (!string.IsNullOrEmpty(oldColumBaseid))
                                {
                                    plotScreenName = plotScreenName.Replace(oldColumBaseid, newColumnBaseId);
                                }

                                RefreshHydraulicPlotEventArg args = new RefreshHydraulicPlotEventArg();
                                args.ConfigOptionKey = newOptionKey;
                                args.ColumnKey = newColumnKey;
                                args.OldColumnKey = oldColumnKey;
                                args.IsOptionKeyChanged = true;
                                args.OldConfigOptionKey = oldOptionKey;
                                args.RefreshEnum = CARefreshEnum.NotSet;
                                args.PlotScreenHeader = plotScreenName;
                                TriggerSectionRefreshWiithoutAffectResultEvent(args);
                            }
                        }
                    }
                }
                #endregion
            }
        }

        private Boolean IsSectionComplete(String sConfigOptionKey, String sectionKey)
        {
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            SimSectionDataBase sectionData = dataProvider.GetSimSectionData(sConfigOptionKey, sectionKey);

            return IsSectionComplete(sectionData, sConfigOptionKey);
        }

        /// <summary>
        /// Returns true only when the section exists and CheckRequiredData returns null or empty.
        /// For a tray section with an option key, the option's flow basis, or a default one, is
        /// written into the section first, which is a side effect on the input that every caller
        /// sees.
        /// </summary>
        private Boolean IsSectionComplete(SimSectionDataBase sectionData, string sConfigOptionKey)
        {
          bool retVal = false;    // return value

          if (sectionData != null)
          {
            if (sectionData is CATraySectionData && !String.IsNullOrEmpty(sConfigOptionKey))
            {
              CATraySectionData sec = sectionData as CATraySectionData;
              CAHydraulicFlowBasis flowBais = null;
              if (ColumnInternalRegistered != null)
              {
                flowBais = ColumnInternalRegistered.GetCAHydraulicFlowBasis(sConfigOptionKey);
              }

              if (flowBais == null)
              {
                flowBais = new CAHydraulicFlowBasis();
              }

              // set the hydraulics basis
              sec.VUnitIndex.Value = (int)flowBais.SDVaporBasis;
              sec.LUnitIndex.Value = (int)flowBais.SDLiquidBasis;
            }

            if (!String.IsNullOrEmpty(sectionData.CheckRequiredData()))
            {
              retVal = false;
            }
            else
            {
              retVal = true;
            }
          }

          return retVal;
        }
        /// <summary>
        /// refresh hyraulics plot of one colunm Option  when user switch to right tab with this plot opened
        /// </summary>
        public void UpdateColumnInternalLevelResultData(String configOptionKey)
        {        
            // Rebuilds the column-level summary and publishes it; nothing is published when the
            // summary is null.
            CAColumnInternalResults columnInternalResults = GetColumnInternalLevelResultData(configOptionKey);
            PublishCAColumnInternalResults(columnInternalResults, configOptionKey);         
        }

        /// <summary>
        /// Builds the summary of one column option. For each tray or packed section range it takes
        /// the registry's cached result, else the provider's stored result, else runs the section
        /// now and reads the cache again. Ranges of other stage types are skipped. Any exception is
        /// swallowed.
        /// </summary>
        public CAColumnInternalResults GetColumnInternalLevelResultData(String configOptionKey)
        {
            IHostApplicationInfo appInfo = this._Container.Resolve<IHostApplicationInfo>();
            IList<CASectionRange> sectionList = this.simulatorCADataProvider.GetSectionsRange(configOptionKey);
            ColumnInternalsData columnData = this.simulatorCADataProvider.GetColumnInternalsData(configOptionKey);
            CAOption caOption = this.simulatorCADataProvider.GetColumnOption(configOptionKey);

            // Without column data nothing is run and null is returned.
            if (columnData == null)//make sure at least column data is not null
            { return null; }

            CAColumnInternalResults columnInternalResult = null;
            try
            {
                if (sectionList == null || sectionList.Count == 0)
                {//no section at all
                    // An option with no sections still gets a summary, with a stage count and an
                    // empty section list.
                    columnInternalResult = CreateEmptyCAColumnInternalResults(columnData, configOptionKey);
                }
                else
                {//there are sections
                    List<CASectionResultDataBase> allResults = new List<CASectionResultDataBase>();
                    foreach (var item in sectionList)
                    {
                        if (item.StageType == CADataType.StageType.TrayRating || item.StageType == CADataType.StageType.TraySizing || item.StageType == CADataType.StageType.TrayRatingWithUserSubroutine || item.StageType == CADataType.StageType.TraySizingWithUserSubroutine)
                        {
                            TraySectionResultData trayResult = _ColumnInternalRegisteredKeys.GetResultData(configOptionKey, item.SectionKey) as TraySectionResultData;
                            if (trayResult == null)
                            {    trayResult=this.simulatorCADataProvider.GetTraySectionResultData(configOptionKey, item.SectionKey);
                                 if (trayResult == null)
                                 {
                                      // This run can publish result events and register the
                                      // section. The cache read after it finds a result only if
                                      // the engine produced one.
                                      this.Run(configOptionKey, item.SectionKey);
                                      trayResult = _ColumnInternalRegisteredKeys.GetResultData(configOptionKey, item.SectionKey) as TraySectionResultData;
                                 }
                            }

                            if (trayResult != null)
                            {
                                allResults.Add(trayResult);
                            }
                        }
                        else if (item.StageType == CADataType.StageType.PackRating || item.StageType == CADataType.StageType.PackSizing || item.StageType == CADataType.StageType.PackRatingWithUserSubroutine || item.StageType == CADataType.StageType.PackSizingWithUserSubroutine)
                        {
                            CAPackingSectionResults packResult = _ColumnInternalRegisteredKeys.GetResultData(configOptionKey, item.SectionKey) as CAPackingSectionResults;
                            if (packResult == null)
                            {
                                packResult = this.simulatorCADataProvider.GetPackingSectionResultData(configOptionKey, item.SectionKey);
                                    if (packResult == null)
                                    {
                                        this.Run(configOptionKey, item.SectionKey);
                                        packResult = _ColumnInternalRegisteredKeys.GetResultData(configOptionKey, item.SectionKey) as CAPackingSectionResults;
                                    }
                            }
                            if (packResult != null)
                            {
                                allResults.Add(packResult);
                            }
                        }
                    }

                    //there are sections complete
                    columnInternalResult = CalcualteColumnLevelResults(appInfo, columnData, allResults, configOptionKey, sectionList);
                }

                if (columnInternalResult!=null)
                {
                    // IsActiveOption is copied from the option's settings onto the summary.
                    columnInternalResult.IsActiveOption = caOption.IsActiveOption;
                }
             }
             catch 
             {

             }
            return columnInternalResult;
        }        

        /// <summary>
        /// True only when the section ranges together cover the column's stages exactly once, with
        /// no gaps. For a column of stages 1 to 20, ranges 1–8 and 9–20 give true; 1–8 and 10–20
        /// leave a gap at 9; 1–10 and 10–20 count stage 10 twice; either of those gives false. An
        /// empty list or a range whose start is after its end also gives false.
        /// </summary>
        private Boolean CheckWhetherWholeInternalSpecified(IList<CASectionRange> sectionList, ColumnInternalsData columnData)
        {
            Boolean IsWholeTowerSpecified = true;
            SortedList<int, int> stages = new SortedList<int, int>();
            foreach (var item in sectionList)
            {
                if (item.StartStageNumber > item.EndStageNumber)
                {
                    IsWholeTowerSpecified = false;
                    break;
                }

                // Counts how many ranges cover each stage; a count above one means an overlap.
                for (int i = item.StartStageNumber; i <= item.EndStageNumber; i++)
                {
                    if (stages.ContainsKey(i))
                    {
                        stages[i] += 1;
                    }
                    else
                    {
                        stages.Add(i, 1);
                    }
                }
            }

            if (IsWholeTowerSpecified)
            {
                if (stages != null && stages.Count > 0)
                {
                    foreach (var item in stages)
                    {
                        if (item.Value > 1)
                        {
                            IsWholeTowerSpecified = false;
                            break;
                        }
                    }

                    List<int> keys = stages.Keys.ToList();
                    if (IsWholeTowerSpecified)
                    {
                        // The lowest and highest covered stages must be the column's first and
                        // last stage numbers.
                        if (keys[0] != columnData.StartStageNumber || keys[keys.Count - 1] != columnData.EndStageNumber)
                        {
                            IsWholeTowerSpecified = false;
                        }
                    }

                    if (IsWholeTowerSpecified && stages.Count > 1)
                    {
                        for (int i = 1; i < stages.Count; i++)
                        {
                            // Keys are sorted, so a jump of more than one between neighbours marks
                            // an uncovered stage.
                            if (keys[i] > keys[i - 1] + 1)
                            {
                                IsWholeTowerSpecified = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    IsWholeTowerSpecified = false;
                }
            }

            return IsWholeTowerSpecified;
        }

        /// <summary>
        /// The stage count is inclusive: a column numbered 1 to 20 reports 20 stages.
        /// </summary>
        private CAColumnInternalResults CreateEmptyCAColumnInternalResults(ColumnInternalsData columnData, String configOptionKey)
        {
            return new CAColumnInternalResults()
            {
                ColumnInternalOptionKey = configOptionKey,
                NumberOfStage = { Value = columnData.EndStageNumber - columnData.StartStageNumber + 1 },
                SectionsResult = new List<CAColumnInternalResults.SectionSimplifiedResult>()
            };
        }

        /// <summary>
        /// Create column result data for diameter, total heigth, pressure drop, internal type.
        /// </summary>
        private CAColumnInternalResults CalcualteColumnLevelResults(IHostApplicationInfo appInfo, ColumnInternalsData columnData, List<CASectionResultDataBase> allResults, String configOptionKey, IList<CASectionRange> sectionList)
        {
            // Lists every section result. Column totals for height, head loss, pressure drop and
            // residence time are filled only when the sections tile the whole column, none
            // overlap, and every range produced a result. Otherwise those totals keep their
            // initial values. The number of distinct diameters includes the sump diameter when a
            // sump is modelled.
            CAColumnInternalResults columnInternalResult = new CAColumnInternalResults();
            columnInternalResult.ColumnInternalOptionKey = configOptionKey;
            columnInternalResult.NumberOfStage.Value = columnData.EndStageNumber - columnData.StartStageNumber + 1;
            columnInternalResult.NumberOfSections.Value = allResults.Count;
            columnInternalResult.SectionsResult = new List<CAColumnInternalResults.SectionSimplifiedResult>();

            //special logic for column summary. all column results which relates to the dia and H and deltaP are calculated when whole tower are specified.

            bool accumerateColumnDataFlag = true;
            accumerateColumnDataFlag = CheckWhetherWholeInternalSpecified(sectionList, columnData);

            // Any overlap found here also turns the totals off.
            var overlappedSections = GetOverLappedSections(sectionList);
            if (overlappedSections != null && overlappedSections.Count > 0)
            {
                accumerateColumnDataFlag = false;
            }

            // Fewer results than ranges means at least one section had no result, so totals would
            // be partial.
            if (sectionList.Count != allResults.Count)
            {
                accumerateColumnDataFlag = false;
            }

            List<double> diameterValues = new List<double>();
            double totalHeight = 0;
            double totalHeadLoss = 0;
            double totalPD = 0;
            double totalResidenceTime = 0;

            foreach (var item in allResults)
            {
                CAColumnInternalResults.SectionSimplifiedResult sectionResult = new CAColumnInternalResults.SectionSimplifiedResult();
                columnInternalResult.SectionsResult.Add(sectionResult);

                sectionResult.SectionKey = item.SectionKey;
                sectionResult.SectionName = item.SectionName;
                sectionResult.StartStage = item.StartStageNumber;
                sectionResult.EndStage = item.EndtStageNumber;
                sectionResult.Diameter.Value = item.Diameter.Value;
                // Diameters are compared with exact double equality, so 2.0, 2.0 and 2.5 count as
                // two diameters.
                if (!diameterValues.Contains(item.Diameter.Value))
                {
                    diameterValues.Add(item.Diameter.Value);
                }

                if (item is TraySectionResultData)
                {
                    TraySectionResultData trayResult = item as TraySectionResultData;
                    if (accumerateColumnDataFlag)
                    {
                        totalHeight += trayResult.SectionTotalHeight.Value;
                        totalHeadLoss += trayResult.TotalPressureDrop_HeadLoss.Value;
                        totalPD += trayResult.SectionTotalPressureDrop.Value;
                        // Residence time is summed only from tray sections; packed sections add
                        // nothing to it.
                        totalResidenceTime += trayResult.SectionResidenceTime.Value;
                    }

                    sectionResult.InternalType = str_Trayed;
                    sectionResult.PressureDrop.Value = trayResult.SectionTotalPressureDrop.Value;
                    sectionResult.ApproachToFlood.Value = trayResult.MaximumPercentJetFlood.Value;
                    sectionResult.LimitingStage.Value = trayResult.TrayNumberWidthMaxJetFlood.Value;
                    sectionResult.SectionHeight.Value = trayResult.SectionTotalHeight.Value;
                    if (EnumHeper.CombinedTrayInternalTypeMap.ContainsKey(trayResult.CombinedTrayInternalType))
                    {
                        // For one host type the display name of the tray type is shown in upper
                        // case.
                        if (appInfo.HostApplicationType == ApplicationType.LanroVex)
                        {
                            sectionResult.TrayPackingType = EnumHeper.CombinedTrayInternalTypeMap[trayResult.CombinedTrayInternalType].ToUpper();
                        }
                        else
                        {
                            sectionResult.TrayPackingType = EnumHeper.CombinedTrayInternalTypeMap[trayResult.CombinedTrayInternalType];
                        }
                    }
                }
                else if (item is CAPackingSectionResults)
                {
                   CAPackingSectionResults packResult = item as CAPackingSectionResults;
                   if (accumerateColumnDataFlag)
                   {
                      totalHeight += packResult.PackingHeight.Value;
                      totalHeadLoss += packResult.TotalPressureDrop_HeadLoss.Value;
                      totalPD += packResult.SectionPressureDrop.Value;
                   }

                   sectionResult.InternalType = str_Packed;
                   sectionResult.TrayPackingType = packResult.PackingType.EnumString;
                   sectionResult.PressureDrop.Value = packResult.SectionPressureDrop.Value;
                   // For packing, the approach to flood is the maximum fractional capacity, and
                   // the limiting stage is the stage where that maximum occurs.
                   sectionResult.ApproachToFlood.Value = packResult.MaximumFractionalCapacity.Value;
                   sectionResult.LimitingStage.Value = packResult.TrayNumberWithMaxFlooding.Value;
                   sectionResult.SectionHeight.Value = packResult.PackingHeight.Value;
                }
            }

            // Sump results are computed fresh through the tray wrapper for every summary.
            CAColumnSumpResults columnSumpResults = GetCAColumnSumpResults(configOptionKey);
            CAOption option = simulatorCADataProvider.GetColumnOption(configOptionKey);

            // Sump pressure drop and diameter are included only when the option makes the bottom
            // stage a sump. With section diameters 2.0 and 2.5 and a sump diameter of 3.0,
            // NumberOfDiameters is 3.
            if (columnSumpResults != null && option!=null && option.MakeBottomStageSump)
            {
                columnInternalResult.PressureDropAcrossSump.Value = columnSumpResults.SumpPressureDrop.Value;
                if (!diameterValues.Contains(option.SumpDiameter.Value))
                {
                    diameterValues.Add(option.SumpDiameter.Value);
                }
            }

            if (accumerateColumnDataFlag)
            {
                columnInternalResult.TotalHeight.Value = totalHeight;
                columnInternalResult.TotalHeadLoss.Value = totalHeadLoss;
                columnInternalResult.TotalPressureDrop.Value = totalPD;
                columnInternalResult.TotalResidenceTime.Value = totalResidenceTime;
            }

            columnInternalResult.NumberOfDiameters.Value = diameterValues.Count;


            return columnInternalResult;
        }

        /// <summary>
        /// Returns the keys of valid sections that overlap another section. A section j is added
        /// when some other section's start or end stage falls inside j's range, so it can appear
        /// once for each such section. For example, with j = 5–10 and i = 8–15, stage 8 lies in j,
        /// so j is added.
        /// </summary>
        private List<String> GetOverLappedSections(IList<CASectionRange> sections)
        {
            List<string> overlappedSections = new List<string>();
            if (sections == null || sections.Count < 2) { return overlappedSections; }

            for (int j = 0; j < sections.Count; j++)
            {
                // Ranges with a zero stage, or with a start after the end, are skipped as the
                // outer section, but they are still compared as the inner one.
                if (sections[j].StartStageNumber == 0 || sections[j].EndStageNumber == 0 || sections[j].StartStageNumber > sections[j].EndStageNumber)
                {
                    continue;
                }

                for (int i = 0; i < sections.Count; i++)
                {
                    if (i == j) { continue; }

                    //if overlap, overlapped
                    if ((sections[j].StartStageNumber <= sections[i].StartStageNumber && sections[j].EndStageNumber >= sections[i].StartStageNumber)
                        || (sections[j].StartStageNumber <= sections[i].EndStageNumber && sections[j].EndStageNumber >= sections[i].EndStageNumber))
                    {
                        overlappedSections.Add(sections[j].SectionKey);
                    }
                }
            }

            return overlappedSections;
        }

        /// <summary>
        /// Publishes the summary with the same host split as the per-section events; a null summary
        /// or empty option key publishes nothing, and failures are swallowed.
        /// </summary>
        private void PublishCAColumnInternalResults(CAColumnInternalResults caColumnInternalResults, String sConfigOptionKey)
        {
            if (caColumnInternalResults == null || String.IsNullOrEmpty(sConfigOptionKey)) { return; }

            try
            {
                IHostApplicationInfo appInfo = this._Container.Resolve<IHostApplicationInfo>();
                CAColumnInternalResultsEventArgs args = new CAColumnInternalResultsEventArgs(sConfigOptionKey, caColumnInternalResults);
                if (appInfo.HostApplicationType == ApplicationType.RensaVex || appInfo.HostApplicationType == ApplicationType.LanroVex)
                {
                    (this._Container.Resolve<IShellApplication>().ActiveWindow as Window).Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                        _Container.Resolve<IEventAggregator>().GetEvent<CAColumnInternalResultsEvent>().Publish(args);
                    }));
                }
                else if (appInfo.HostApplicationType == ApplicationType.AspenAnalytics)
                {
                    _Container.Resolve<IEventAggregator>().GetEvent<CAColumnInternalResultsEvent>().Publish(args);
                }
            }
            catch 
            {

            }
        }
        #region Get&Set XMl String


        /// <summary>
        /// The saved state holds only the message manager's messages; the registry and cached
        /// results are not stored.
        /// </summary>
        public string GetCAModeleXmlString()
        {
            return _CAMessagesManager.GetMessageXmlStr();
        }

        /// <summary>
        /// Restores messages from the saved XML; the provider and host type are passed so the
        /// manager can match them to the current case.
        /// </summary>
        public void SetCAModeleWithSavedXmlString(string xml)
        {
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            ApplicationType xType = _Container.Resolve<IHostApplicationInfo>().HostApplicationType;
            _CAMessagesManager.RestoreMessage(xml, dataProvider, xType);
        }
        #endregion


        #region file change updating
        /// <summary>
        /// Path of the case that was active last; empty until the first document change is
        /// reported.
        /// </summary>
        private String lastCaseFilePath = String.Empty;
        /// <summary>
        /// Update ca model when active hysys document changed
        /// </summary>
        public void UpdateCAModelWhenActiveDocumentChanged(String currentCaseFilePath)
        {                        
            // The first call only records the path. Later calls move messages between the two
            // cases, show them again, record the new path and clear the whole registry.
            if (String.IsNullOrEmpty(lastCaseFilePath))
            {
                lastCaseFilePath = currentCaseFilePath;
                return;
            }
            CAMessagesManager.UpdateMessagesWhenActiveDocumentChanged(currentCaseFilePath, lastCaseFilePath);
            CAMessagesManager.TriggerUpdateMessageEvent();
            lastCaseFilePath = currentCaseFilePath;

            UnregisterAll();
        }

        /// <summary>
        /// Update ca model when close hysys document
        /// </summary>
        public void UpdateCAModelWhenDocumentClosed(string CaseFilePath)
        {

            // Only messages of the closed case are removed; registrations and cached results stay.
            CAMessagesManager.CleanMessageDicionaryWhenDocumentClosed(CaseFilePath);
        }

        /// <summary>
        /// update ca model when column option form closed(in column option manager)
        /// </summary>

        public void UpdateCAModelWhenInputIncomplete(String sConfigOptionKey)
        {
            // For each section whose status is explicitly false, publishes a placeholder result
            // built from the section input and then publishes its messages. Sections with a null
            // status are not touched.
            ISimulatorCADataProvider provider = simulatorCADataProvider;
            IList<CASectionRange> sections = provider.GetSectionsRange(sConfigOptionKey);

            foreach(CASectionRange section in sections)
            {
                if (section.IsCompleteStatus == false)
                {
                   SimSectionDataBase simSec = provider.GetSimSectionData(sConfigOptionKey, section.SectionKey);

                   if (simSec is CATraySectionData)
                   {
                      TraySectionResultData inCompleteSecData = new TraySectionResultData(simSec as CATraySectionData);
                      PublishCAResultUpdateEvent(inCompleteSecData, sConfigOptionKey, section.SectionKey);
                   }
                   else if (simSec is CAPackingSectionData)
                   {
                       CAPackingSectionResults inCompleteSecData = new CAPackingSectionResults(simSec as CAPackingSectionData);
                       PublishCAResultUpdateEvent(inCompleteSecData, sConfigOptionKey, section.SectionKey);
                   }
                   
                    CAMessagesManager.PublishMessage(sConfigOptionKey, section.SectionKey);
                }
            }
        }
        /// <summary>
        /// Is section complete
        /// </summary>
        public Boolean IsColumnInternalComplete(String sConfigOptionKey, String sectionKey)
        {
            // Null section data counts as incomplete; otherwise the same check as RunCASection
            // runs, including its flow-basis side effect for tray sections.
            ISimulatorCADataProvider dataProvider = _Container.Resolve<ISimulatorCADataProvider>();
            SimSectionDataBase sectionData = dataProvider.GetSimSectionData(sConfigOptionKey, sectionKey);

            if (sectionData == null)
            {
                return false;
            }

            return IsSectionComplete(sectionData, sConfigOptionKey);
        }
        #endregion
        #region 
        /// <summary>
        /// Registry of keys and cached data. AllSectionsRegistered maps column key to option key to
        /// a list of section keys. InputData and ResultData use the combined option/section key
        /// from CADataHelper.KeyGeneration. The three OptionScreen dictionaries are keyed by option
        /// key. A section counts as registered when its combined key is in ResultData.
        /// </summary>
        internal class ColumnInternalRegisteredKeys
        {
            internal ColumnInternalRegisteredKeys()
            {
                AllSectionsRegistered = new Dictionary<string, Dictionary<string, List<string>>>();
                InputData = new Dictionary<string, SimSectionDataBase>();
                ResultData = new Dictionary<string, CASectionResultDataBase>();
                OptionScreenRegistered=new Dictionary<string,int>();
                OptionScreenRegisteredColumnKeys = new Dictionary<string, string>();
                OptionScreenRegisteredFlowBais = new Dictionary<string, CAHydraulicFlowBasis>();
            }

            /// <summary>
            /// Number of open plot screens per option. An entry is removed when its count drops to
            /// zero, so presence means at least one open screen.
            /// </summary>
            internal Dictionary<string, int> OptionScreenRegistered { get; set; }
            /// <summary>
            /// Column key recorded by the first RegisterPlotScreen call for each option.
            /// </summary>
            internal Dictionary<string, string> OptionScreenRegisteredColumnKeys { get; set; }
            /// <summary>
            /// Flow basis per option with an open screen, created with default values on first
            /// registration and read by the tray routines.
            /// </summary>
            internal Dictionary<String, CAHydraulicFlowBasis> OptionScreenRegisteredFlowBais { get; set; }
            internal Dictionary<string, Dictionary<string, List<string>>> AllSectionsRegistered { get; set; }
            /// <summary>
            /// Cached input per combined key; null means registered but not yet calculated, or
            /// cleared.
            /// </summary>
            private Dictionary<string, SimSectionDataBase> InputData { get; set; }
            /// <summary>
            /// Cached result per combined key; this dictionary's keys define registration.
            /// </summary>
            private Dictionary<string, CASectionResultDataBase> ResultData { get; set; }

            internal void UnRegisterAll()
            {
                AllSectionsRegistered.Clear();
                InputData.Clear();
                ResultData.Clear();
                OptionScreenRegistered.Clear();
                OptionScreenRegisteredColumnKeys.Clear();
                OptionScreenRegisteredFlowBais.Clear();
            }
            /// <summary>
            /// Creates the column and option levels as needed, adds the section once, and puts null
            /// placeholders in both caches. Values already cached are kept when the same keys are
            /// registered again.
            /// </summary>
            internal void Regist(String columnKey, String sConfigOptionKey, String sectionKey)
            {
                if (!AllSectionsRegistered.ContainsKey(columnKey))
                {
                    AllSectionsRegistered[columnKey] = new Dictionary<string, List<string>>();
                }

                if (!AllSectionsRegistered[columnKey].ContainsKey(sConfigOptionKey))
                {
                    AllSectionsRegistered[columnKey][sConfigOptionKey] = new List<string>();
                }

                List<string> sections = AllSectionsRegistered[columnKey][sConfigOptionKey];
                if (sections != null && !sections.Contains(sectionKey))
                {
                    AllSectionsRegistered[columnKey][sConfigOptionKey].Add(sectionKey);
                }

                String sectionFullKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (!InputData.ContainsKey(sectionFullKey))
                {
                    InputData.Add(sectionFullKey, null);
                }

                if (!ResultData.ContainsKey(sectionFullKey))
                {
                    ResultData.Add(sectionFullKey, null);
                }
            }
            /// <summary>
            /// With an empty option key the column is removed; with an option key but no section
            /// key the option is removed, and the column too when it becomes empty. With both keys
            /// only the section is removed and empty levels are pruned. Only this last form also
            /// drops the section's cached input and result.
            /// </summary>
            internal void UnRegister(String columnKey, String sConfigOptionKey = "", String sectionKey = "")
            {
                if (!AllSectionsRegistered.ContainsKey(columnKey))
                {
                    return;
                }

                if (String.IsNullOrEmpty(sConfigOptionKey))
                {
                    AllSectionsRegistered.Remove(columnKey);
                    return;
                }

                if (!String.IsNullOrEmpty(sConfigOptionKey) && String.IsNullOrEmpty(sectionKey))
                {
                    AllSectionsRegistered[columnKey].Remove(sConfigOptionKey);
                    if (AllSectionsRegistered[columnKey].Count() == 0)
                    {
                        AllSectionsRegistered.Remove(columnKey);
                    }
                    return;
                }

                if (String.IsNullOrEmpty(sConfigOptionKey))
                {
                    return;
                }

                if (!AllSectionsRegistered[columnKey].ContainsKey(sConfigOptionKey))
                {
                    return;
                }

                AllSectionsRegistered[columnKey][sConfigOptionKey].Remove(sectionKey);

                String sectionFullKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (InputData.ContainsKey(sectionFullKey))
                {
                    InputData.Remove(sectionFullKey);
                }
                if (ResultData.ContainsKey(sectionFullKey))
                {
                    ResultData.Remove(sectionFullKey);
                }

                // Removing the last section removes the option, and removing the last option
                // removes the column, so empty levels do not stay in the tree.
                if (AllSectionsRegistered[columnKey][sConfigOptionKey] != null && AllSectionsRegistered[columnKey][sConfigOptionKey].Count == 0)
                {
                    AllSectionsRegistered[columnKey].Remove(sConfigOptionKey);
                }
                if (AllSectionsRegistered.ContainsKey(columnKey) && AllSectionsRegistered[columnKey].Count == 0)
                {
                    AllSectionsRegistered.Remove(columnKey);
                }
            }
            /// <summary>
            /// Returns a new list of the option keys, so callers can unregister while they iterate
            /// over it; an unknown column gives null.
            /// </summary>
            internal List<string> GetAllInternalOptions(string columnKey)
            {
                if (!AllSectionsRegistered.ContainsKey(columnKey))
                {
                    return null;
                }

                Dictionary<string, List<string>> internalsSections = AllSectionsRegistered[columnKey];
                if (internalsSections != null)
                {
                    return internalsSections.Keys.ToList();
                }
                return null;
            }
            /// <summary>
            /// Returns the registry's own section list, not a copy, so changes to it change the
            /// registry. An unknown column or option gives null.
            /// </summary>
            internal List<string> GetAllSecsInOption(string columnKey, string optionKey)
            {
                if (!AllSectionsRegistered.ContainsKey(columnKey))
                {
                    return null;
                }

                if (!AllSectionsRegistered[columnKey].ContainsKey(optionKey))
                {
                    return null;
                }

                Dictionary<string, List<string>> internalsSections = AllSectionsRegistered[columnKey];

                if (internalsSections != null && internalsSections.ContainsKey(optionKey))
                {
                    return internalsSections[optionKey];
                }
                return null;
            }
            /// <summary>
            /// Keeps the key, so the section stays registered while its result is forgotten.
            /// </summary>
            internal void ClearResultsData(String sConfigOptionKey, String sectionKey)
            {
                String sVectionKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (ResultData.ContainsKey(sVectionKey))
                {
                    ResultData[sVectionKey] = null;
                }
            }

            /// <summary>
            /// Moves cached input and result from the old option key to the new one for each
            /// section key, then moves the section list under the new column and option.
            /// Dictionary.Add throws when a new key already exists; any exception ends the method
            /// silently, and moves made before it stay in place.
            /// </summary>
            internal void UpdateOptionKey(string oldColumnKey, string newColumnKey, String oldOpionKey, String newOptionKey, IList<String> sectionKeys)
            {
                try
                {
                    foreach (var item in sectionKeys)
                    {
                        String oldSectionKey = CADataHelper.KeyGeneration(oldOpionKey, item);
                        String newSecKey = CADataHelper.KeyGeneration(newOptionKey, item);

                        if (InputData.ContainsKey(oldSectionKey))
                        {
                            InputData.Add(newSecKey, InputData[oldSectionKey]);
                            InputData.Remove(oldSectionKey);
                        }

                        if (ResultData.ContainsKey(oldSectionKey))
                        {
                            ResultData.Add(newSecKey, ResultData[oldSectionKey]);
                            ResultData.Remove(oldSectionKey);
                        }
                    }

                    // The same list instance is moved, so sections registered under the new keys
                    // are the ones that were registered before.
                    if (this.AllSectionsRegistered.ContainsKey(oldColumnKey) && this.AllSectionsRegistered[oldColumnKey][oldOpionKey] != null && this.AllSectionsRegistered[oldColumnKey][oldOpionKey].Count > 0)
                    {//move to new key relation
                        List<String> sectionsUnderOption = this.AllSectionsRegistered[oldColumnKey][oldOpionKey];

                        if (!this.AllSectionsRegistered.ContainsKey(newColumnKey))
                        {
                            Dictionary<String, List<String>> optList = new Dictionary<String, List<String>>();
                            optList.Add(newOptionKey, sectionsUnderOption);
                            this.AllSectionsRegistered.Add(newColumnKey, optList);
                        }
                        else
                        {
                            this.AllSectionsRegistered[newColumnKey].Add(newOptionKey, sectionsUnderOption);
                        }
                        this.AllSectionsRegistered[oldColumnKey].Remove(oldOpionKey);
                    }

                    if (this.AllSectionsRegistered.ContainsKey(oldColumnKey) && this.AllSectionsRegistered[oldColumnKey].Count == 0)
                    {
                        this.AllSectionsRegistered.Remove(oldColumnKey);
                    }
                }
                catch { }
            }

            /// <summary>
            /// Writes the result even when the key is absent; that creates the key, so the section
            /// then counts as registered.
            /// </summary>
            internal void SaveResultData(String sConfigOptionKey, String sectionKey, CASectionResultDataBase resultData)
            {
                String secKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                ResultData[secKey] = resultData;
            }

            /// <summary>
            /// Writes input only for keys created by Regist, so an unregistered section's input is
            /// not cached.
            /// </summary>
            internal void SaveInputData(String sConfigOptionKey, String sectionKey, SimSectionDataBase inputData)
            {
                String secKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (InputData.ContainsKey(secKey))
                {
                    InputData[secKey] = inputData;
                }
            }

            internal SimSectionDataBase GetInputData(string sConfigOptionKey, string sectionKey)
            {
                string secKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (InputData.ContainsKey(secKey))
                {
                    return InputData[secKey];
                }
                return null;
            }

            /// <summary>
            /// Registration is judged by the result cache keys alone, not by the column tree.
            /// </summary>
            internal bool IsSectionRegistered(String sConfigOptionKey, String sectionKey)
            {
                String secKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (ResultData.ContainsKey(secKey))
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Returns an empty string when nothing is registered. Otherwise it returns the first
            /// column whose options include the key; LINQ First throws InvalidOperationException
            /// when no column holds it.
            /// </summary>
            internal string GetColumnKeyFromOptionKey(string sConfigOptionKey)
            {
                if (AllSectionsRegistered == null || AllSectionsRegistered.Count == 0)
                {
                    return string.Empty;
                }             

                return AllSectionsRegistered.Where(o => o.Value.ContainsKey(sConfigOptionKey)).Select(o => o.Key).First();
            }

            internal CASectionResultDataBase GetResultData(String sConfigOptionKey, String sectionKey)
            {
                String secKey = CADataHelper.KeyGeneration(sConfigOptionKey, sectionKey);
                if (ResultData.ContainsKey(secKey))
                {
                    return ResultData[secKey];
                }
                return null;
            }

            /// <summary>
            /// Blanks both caches for every key in InputData, keeping the keys so every section
            /// stays registered. The result is written for each input key, which also adds a result
            /// entry where none existed. Only values change, so the counts used as loop bounds stay
            /// fixed.
            /// </summary>
            internal void ClearInputResultData()
            {
                //Update all resultData
                for (int i = 0; i < InputData.Count; i++)
                {
                    String secKey = InputData.Keys.ToList()[i];
                    ResultData[secKey] = null;
                }

                //Update all inputData
                for (int i = 0; i < InputData.Count; i++)
                {
                    String secKey = InputData.Keys.ToList()[i];
                    InputData[secKey] = null;
                }
            }

            /// <summary>
            /// The column key and flow basis are stored only on the first registration of an
            /// option; later calls only raise the count.
            /// </summary>
            internal void RegisterPlotScreen(string columnKey, String sConfigOptionKey)
            {
                if (OptionScreenRegistered.ContainsKey(sConfigOptionKey))
                {
                    OptionScreenRegistered[sConfigOptionKey] = OptionScreenRegistered[sConfigOptionKey] + 1;
                }
                else
                {
                    OptionScreenRegistered.Add(sConfigOptionKey, 1);
                }

                if (!OptionScreenRegisteredColumnKeys.ContainsKey(sConfigOptionKey))
                {
                    OptionScreenRegisteredColumnKeys.Add(sConfigOptionKey, columnKey);
                }

                if (!OptionScreenRegisteredFlowBais.ContainsKey(sConfigOptionKey))
                {
                    OptionScreenRegisteredFlowBais.Add(sConfigOptionKey, new CAHydraulicFlowBasis());
                }
            }
            /// <summary>
            /// The count is lowered but never below zero. At zero, the option is removed from all
            /// three screen dictionaries, so it no longer counts as having a screen.
            /// </summary>
            internal void UnRegisterPlotScreen(string columnKey, String sConfigOptionKey)
            {
                if (OptionScreenRegistered.ContainsKey(sConfigOptionKey) && OptionScreenRegistered[sConfigOptionKey]>0)
                {
                    OptionScreenRegistered[sConfigOptionKey] = OptionScreenRegistered[sConfigOptionKey] - 1;
                }

                if (OptionScreenRegistered.ContainsKey(sConfigOptionKey) && OptionScreenRegistered[sConfigOptionKey]==0)
                {
                    OptionScreenRegistered.Remove(sConfigOptionKey);
                    OptionScreenRegisteredColumnKeys.Remove(sConfigOptionKey);
                    OptionScreenRegisteredFlowBais.Remove(sConfigOptionKey);
                }
            }

            /// <summary>
            /// Returns null for options without an open screen; callers then use a default flow
            /// basis.
            /// </summary>
            internal CAHydraulicFlowBasis GetCAHydraulicFlowBasis(string sConfigOptionKey)
            {
                if (OptionScreenRegisteredFlowBais.ContainsKey(sConfigOptionKey))
                {
                    return OptionScreenRegisteredFlowBais[sConfigOptionKey];
                }
                return null;
            }

            /// <summary>
            /// Removes all result keys, so every section reads as unregistered afterwards.
            /// </summary>
            internal void ClearResults()
            {
                ResultData.Clear();
            }

            /// <summary>
            /// True while the option has at least one open plot screen.
            /// </summary>
            internal bool IsConfigOptionScreenRegistered(string sConfigOptionKey)
            {
                if (OptionScreenRegistered.ContainsKey(sConfigOptionKey))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
