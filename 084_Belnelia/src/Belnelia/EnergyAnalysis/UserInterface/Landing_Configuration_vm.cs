/*
 * Backs a configuration screen that lists simulator energy streams, lets flowsheets be shown or
 * hidden, and picks a process type that sets the global minimum approach temperature. Stream data
 * comes from the container's HYSYSParameters. SyncUpStream starts the simulator wrapper and then
 * calls InitializeStreams. Per-flowsheet display flags and process-type choices are read from and
 * written to the CaseDocument through the private GetValue and SetValue helpers, keyed by monikers
 * built from Key or "Project 1". The process-type list is parsed once in the static constructor
 * from a resource string and is shared by every instance, while status, form refreshes and
 * workflow state reach other parts of the shell through events on the IEventAggregator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using System.Linq;
using System.Collections.ObjectModel;
using Belnelia.EnergyAnalysis.ClassLibrary;
using System.Globalization;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System.Text.RegularExpressions;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using System.Windows;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// View model whose state lives mostly in the CaseDocument; the instance fields only cache
    /// streams, visibility and flags for the view.
    /// </summary>
    public class Landing_Configuration_vm : MMViewModel
    {
        /// <summary>
        /// Set by the EATabNeedsUpdateEvent handler and cleared only when SyncUpStream completes a
        /// full reload, so the next Update re-reads the streams even without force.
        /// </summary>
        private bool _streamsHaveChanged = false;
        public bool StreamsHaveChanged
        {
            get { return _streamsHaveChanged; }
            set { _streamsHaveChanged = value; }
        }
        /// <summary>
        /// While true, display changes made through UpdateDisplaySourceWithEnergyStream do not
        /// notify the analysis dashboard; SyncUpStream raises it around flowsheet resolution.
        /// Neither of these two properties raises PropertyChanged.
        /// </summary>
        private bool _isFormLoading = false;
        public bool IsFormLoading
        {
            get { return _isFormLoading; }
            set { _isFormLoading = value; }
        }

        #region private property

        /// <summary>
        /// Starts collapsed; InitializeStreams sets the real value once parameters can be resolved.
        /// </summary>
        private Visibility _isHYSYS = Visibility.Collapsed;
        /// <summary>
        /// Holds every stream, displayed or not. EnergyStreams filters it, and a Count of zero is
        /// one of the triggers for SyncUpStream.
        /// </summary>
        private Collection<HYSYSEnergyStream> _streams = new Collection<HYSYSEnergyStream>();
        #endregion

        /// <summary>
        /// With a null container the constructor returns before any setup, leaving Container unset
        /// and no streams loaded.
        /// </summary>
        [InjectionConstructor]
        public Landing_Configuration_vm(IUnityContainer container)
        {
            if (container == null)
                return;
            // The parent container is preferred, so every later Resolve in this class goes to the
            // outer container when there is one.
            this.Container = container.Parent == null ? container : container.Parent;
            this.Container.Resolve<IEventAggregator>().GetEvent<EATabNeedsUpdateEvent>().Subscribe(OnTabNeedsUpdate);
            var agent = this.Container.Resolve<IEnergyAnalysisAgent>();
            if (agent != null)
            {
                this.IsAnalysisEnabled = agent.IsReady;
            }
            // Forced, so streams are loaded at construction regardless of the change flag or the
            // current stream count.
            SyncUpStream(true);
            // Uses the fixed "Project 1" key, not Key.
            GlobalProjectDeltaMinTemperature.ResolveTemperatures(new Belnelia.EnergyAnalysis.ClassLibrary.DataVariable() { ProjectKey = "Project 1" }, Container);
        }

        /// <summary>
        /// Only marks the streams stale; the reload happens on the next SyncUpStream, reached
        /// through Update.
        /// </summary>
        void OnTabNeedsUpdate(EATabNeedsUpdateArgs args)
        {
            this.StreamsHaveChanged = true;
        }

        /// <summary>
        /// When parameters carry no stream list, _streams keeps its previous contents and the
        /// mapped status is published, because the unmapped flag can only be set inside the loop.
        /// </summary>
        public void InitializeStreams()
        {
            var parameters = Container.Resolve<HYSYSParameters>();
            if (parameters == null)
                return;

            // The energy stream panel is hidden for LanroVex or when no streams were read.
            _isHYSYS = (string.Equals(parameters.SimulatorName, "lanrovex") || parameters.EnergyStreams == null) ? Visibility.Collapsed : Visibility.Visible;
            // Becomes true at the first stream with no utility name; the loop still copies all
            // remaining streams.
            var isNouilityMap = false;
            if (parameters.EnergyStreams != null)
            {
                _streams.Clear();
                foreach (var item in parameters.EnergyStreams)
                {
                    _streams.Add(item);
                    if(!isNouilityMap && string.IsNullOrEmpty(item.UtilityName))
                    {
                        isNouilityMap = true;
                    }
                }
            }
            // Level 3 with the unmapped text if any stream lacks a utility name, otherwise level 1
            // with the mapped text. Unlike SetControlStatus, this counts all streams, hidden or
            // not.
            Container.Resolve<IEventAggregator>().GetEvent<WindowStatusEvent>().Publish(new WindowStatusArgs() { StatusLevel = isNouilityMap ? 3 : 1, StatusText = isNouilityMap ? UIResources.EnergyStreamUnmappedStatus : UIResources.EnergyStreamMappedStatus });
        }

        public Visibility HYSYSSystemVisiblity
        {
            get { return _isHYSYS; }
        }

        /// <summary>
        /// Filtered lazily on IsDisplay, so each enumeration reflects the current flags; the view
        /// re-reads it when OnPropertyChanged("EnergyStreams") is raised.
        /// </summary>
        public IEnumerable<HYSYSEnergyStream> EnergyStreams
        {
            get { return _streams.Where(item => item.IsDisplay); }
        }

        public IEnumerable<HYSYSEnergyStream> AllEnergyStreams
        {
            get { return _streams; }
        }

        /// <summary>
        /// Applies a display flag to every stream whose FlowSheetName matches exactly
        /// (case-sensitive), merges the same flag into the stored flowsheet-display string so the
        /// choice persists in the case document, then refreshes the form. SyncUpStream also passes
        /// it as a callback to FlowsheetDataSource.ResolveFlowSheets.
        /// </summary>
        public void UpdateDisplaySourceWithEnergyStream(string flowsheetName, bool isDisplay, bool fsChanged)
        {
            // A flowsheet change marks the topology as stale both in the parameters and in the
            // simulator. For LanroVex the wrapper is taken from the parent container when one
            // exists.
            if (fsChanged)
            {
                //Reset select Object in Matrix and Gird flag
                this.Container.Resolve<HYSYSParameters>().topologyChanged = true;
                //Reset the topology information flag
                string hysData = this.Container.Resolve<HYSYSParameters>().HYSYSFile;
                if (string.Equals(this.Container.Resolve<HYSYSParameters>().SimulatorName, "lanrovex") && this.Container.Parent != null)
                    this.Container.Parent.Resolve<IApplicationWrapper>().ResetTopologyFlaginSimulator(hysData, true);
                else
                    this.Container.Resolve<IApplicationWrapper>().ResetTopologyFlaginSimulator(hysData, true);
            }
            foreach (HYSYSEnergyStream item in _streams)
            {
                if (string.Compare(item.FlowSheetName, flowsheetName) == 0)
                {
                    // Streams already in the requested state are skipped, so the dashboard is
                    // notified only for real changes, once per changed stream.
                    if (item.IsDisplay != isDisplay)
                    {
                        item.IsDisplay = isDisplay;

                        // Suppressed while SyncUpStream is resolving flowsheets, so the initial
                        // load is not reported as a configuration change.
                        if(!IsFormLoading && this.Container != null)
                        {
                            var agent = this.Container.Resolve<IEnergyAnalysisAgent>();
                            if (agent != null)
                            {
                                agent.UpdateDashboardStatus(new UpdateDashboardStatusArgs() { Mode = BelneLia.ActivationDashboard.Infrastructure.Controls.StatusControlDisplayMode.AnalysisResults, Hint = "ConfigurationChanged"});
                            }
                        }
                    }
                }
            }

            // Save Visible flag to model, it will be used to to transfer data
            var tmpFlowsheetTarget = DataMoniker.BuildMoniker(DataMonikerType.FlowsheetDisplay, Key != null ? Key : "Project 1", null, null, null);
            // Only the first value of the returned dictionary is used. With nothing stored, the
            // string stays empty and parsing yields no entries.
            var tmp = GetValue(tmpFlowsheetTarget);
            string item_previous = "";
            if (tmp != null)
                foreach (var item in tmp)
                {
                    item_previous = item.Value;
                    break;
                }

            // The stored form is pairs separated by '|', with name and flag separated by ',', for
            // example "FS1,1|FS2,0". Empty segments, such as one after a trailing '|', are
            // skipped.
            List<string[]> item_array = new List<string[]>();
            var sub_items = item_previous.Split("|".ToCharArray());
            foreach (var item in sub_items)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    string[] item_sub = item.Split(",".ToCharArray());
                    item_array.Add(item_sub);
                }
            }
            var found = false;
            // Existing entries are searched whenever any were parsed; a new pair is appended only
            // when the flowsheet name is not already stored.
            if (item_array.Count > 0)
                foreach (var item in item_array)
                {
                    // Only the first entry with this name is updated; a later duplicate keeps its
                    // old flag.
                    if (item[0] == flowsheetName)
                    {
                        item[1] = isDisplay ? "1" : "0";
                        found = true;
                        break;
                    }
                }
            // Example: stored "FS1,1|FS2,0" with flowsheetName "FS3" and isDisplay false appends
            // {"FS3","0"}, which gives "FS1,1|FS2,0|FS3,0" after the rebuild below.
            if (!found)
            {
                item_array.Add(new[] { flowsheetName, isDisplay ? "1" : "0" });
            }
            // The rebuild writes each pair followed by '|'; segments that had no comma are dropped
            // here.
            var item_current = "";
            foreach (var item in item_array)
            {
                if (item.Count() > 1)
                    item_current += string.Format("{0},{1}|", item[0], item[1]);
            }
            // Removes the final '|'. The string cannot be empty here, because the updated or
            // appended pair always has two parts.
            SetValue(tmpFlowsheetTarget, item_current.Substring(0, item_current.Length - 1));
            UpdateForm();
        }

        /// <summary>
        /// Publishes mapped status (level 1) only when at least one stream is displayed and every
        /// displayed stream has a utility name. No displayed streams counts as unmapped (level 3).
        /// </summary>
        public void SetControlStatus()
        {
            var itemStreams = _streams.Where(item => item.IsDisplay);
            var item1 = itemStreams.FirstOrDefault(item => string.IsNullOrEmpty(item.UtilityName));
            var isNouilityMap = itemStreams.Count() > 0 && item1 == null;
            Container.Resolve<IEventAggregator>().GetEvent<WindowStatusEvent>().Publish(new WindowStatusArgs() { StatusLevel = isNouilityMap ? 1 : 3, StatusText = isNouilityMap ? UIResources.EnergyStreamMappedStatus : UIResources.EnergyStreamUnmappedStatus });
        }

        /// <summary>
        /// Called by the base class when the model changes; it refreshes the bound process type and
        /// stream list and re-evaluates the status bar.
        /// </summary>
        protected override void OnModelUpdate(object state)
        {
            OnPropertyChanged("ProcessTypeSelectedItem");
            OnPropertyChanged("EnergyStreams");
            SetControlStatus();
        }

        /// <summary>
        /// Reloads streams from the simulator when forced, when the stale flag is set, or when no
        /// streams are held yet. Early returns leave _streamsHaveChanged untouched, so a later call
        /// tries again.
        /// </summary>
        private void SyncUpStream(bool withForce = false)
        {
            if (withForce || this._streamsHaveChanged || _streams.Count == 0)
            {
                string hysData = null;
                var parameters = this.Container.Resolve<HYSYSParameters>();

                var _service = Container.Resolve<IHostApplicationInfoMessenger>();
                if (_service == null)
                    return ;

                if (parameters != null)
                {
                    // Reached only when the sole reason to run is an empty stream list; if the
                    // parameters have no streams either, there is nothing to load.
                    if (!withForce && !_streamsHaveChanged)
                    {
                        if (parameters.EnergyStreams == null || parameters.EnergyStreams.Count() == 0)
                            return ;
                    }

                    // The host's current document path takes priority and the parameters' file is
                    // the fallback. If parameters could not be resolved, the path stays null and
                    // the method returns below.
                    hysData = _service.CurrentDocumentPath;
                    if (string.IsNullOrEmpty(hysData))
                        hysData = parameters.HYSYSFile;
                }

                if (string.IsNullOrEmpty(hysData))
                    return ;

                var baseEngine = Container.Resolve<SimulatorApplicationWrapper>();
                if (baseEngine != null)
                {
                    baseEngine.AppWrapStart(hysData, false);
                }

                // Streams are read before flowsheet resolution so that ResolveFlowSheets receives
                // the current AllEnergyStreams; it may call InitializeStreams again through its
                // callback.
                InitializeStreams();

                // when the simulator is not running and the analysis starts,
                // the stream map would otherwise be wrong.
                var old = this.IsFormLoading;
                // The previous value is restored rather than cleared, so an outer caller that had
                // already set IsFormLoading keeps it.
                this.IsFormLoading = true;
                FlowsheetDataSource.ResolveFlowSheets(new Belnelia.EnergyAnalysis.ClassLibrary.DataVariable() { ProjectKey = "Project 1" }, Container, AllEnergyStreams, () => InitializeStreams(), (a, b, c) => UpdateDisplaySourceWithEnergyStream(a, b, c));
                this.IsFormLoading = old;

                OnPropertyChanged("EnergyStreams");

                // Cleared only after a complete reload.
                this._streamsHaveChanged = false;
            }
        }

        /// <summary>
        /// For enable/disable Analyze button
        /// </summary>
        private bool _isAnalysisEnabled = true;
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value is unchanged;
        /// the constructor seeds it from the agent's IsReady.
        /// </summary>
        public bool IsAnalysisEnabled
        {
            get { return _isAnalysisEnabled; }
            set
            {
                _isAnalysisEnabled = value;
                this.OnPropertyChanged("IsAnalysisEnabled");
            }
        }

        /// <summary>
        /// Each read returns a new DelegateCommand, and the handler resolves the agents when it
        /// runs, not when the command is created.
        /// </summary>
        public ICommand Analyze
        {
            get
            {
                Action<Object> excute = delegate(Object arg)
                {
                    var agent = this.Container.Resolve<IEnergyAnalysisAgent>();
                    var econProxy = this.Container.Resolve<IEconomicAnalysisAgent>();
                    // An economics run in progress blocks a new energy analysis, and the busy
                    // message is shown instead.
                    if (econProxy != null && econProxy.IsEconomicsAnalysisRunning)
                    {
                        agent.ShowEEIsBusyMessage();
                        return;
                    }
                    agent.TurnOnAutoRunMode();
                    agent.StartAnalyze(true, false);
                };
                DelegateCommand<Object> result = new DelegateCommand<Object>(excute);
                return result;
            }
        }

        /// <summary>
        /// Runs the process-type update with processChange true, so ΔTmin comes from the selected
        /// item rather than from the stored project lock value.
        /// </summary>
        public ICommand ProcessTypeChangedCommand
        {
            get
            {
                Action<Object> excute = delegate(Object arg)
                {
                    processtypeExcute(true);
                };
                DelegateCommand<Object> result = new DelegateCommand<Object>(excute);
                return result;
            }
        }

        /// <summary>
        /// Looks up the stored process type in the shared model, updates the derived values, then
        /// asks forms to refresh the listed fields. If no process type is stored, nothing is
        /// published.
        /// </summary>
        private void processtypeExcute(bool processChange = false)
        {
            UpdateFormArgs arg = new UpdateFormArgs() { SpecifiedParas = new object[] { "DetaTMinTip", "DetaTMinTipVisible", "GlobalMinDetaTemperature", "CarbonFee" } };
            var ck = DataMoniker.BuildMoniker(DataMonikerType.ProcessType, Key != null ? Key : "Project 1", null, null, null);
            var tmp = GetValue(ck);
            if (tmp == null)
                return;
            // Matching is case-sensitive, and null model slots are compared as a null name. An
            // unmatched value is passed as null, and UpdateProcessTypeAreaUI then does nothing.
            UpdateProcessTypeAreaUI(_processTypeModel.FirstOrDefault(item => string.Compare((tmp.First().Value), item == null ? null : item.Item) == 0), processChange);
            this.Container.Resolve<IEventAggregator>().GetEvent<UpdateFormEvent>().Publish(arg);
        }

        /// <summary>
        /// Same lookup as processtypeExcute but without side effects; returns null when nothing is
        /// stored or no model entry matches.
        /// </summary>
        public ComboxItemData GetSelectedProcesstype()
        {
            var ck = DataMoniker.BuildMoniker(DataMonikerType.ProcessType, Key != null ? Key : "Project 1", null, null, null);
            var tmp = GetValue(ck);
            if (tmp == null)
                return null;
            return _processTypeModel.FirstOrDefault(item => string.Compare((tmp.First().Value), item == null ? null : item.Item) == 0);
        }

        #region Approach Temp tip
        private string _approachtemptip;
        public string ApproachTempTip
        {
            get { return _approachtemptip; }
            set
            {
                _approachtemptip = value;
                this.OnPropertyChanged("ApproachTempTip");
            }
        }
        #endregion

        private string _selectedItem = UIResources.SubflowsheetSelection_ProcessTypeDropdownDefault;

        /// <summary>
        /// Reading this property has a side effect: when no value is stored, it writes the cached
        /// default into the case document before returning it.
        /// </summary>
        public string ProcessTypeSelectedItem
        {
            get
            {
                var ck = DataMoniker.BuildMoniker(DataMonikerType.ProcessType, Key != null ? Key : "Project 1", null, null, null);
                var tmp = GetValue(ck);
                if (tmp == null)
                {
                    SetValue(ck, _selectedItem);
                    return _selectedItem;
                }
                return tmp.First().Value;
            }
            set
            {
                // Compared against the stored value before the write, so setting the same text
                // again counts as no change.
                var diff = !string.Equals(this.ProcessTypeSelectedItem, value);

                _selectedItem = value;
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.ProcessType, Key != null ? Key : "Project 1", null, null, null), value);

                if (diff)
                {
                    // A different process type clears the project's global minimum temperature
                    // before the command recomputes the values from the new item.
                    GlobalProjectDeltaMinTemperature.SetValue(Key != null ? Key : "Project 1", "");
                }
                // Runs processtypeExcute(true), which rewrites ProcessType, PerProcessType and
                // ProjectLockValue from the model item.
                ProcessTypeChangedCommand.Execute(null); // this will update ApporachTempTip

                #region check if auto run is on, to determine whether re-run the analysis
                // Only a real change in auto-run mode with no rerun pending re-shows the results
                // and ends the application mode.
                if (this.Container != null && diff)
                {
                    var agent = this.Container.Resolve<IEnergyAnalysisAgent>();
                    if (agent != null && agent.IsAutoRun() && !agent.NeedsEARerun)
                    {
                        agent.ShowDashboardResults();
                        agent.RaiseAnalysisComplete(EAOperations.EndApplicationMode);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Derives the typical ΔTmin text and the approach tip from a model item. It then stores
        /// the process type, the per-process text and the ΔTmin lock value, and pushes ΔTmin to the
        /// utility view and to the pinch factor limit. A null item stops everything.
        /// </summary>
        private void UpdateProcessTypeAreaUI(ComboxItemData dataItem, bool processChange = false)
        {
            if (dataItem == null)
                return;

            // The default entry and the user-specified entry carry no range, so they produce an
            // empty per-process string and no approach tip.
            var needUserSpecified = string.Compare(UIResources.SubflowsheetSelection_ProcessType_Content_UserSpecified, dataItem.Item, true) == 0 || string.Compare(dataItem.Item, UIResources.SubflowsheetSelection_ProcessTypeDropdownDefault, true) == 0;

            var minDetaTMStr = string.Empty;
            ApproachTempTip = null;

            if (!needUserSpecified)
            {
                // The tooltip is used unchanged unless its first token parses. For example, "5 -
                // 10" splits into "5", "-", "10" and becomes "a - b unit", with both ends
                // converted to the user temperature unit at one decimal; "5" alone gives "a unit".
                var range = dataItem.ToolTip;
                var vals = dataItem.ToolTip.Split(' ');
                var pThis = UnitValueFactory.Create(this.Container.Resolve<HYSYSParameters>().SimulatorName);
                if (vals != null && pThis != null)
                {
                    double val1 = 0, val2 = 0;
                    // TryParse with the current culture only acts as a gate; the value itself is
                    // re-read with the invariant culture.
                    if (double.TryParse(vals[0], out val1))
                    {
                        val1 = Convert.ToDouble(vals[0], CultureInfo.InvariantCulture);
                        var convert1 = ((double)pThis.Convert(val1, PropertyEnum.Temperature)).ToString("F1");
                        if (vals.Length > 2 && double.TryParse(vals[2], out val2))
                        {
                            val2 = Convert.ToDouble(vals[2], CultureInfo.InvariantCulture);
                            var convert2 = ((double)pThis.Convert(val2, PropertyEnum.Temperature)).ToString("F1");
                            range = string.Format("{0} - {1} {2}", convert1, convert2, SystemUnit_Label.Instance.TempUserUnit);
                        }
                        else
                            range = string.Format("{0} {1}", convert1, SystemUnit_Label.Instance.TempUserUnit);
                    }
                }

                // The range is appended to the prefix to form the format string, and the
                // lowercased item name fills its placeholder.
                minDetaTMStr = string.Format(CultureInfo.CurrentCulture, UIResources.TypicalDTMinPrefix + range, dataItem.Item.ToLower(CultureInfo.CurrentCulture));

                if (pThis != null)
                {
                    var converted = ((double)pThis.Convert(dataItem.Value, PropertyEnum.Temperature)).ToString("F1");
                    ApproachTempTip = string.Format(UIResources.ApproachTempTip, converted, SystemUnit_Label.Instance.TempUserUnit, dataItem.Item);
                }
            }
                // Sent for every non-null item, including the default and user-specified entries,
                // and enables the transfer control.
                this.Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs() { ControlType = WorkflowControl.Tranfer, State = true});

                // Fallback ΔTmin of 10 whenever no positive, non-NaN value is available.
                double val = 10;
                // Without a process change, the stored project lock value wins and is written back
                // into the shared model item, so later use of that item in this process starts
                // from it. A non-positive or NaN stored value falls back to 10. Parsing uses the
                // current culture, matching the G4 write below.
                if (!processChange)
                {
                    var projectLock = GetValue(DataMoniker.BuildMoniker(DataMonikerType.ProjectLockValue, Key != null ? Key : "Project 1", null, null, null));
                    if (projectLock != null)
                        val = Convert.ToDouble(projectLock.First().Value.ToString(), CultureInfo.CurrentCulture);
                    if (!double.IsNaN(val) && val > 0)
                    {
                        dataItem.Value = val;
                    }
                    else
                    {
                        val = 10;
                    }
                }
                else if (!double.IsNaN(dataItem.Value) && dataItem.Value > 0)
                {
                    // After a process change the item's own value is used; for user-specified,
                    // whose value is NaN, the fallback of 10 remains.
                    val = dataItem.Value;
                }

                SetValue(DataMoniker.BuildMoniker(DataMonikerType.ProcessType, Key != null ? Key : "Project 1", null, null, null), dataItem.Item);
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.PerProcessType, Key != null ? Key : "Project 1", null, null, null), minDetaTMStr);
                // G4 keeps four significant digits; for example, 7.5 is stored as "7.5".
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.ProjectLockValue, Key != null ? Key : "Project 1", null, null, null), val.ToString("G4"));

                UtilityView uv = null;
                // The utility view is always resolved under "Project 1", not under Key.
                var resolver = this.Container.Resolve<IDataResolver>();
                if (resolver != null)
                    uv = resolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.UtilityView, "Project 1", null, null, null));

                if (uv != null)
                    uv.GlobalMinDeltaTemperature = val;

                // The pinch advanced factor maximum is only ever lowered to val, never raised.
                // With a stored maximum of 20 and val 10 it becomes 10; with val 25 it stays 20.
                var PinchAdvancedFactorValue = this.Container.Resolve<CaseDocument>().GetValue(DataMoniker.BuildMoniker(DataMonikerType.PinchAdvancedFactorMax, Key != null ? Key : "Project 1", null, null, null), false);
                if (PinchAdvancedFactorValue != null && PinchAdvancedFactorValue.Count > 0)
                {
                    double maxLimit;
                    if (double.TryParse(PinchAdvancedFactorValue.First().Value, out maxLimit) && val < maxLimit)
                        this.Container.Resolve<CaseDocument>().Write(DataMoniker.BuildMoniker(DataMonikerType.PinchAdvancedFactorMax, Key != null ? Key : "Project 1", null, null, null), val, false);
                }
        }

        // {Minimal delta temperature (10),7.5,Shell,Shell,Shell / air,Air,Air / air,Air,Air / air,Cross,Cross / air,Cross,Cross}
        static Landing_Configuration_vm()
        {
            // Captures the text after each '{' up to the next '}'. Each group describes one
            // process type as "name,value,tooltip,...".
            Regex r = new Regex("\\{([^}]+)", RegexOptions.Multiline);
            var matches = r.Matches(UIResources.SubflowsheetSelection_ProcessType_Content);

            // Two extra slots: index 0 is the default entry with value 10, and the last slot is
            // user-specified with NaN. A group that fails the checks below leaves its slot null,
            // and every reader skips null slots.
            _processTypeModel = new ComboxItemData[matches.Count + 2];
            _processTypeModel[0] = new ComboxItemData() { Item = UIResources.SubflowsheetSelection_ProcessTypeDropdownDefault, Value = 10 };
            for (int i = 0; i < matches.Count; i++)
            {
                var items = matches[i].Groups[1].Value;
                if (!string.IsNullOrEmpty(items))
                {
                    var splited = items.Split(',');
                    double val = 0;
                    // A group needs at least three fields, a non-empty name and tooltip, and a
                    // value that parses in the invariant culture. For the example group above,
                    // this gives Item "Minimal delta temperature (10)", Value 7.5 and ToolTip
                    // "Shell".
                    if (splited.Length >= 3 && !string.IsNullOrEmpty(splited[0]) && !string.IsNullOrEmpty(splited[2]) && double.TryParse(splited[1], NumberStyles.Float, CultureInfo.InvariantCulture, out val))
                    {
                        _processTypeModel[i + 1] = new ComboxItemData() { Item = splited[0].Trim(), Value = val, ToolTip = splited[2].Trim() };
                    }
                }
            }
            _processTypeModel[matches.Count + 1] = new ComboxItemData() { Item = UIResources.SubflowsheetSelection_ProcessType_Content_UserSpecified, Value = double.NaN };
        }

        #region SetValue and GetValue
        /// <summary>
        /// Returns null for a missing document, an empty result or a failed resolution, so callers
        /// only need a null check before calling First().
        /// </summary>
        private Dictionary<string, string> GetValue(string path)
        {
            try
            {
                var resolver = this.Container.Resolve<CaseDocument>();
                var val = resolver == null ? null : resolver.GetValue(path, false);
                return val == null || val.Count == 0 ? null : val;
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// Does nothing when the CaseDocument cannot be resolved or resolves to null.
        /// </summary>
        private void SetValue(string path, object value)
        {
            try
            {
                var resolver = this.Container.Resolve<CaseDocument>();
                if (resolver != null)
                    resolver.Write(path, value, false);
            }
            catch (ResolutionFailedException) { }
        }
        #endregion

        /// <summary>
        /// Shared by all instances. Entries may be null, and UpdateProcessTypeAreaUI can overwrite
        /// their Value.
        /// </summary>
        private static ComboxItemData[] _processTypeModel;

        #region Language Support

        public string SubflowsheetSelectionHeader
        {
            get { return UIResources.SubflowsheetSelection_GroupHeader; }
        }

        public string ProcessTypeLabel
        {
            get { return UIResources.SubflowsheetSelection_ProcessType; }
        }

        /// <summary>
        /// Drops the null slots left by resource groups that could not be parsed.
        /// </summary>
        public IEnumerable<string> ProcessTypeSources
        {
            get
            {
                return _processTypeModel.Where(item => item != null && !string.IsNullOrEmpty(item.Item))
                    .Select(item => item.Item);
            }
        }

        public string GlobalDTMinLabel
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, UIResources.SubflowsheetSelection_GlobalDTminLabel, SystemUnit_Label.Instance.DeltaTempUserUnit);
            }
        }

        public string CarbonFee
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, UIResources.Landing_CarbonFee, SystemUnit_Label.Instance.UnitPriceUserUnit);
            }
        }

        /// <summary>
        /// Refreshes the unit-dependent labels and the stream list, reloads streams when needed or
        /// forced, then reapplies the stored process type using the project lock value rather than
        /// the item's default.
        /// </summary>
        public void Update(bool force = false)
        {
            OnPropertyChanged("CarbonFee");
            OnPropertyChanged("GlobalDTMinLabel");
            OnPropertyChanged("EnergyStreams");

            SyncUpStream(force);
            processtypeExcute();
        }

        public string EnergyMapGroupBoxHeader
        {
            get { return UIResources.SubflowsheetSelection_EnergyMapGroupboxHeader; }
        }

        public string HeatRecoveryGroupHeader
        {
            get { return UIResources.SubflowsheetSelection_HeatRecoverGroupHeader; }
        }

        public string CustomizeGroupHeader
        {
            get { return UIResources.SubflowsheetSelection_Customize_Title; }
        }
        #endregion

        /// <summary>
        /// Goes through the property so that the view is notified.
        /// </summary>
        internal void SetAnalysisButtonEnabled(bool isEnabled)
        {
            IsAnalysisEnabled = isEnabled;
        }
    }
}
