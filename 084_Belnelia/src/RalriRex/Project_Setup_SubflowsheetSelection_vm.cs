/*
 * View model for a subflowsheet setup page that shows a simulator's energy streams, lets the user
 * pick a process type and keeps the related minimum temperature difference values in the case
 * document. Streams are loaded from the resolved HYSYSParameters, either in the constructor or in
 * InitializeStreams, and a window status event reports whether every stream has a utility mapped.
 * Per-flowsheet display choices are kept as one delimited string in the case document and
 * rewritten on each toggle. The process type list is built once per type from a resource string.
 * Choosing a type pushes its tooltip and minimum delta T into the document through GetValue and
 * SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using UIResources = Belnelia.EnergyAnalysis.UserInterface.UIResources;

namespace RalriRex
{
    internal class Project_Setup_SubflowsheetSelection_vm : MMViewModel
    {
        /// <summary>
        /// Dropdown entries shared by every instance and filled by the static constructor; slots
        /// whose resource entry failed to parse stay null.
        /// </summary>
        private static ComboxItemData[] _processTypeModel;
        /// <summary>
        /// Starts collapsed so the stream area stays hidden when no parameters are resolved.
        /// </summary>
        private Visibility _isHYSYS = Visibility.Collapsed;
        private Collection<HYSYSEnergyStream> _streams = new Collection<HYSYSEnergyStream>();
        /// <summary>
        /// Default process type, written to the case document the first time the selected item is
        /// read and nothing is stored.
        /// </summary>
        private string _selectedItem = UIResources.SubflowsheetSelection_ProcessTypeDropdownDefault;

        /// <summary>
        /// With a null container or unresolved parameters the instance keeps its default fields and
        /// publishes no status.
        /// </summary>
        [InjectionConstructor]
        public Project_Setup_SubflowsheetSelection_vm(IUnityContainer container)
        {
            if (container == null)
            {
                return;
            }

            // Prefers the parent container's parameters when the given container is a child.
            var hysysParameters = ((container.Parent == null) ? container : container.Parent).Resolve<HYSYSParameters>();
            if (hysysParameters == null)
            {
                return;
            }

            // The stream area is shown only for a non-LanroVex simulator that supplied an energy
            // stream list.
            _isHYSYS = string.Equals(hysysParameters.SimulatorName, "lanrovex") || hysysParameters.EnergyStreams == null ? Visibility.Collapsed : Visibility.Visible;
            // Set when any stream, displayed or not, lacks a utility name; status level 3 then
            // reports unmapped streams, otherwise level 1 reports all mapped.
            bool unMappedStatus = false;
            if (hysysParameters.EnergyStreams != null)
            {
                foreach (var energyStream in hysysParameters.EnergyStreams)
                {
                    _streams.Add(energyStream);
                    if (!unMappedStatus && string.IsNullOrEmpty(energyStream.UtilityName))
                    {
                        unMappedStatus = true;
                    }
                }
            }

            var eventAggregator = container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<WindowStatusEvent>().Publish(new WindowStatusArgs() { StatusLevel = unMappedStatus ? 3 : 1, StatusText = unMappedStatus ? UIResources.EnergyStreamUnmappedStatus : UIResources.EnergyStreamMappedStatus });
        }

        /// <summary>
        /// Repeats the constructor's loading through the instance Container, appending to the
        /// existing stream collection.
        /// </summary>
        public void InitializeStreams()
        {
            var hysysParameters = Container.Resolve<HYSYSParameters>();
            if (hysysParameters == null)
            {
                return;
            }

            _isHYSYS = string.Equals(hysysParameters.SimulatorName, "lanrovex") || hysysParameters.EnergyStreams == null ? Visibility.Collapsed : Visibility.Visible;
            bool unMappedStatus = false;
            if (hysysParameters.EnergyStreams != null)
            {
                foreach (var energyStream in hysysParameters.EnergyStreams)
                {
                    _streams.Add(energyStream);
                    if (!unMappedStatus && string.IsNullOrEmpty(energyStream.UtilityName))
                    {
                        unMappedStatus = true;
                    }
                }
            }

            var eventAggregator = Container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<WindowStatusEvent>().Publish(new WindowStatusArgs() { StatusLevel = unMappedStatus ? 3 : 1, StatusText = unMappedStatus ? UIResources.EnergyStreamUnmappedStatus : UIResources.EnergyStreamMappedStatus });
        }

        public Visibility HYSYSSystemVisiblity
        {
            get { return _isHYSYS; }
        }

        /// <summary>
        /// Filtered lazily, so each enumeration reflects the current IsDisplay flags.
        /// </summary>
        public IEnumerable<HYSYSEnergyStream> EnergyStreams
        {
            get
            {
                return _streams.Where((item) => { return item.IsDisplay; });
            }
        }

        /// <summary>
        /// Returns the backing collection itself, including hidden streams.
        /// </summary>
        public IEnumerable<HYSYSEnergyStream> AllEnergyStreams
        {
            get
            {
                return _streams;
            }
        }

        /// <summary>
        /// A topology change flags the parameters and resets the simulator flag before the display
        /// state is updated.
        /// </summary>
        public void UpdateDisplaySourceWithEnergyStream(string flowsheetName, bool isDisplay, bool fsChanged)
        {
            if (fsChanged)
            {
                Container.Resolve<HYSYSParameters>().topologyChanged = true;
                string hysysPathName = Container.Resolve<HYSYSParameters>().HYSYSFile;
                // For an LanroVex case the wrapper is taken from the parent container when there
                // is one; otherwise the child container's wrapper is used.
                if (string.Equals(Container.Resolve<HYSYSParameters>().SimulatorName, "lanrovex") && (Container.Parent != null))
                {
                    (Container.Parent).Resolve<IApplicationWrapper>().ResetTopologyFlaginSimulator(hysysPathName, true);
                }
                else
                {
                    Container.Resolve<IApplicationWrapper>().ResetTopologyFlaginSimulator(hysysPathName, true);
                }
            }

            // Every stream on the named flowsheet takes the new display flag.
            foreach (var item in _streams)
            {
                if (string.Compare(item.FlowSheetName, flowsheetName) == 0 && item.IsDisplay != isDisplay)
                {
                    item.IsDisplay = isDisplay;
                }
            }

            // The stored value is a list such as "A,1|B,0", one flowsheet name and display flag
            // per entry; only the first value of the dictionary is used.
            var path = DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetDetaTminSize, Key, null, null, null);
            var value = GetValue(path);
            string streams = "";
            if (value != null)
            {
                foreach (var item in value)
                {
                    streams = item.Value;
                    break;
                }
            }

            List<string[]> infos = new List<string[]>();
            foreach (string stream in streams.Split((new char[] { '|' })))
            {
                if (!string.IsNullOrEmpty(stream))
                {
                    string[] info = stream.Split((new char[] { ',' }));
                    infos.Add(info);
                }
            }

            // Updates the first entry with a matching name, or appends a new one. For example
            // "A,1|B,0" with B shown becomes "A,1|B,1"; with an empty store and C hidden the
            // result is "C,0".
            bool flag = false;
            if (infos.Count > 0)
            {
                foreach (string[] info in infos)
                {
                    if (info[0] == flowsheetName && info.Length > 1)
                    {
                        info[1] = isDisplay ? "1" : "0";
                        flag = true;
                        break;
                    }
                }
            }

            if (!flag)
            {
                infos.Add(new string[] { flowsheetName, isDisplay ? "1" : "0" });
            }

            string streamInfos = "";
            // Entries without a comma are dropped when the string is rebuilt; the trailing
            // separator is removed before writing, and since at least one entry always exists the
            // string is never empty here.
            foreach (string[] info in infos)
            {
                if (info.Count() > 1)
                {
                    streamInfos += (string.Format("{0},{1}|", info[0], info[1]));
                }
            }

            Container.Resolve<HYSYSParameters>().topologyChanged = true;
            SetValue(path, streamInfos.Substring(0, streamInfos.Length - 1));
            UpdateForm();
        }

        /// <summary>
        /// The state counts as mapped only when at least one stream is displayed and every
        /// displayed stream has a utility name; no displayed streams means unmapped, level 3.
        /// </summary>
        public void SetControlStatus()
        {
            var mappedStreams = _streams.Where((item) => { return item.IsDisplay; });
            var unmappedStream = mappedStreams.FirstOrDefault((item) => { return string.IsNullOrEmpty(item.UtilityName); });
            bool unMappedState = mappedStreams.Count() > 0 && unmappedStream == null;
            var eventAggregator = Container.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<WindowStatusEvent>().Publish(new WindowStatusArgs() { StatusLevel = unMappedState ? 1 : 3, StatusText = unMappedState ? UIResources.EnergyStreamMappedStatus : UIResources.EnergyStreamUnmappedStatus });
        }

        /// <summary>
        /// Raises change notifications for the two bound properties, then republishes the mapping
        /// status.
        /// </summary>
        protected override void OnModelUpdate(object state)
        {
            OnPropertyChanged("ProcessTypeSelectedItem");
            OnPropertyChanged("EnergyStreams");
            SetControlStatus();
        }

        /// <summary>
        /// A new command object is created on each read. It applies the stored process type to the
        /// UI, then asks the form to refresh the delta T tip and global minimum fields.
        /// </summary>
        public ICommand ProcessTypeChangedCommand
        {
            get
            {
                return new DelegateCommand<object>
                    (
                    arg =>
                    {
                        Dictionary<string, string> tmp =
                            GetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetProcessTypeFlowsheetName, Key));
                        if (tmp == null)
                        {
                            return;
                        }
                        // Matching is an exact, case-sensitive comparison; with no match the UI
                        // update returns at once, but the form refresh is still published.
                        var selectedValue = _processTypeModel.FirstOrDefault(item => { return string.Compare(tmp.First().Value, item.Item) == 0; });
                        UpdateProcessTypeAreaUI(selectedValue);
                        var eventAggregator = Container.Resolve<IEventAggregator>();
                        eventAggregator.GetEvent<UpdateFormEvent>().Publish(new UpdateFormArgs { SpecifiedParas = new object[] { "DetaTMinTip", "GlobalMinDetaTemperature" } });
                    }
                    );
            }
        }

        public string ProcessTypeSelectedItem
        {
            get
            {
                // Reading with nothing stored writes the default item, so the getter has a side
                // effect on the document.
                var tmp = GetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetProcessTypeFlowsheetName, Key));
                if (tmp == null)
                {
                    SetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetProcessTypeFlowsheetName, Key), _selectedItem);
                    return _selectedItem;
                }
                else
                {
                    return tmp.First().Value;
                }
            }

            set
            {
                // The comparison reads the current value first, which can store the default before
                // the new value overwrites it.
                bool valueChanged = !string.Equals(this.ProcessTypeSelectedItem, value);
                SetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetProcessTypeFlowsheetName, Key), value);
                if (valueChanged)
                {
                    // Only a real change clears the global minimum delta T for this key.
                    GlobalProjectDeltaMinTemperature.SetValue(this.Key, "");
                }
                // Runs the command so the tooltip and delta T follow the new selection.
                ProcessTypeChangedCommand.Execute(null);
            }
        }

        /// <summary>
        /// Writes the selected type, its tooltip text and its minimum delta T to the document,
        /// updates area statistics and lowers the pinch tool's global value when needed.
        /// </summary>
        private void UpdateProcessTypeAreaUI(ComboxItemData dataItem)
        {
            if (dataItem == null)
            {
                return;
            }
            // The default and user-specified entries get an empty tooltip.
            bool userSpecifyStatus = string.Compare(UIResources.SubflowsheetSelection_ProcessType_Content_UserSpecified, dataItem.Item, true) == 0 || string.Compare(dataItem.Item, UIResources.SubflowsheetSelection_ProcessTypeDropdownDefault, true) == 0;
            string deltaTMinTipContent = string.Empty;
            if (!userSpecifyStatus)
            {
                string tootipString = dataItem.ToolTip;
                // The tooltip is read as space-separated tokens: token 0 is the lower temperature
                // and token 2, when present and numeric, the upper one. Both are converted to the
                // simulator's temperature unit and shown to one decimal, for example "5.0 - 10.0"
                // followed by the user unit label.
                string[] ttts = dataItem.ToolTip.Split(' ');
                IValueUnit tuv = UnitValueFactory.Create(Container.Resolve<HYSYSParameters>().SimulatorName);
                double tmpValue;
                if (ttts != null && tuv != null && double.TryParse(ttts[0], out tmpValue))
                {
                    // Once the token passes the check, it is read with the invariant culture.
                    tmpValue = Convert.ToDouble(ttts[0], CultureInfo.InvariantCulture);
                    string content = ((double)tuv.Convert(tmpValue, PropertyEnum.Temperature)).ToString("F1");
                    double upperTmep;
                    if (ttts.Length > 2 && double.TryParse(ttts[2], out upperTmep))
                    {
                        upperTmep = Convert.ToDouble(ttts[2], CultureInfo.InvariantCulture);
                        string upper = ((double)tuv.Convert(upperTmep, PropertyEnum.Temperature)).ToString("F1");
                        tootipString = string.Format("{0} - {1} {2}", content, upper, SystemUnit_Label.Instance.TempUserUnit);
                    }
                    else
                    {
                        tootipString = string.Format("{0} {1}", content, SystemUnit_Label.Instance.TempUserUnit);
                    }
                }
                deltaTMinTipContent = string.Format(CultureInfo.CurrentCulture, (UIResources.TypicalDTMinPrefix + tootipString), dataItem.Item.ToLower(CultureInfo.CurrentCulture));
            }

            Container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs { ControlType = WorkflowControl.Tranfer, State = true });
            // Falls back to 10 when the entry's value is NaN, as for user-specified, or not
            // positive.
            double deltaTmin = 10;
            if (!double.IsNaN(dataItem.Value) && dataItem.Value > 0)
            {
                deltaTmin = dataItem.Value;
            }
            SetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetProcessTypeFlowsheetName, Key), dataItem.Item);
            SetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetGlobalDeltaMinTooltip, Key), deltaTMinTipContent);
            SetValue(DataMoniker.BuildMoniker(DataMonikerType.SubflowsheetGlobalDeltaMinTemp, Key), deltaTmin.ToString("F1"));
            var statistics = Container.Resolve<IDataResolver>()?.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.GlobalAreaStatistics, Key));
            if (statistics != null)
            {
                statistics.GlobalMinDeltaTemperature = deltaTmin;
            }

            // The pinch tool value is only ever lowered: with a stored 15 and a new 10 it becomes
            // 10, while a new 20 leaves 15.
            var globalDeTaMins = Container.Resolve<CaseDocument>().GetValue(DataMoniker.BuildMoniker(DataMonikerType.HYSYSPinchAnalysisToolGlobalDetaTMin, Key), false);
            if (globalDeTaMins != null && globalDeTaMins.Count > 0)
            {
                double globalValue;
                if (double.TryParse(globalDeTaMins.First().Value, out globalValue))
                {
                    if (deltaTmin < globalValue) // sync deta min value
                    {
                        Container.Resolve<CaseDocument>().Write(DataMoniker.BuildMoniker(DataMonikerType.HYSYSPinchAnalysisToolGlobalDetaTMin, Key), deltaTmin, false);
                    }
                }
            }
        }

        /// <summary>
        /// Each "{...}" group in the resource text gives one entry of name, value and tooltip
        /// separated by commas. The array has two extra slots: index 0 is the default with 10.0 and
        /// the last is user-specified with NaN.
        /// </summary>
        private static ComboxItemData[] SetProcessTypeModel()
        {
            string content = UIResources.SubflowsheetSelection_ProcessType_Content;
            Regex re = new Regex(@"\{([^\}]+)", RegexOptions.Multiline);
            MatchCollection mches = re.Matches(content);

            ComboxItemData[] model = new ComboxItemData[mches.Count + 2];
            model[0] = new ComboxItemData { Item = UIResources.SubflowsheetSelection_ProcessTypeDropdownDefault, Value = 10.0 };

            for (int i = 0; i < mches.Count; i++)
            {
                // The capture is the text after an opening brace up to the next closing brace.
                string item = mches[i].Groups[1].Value;
                if (!string.IsNullOrEmpty(item))
                {
                    string[] splits = item.Split(',');

                    double tmpValue;
                    // An entry needs at least three fields, a non-empty name and tooltip and a
                    // numeric value; otherwise its slot stays null. For example "{A,5,5 -
                    // 10}{B,x,y}" gives four slots: default, A, null, user-specified.
                    if (splits.Length >= 3 && !string.IsNullOrEmpty(splits[0]) && !string.IsNullOrEmpty(splits[2]) && double.TryParse(splits[1], out tmpValue))
                    {
                        model[i + 1] = new ComboxItemData() { Item = splits[0].Trim(), Value = tmpValue, ToolTip = splits[2].Trim() };
                    }
                }
            }
            model[mches.Count + 1] = new ComboxItemData { Item = UIResources.SubflowsheetSelection_ProcessType_Content_UserSpecified, Value = double.NaN };
            return model;
        }

        /// <summary>
        /// Null slots and blank names are skipped, so only parsed entries reach the dropdown.
        /// </summary>
        public IEnumerable<string> ProcessTypeSources
        {
            get
            {
                return _processTypeModel.Where(item => item != null && !string.IsNullOrEmpty(item.Item)).Select((item) => { return item.Item; });
            }
        }

        /// <summary>
        /// Builds the shared list once, before any instance is used.
        /// </summary>
        static Project_Setup_SubflowsheetSelection_vm()
        {
            _processTypeModel = SetProcessTypeModel();
        }

        /// <summary>
        /// Empty results and container resolution failures both come back as null, which callers
        /// treat as "nothing stored".
        /// </summary>
        private Dictionary<string, string> GetValue(string path)
        {
            try
            {
                var doc = Container.Resolve<CaseDocument>();
                var value = doc?.GetValue(path, false);
                return value == null || value.Count == 0 ? null : value;
            }
            catch (ResolutionFailedException) { }
            return null;
        }

        /// <summary>
        /// Does nothing when the case document can't be resolved.
        /// </summary>
        private void SetValue(string path, object value)
        {
            try
            {
                var doc = Container.Resolve<CaseDocument>();
                doc?.Write(path, value, false);
            }
            catch (ResolutionFailedException) { }
        }

        #region Label
        public string SubflowsheetSelectionHeader
        {
            get { return UIResources.SubflowsheetSelection_GroupHeader; }
        }

        public string ProcessTypeLabel
        {
            get { return UIResources.SubflowsheetSelection_ProcessType; }
        }

        /// <summary>
        /// Inserts the user's temperature unit label into the resource format.
        /// </summary>
        public string GlobalDTMinLabel
        {
            get { return string.Format(CultureInfo.CurrentCulture, UIResources.SubflowsheetSelection_GlobalDTminLabel, (SystemUnit_Label.Instance.TempUserUnit)); }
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
    }

    /// <summary>
    /// One dropdown entry: display text, minimum delta T and a tooltip holding the typical
    /// temperature range.
    /// </summary>
    internal class ComboxItemData
    {
        public string Item { get; set; }
        public double Value { get; set; }
        public string ToolTip { get; set; }
    }
}
