/*
 * A WPF tab page for editing heat-exchanger cost rules in a grid. Each rule has a name, variables
 * A, B and C, and a formula type. The rule lists are cached per project key in a static
 * dictionary, and the list being shown is held in a static field that every instance shares. When
 * the data variable changes, the list is taken from the cache, read from the case document's XML,
 * or built from two built-in rules, and a placeholder "new rule" row may be added. Grid edit
 * events check names and values, rename, add or remove rules, and send each changed rule as a
 * BackDoorMessage through an action resolved from the container. BackDoorMessages returns the
 * whole list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace RalriRex
{
    /// <summary>
    /// Interaction logic for Project_Setup_HeatExchangerCost.xaml
    /// </summary>
    public partial class Project_Setup_HeatExchangerCost : MMTabPage
    {
        #region member

        /// <summary>
        /// Token for the DataSourceChangedEvent subscription made in the constructor, so that
        /// OnClosing can unsubscribe.
        /// </summary>
        private SubscriptionToken _token;
        /// <summary>
        /// Keys "Default" and "Fired Heater" hold the localized built-in names, and other entries
        /// map a name to itself. Only those two and the names given on this page are present, so
        /// the duplicate check also looks at the names in the shown list.
        /// </summary>
        private Dictionary<string, string> _modelNames = new Dictionary<string, string>();
        /// <summary>
        /// Backing fields for the two formula-visibility properties, set by ChangeFormula. This one
        /// starts Collapsed, and _defaultFomulaVisiblity starts at the enum default, Visible, so
        /// the default formula shows until a row is chosen.
        /// </summary>
        private Visibility _fireHeatFomulaVisiblity = Visibility.Collapsed;
        /// <summary>
        /// Static, so the simulator found by the most recent constructor decides the unit converter
        /// that every new HeatExchangerCostView gets, across all instances.
        /// </summary>
        private static ValueUnitEnum _valueUnit = ValueUnitEnum.GramForcePerSquareCentimeter;
        /// <summary>
        /// Tri-state cache behind _allowAddNewRow. Null means not yet known, and the value is
        /// checked again on every read until it becomes true.
        /// </summary>
        private static bool? _isAllowAddNewRow = null;
        /// <summary>
        /// The list bound to the grid. It is static so the static
        /// CollectDataFromHeatExchangerCostGrid can read it without a page instance.
        /// </summary>
        private static BindingList<HeatExchangerCostView> _heatExchangerCostModels = null;
        private Visibility _defaultFomulaVisiblity;
        /// <summary>
        /// The rule shown in the detail area through HeatExchangerItem. For the placeholder row it
        /// is a separate zero-valued view, not the row itself.
        /// </summary>
        private HeatExchangerCostView _heatExchangerItem;
        /// <summary>
        /// Rule lists keyed by project key. The capacity of 20 is only an initial size, not a
        /// limit.
        /// </summary>
        private static Dictionary<string, BindingList<HeatExchangerCostView>> _hxModelDict = new Dictionary<string, BindingList<HeatExchangerCostView>>(20);
        /// <summary>
        /// Name of the placeholder row that stands for "add a new rule". Comparisons against it are
        /// sometimes case-insensitive and sometimes ordinal, depending on the call site.
        /// </summary>
        private static string _defaultNewModelName;

        #endregion member

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        static Project_Setup_HeatExchangerCost()
        {
            // Runs once per application domain, before any instance exists. It loads the localized
            // placeholder name and pushes the two rule-type names into HeatExchangerCostView's
            // static properties.
            _defaultNewModelName = UIResources.HeaterExchangerCost_CostRule_NewRuleName;
            HeatExchangerCostView.RuleType_FiredHeater = UIResources.HeaterExchangerCost_CostRule_FireHeaterRuleName;
            HeatExchangerCostView.RuleType_HeatExchanger = UIResources.HeaterExchangerCost_CostRule_HeatExchangerRuleName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        [InjectionConstructor]
        public Project_Setup_HeatExchangerCost(IUnityContainer container)
            : base(container)
        {
            InitializeComponent();

            // Tells the base page which view model type to use. Members below cast ViewModel to
            // this type and treat a failed cast as "nothing to do".
            ViewModelType = typeof(Project_Setup_HeatExchangerCost_vm);

            // The third argument keeps a strong reference to the handler, which is why OnClosing
            // must unsubscribe. The filter lets only HeatExchangerCost data-source changes
            // through, and each one sets the shared add-row flag to true.
            _token = container.Resolve<IEventAggregator>()
                .GetEvent<DataSourceChangedEvent>()
                .Subscribe((arg)=> { _allowAddNewRow = true; }, ThreadOption.PublisherThread, 
                      true, (e) => { return e.SourceType == DataSourceTypeEnum.HeatExchangerCost; });

            // Resolves from the parent container when there is one, otherwise from this page's own
            // container.
            HYSYSParameters parameter = (container.Parent ?? container).Resolve<HYSYSParameters>();

            // If no parameters are found, construction stops here: _valueUnit keeps whatever an
            // earlier instance set, and HelpId stays unset.
            if (parameter == null)
            {
                return;
            }

            // LanroVex, matched ignoring case, uses the custom unit converter; any other
            // simulator uses gram-force per square centimetre.
            _valueUnit = string.Compare(parameter.SimulatorName, "lanrovex", StringComparison.CurrentCultureIgnoreCase) == 0 ?
                         ValueUnitEnum.Custom :
                                     ValueUnitEnum.GramForcePerSquareCentimeter;

            HelpId = 13056;
        }

        protected override void OnClosing(object sender, System.ComponentModel.CancelEventArgs args)
        {
            // Removes the strong subscription taken in the constructor, so the closed page is no
            // longer referenced by the event aggregator.
            if (_token != null && Container != null)
            {
                Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
            }

            (ViewModel as Project_Setup_HeatExchangerCost_vm)?.UnRegisterEvents();

            base.OnClosing(sender, args);
        }
        #endregion Constructors

        /// <summary>
        /// Gives single-click editing. A press on any editable cell starts edit mode at once, and
        /// the detail pane is refreshed for the active record.
        /// </summary>
        private void CellValuePresenter_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var cellValuePresenter = sender as CellValuePresenter;
            if (cellValuePresenter != null)
            {
                ValueEditor valueEditor = cellValuePresenter.Editor;
                if (valueEditor != null)
                {
                    if (!valueEditor.IsReadOnly)
                    {
                        valueEditor.StartEditMode();
                    }                    
                }

                // The selection handler never reads its event arguments, so passing null is
                // accepted.
                HXGrid_SelectedItemsChanged(HXGrid, null);
            }
        }

        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            // A null variable falls back to the key "Project 1", the same fallback used wherever a
            // project key is needed in this class.
            InitializeAndBindData(dataVariable == null ? "Project 1" : dataVariable?.ProjectKey);
        }

        /// <summary>
        /// True once the calculation streams for the view model's key report that they are
        /// initialized. Until then, every read queries again. Any exception, for example a null
        /// view model, yields false without caching, and nothing in this class sets the flag back
        /// to false.
        /// </summary>
        private bool _allowAddNewRow
        {
            get
            {
                if (!_isAllowAddNewRow.HasValue)
                {
                    try
                    {
                        Project_Setup_HeatExchangerCost_vm vm = ViewModel as Project_Setup_HeatExchangerCost_vm;

                        // Builds a CalculationStream moniker from the view model's key and
                        // resolves the stream collection for it.
                        ProcessStreamCollection streamCollection = DataResolver.ResolveData<ProcessStreamCollection>(DataMoniker.BuildMoniker(DataMonikerType.CalculationStream, vm.Key, null, null, null));
                        if (streamCollection != null && streamCollection.IsInitializeed)
                        {
                            _isAllowAddNewRow = true;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                // Reached with null when the streams exist but are not yet initialized, so the
                // answer is false and is not stored.
                return _isAllowAddNewRow.HasValue ? _isAllowAddNewRow.Value : false;
            }
            set
            {
                _isAllowAddNewRow = value;
            }
        }
            

        public BindingList<HeatExchangerCostView> HeatExchangerCostModels => _heatExchangerCostModels;

        /// <summary>
        /// Picks the rule list for the project, adds the placeholder row if allowed, locks the two
        /// built-in rows, and points the detail pane at the first row.
        /// </summary>
        private void InitializeAndBindData(string projectKey)
        {
            // The cache is filled only on the first visit to each project key.
            if (!_hxModelDict.ContainsKey(projectKey))
            {
                _hxModelDict.Add(projectKey, GetHeatExchangerModels());
            }

            _heatExchangerCostModels = _hxModelDict[projectKey];
            // A list of exactly two entries, for example just the built-ins, is rebuilt from the
            // document on every bind. The rebuilt list is not written back to the cache.
            if (_heatExchangerCostModels == null || _heatExchangerCostModels.Count == 2)
            {
                _heatExchangerCostModels = GetHeatExchangerModels();
            }

            if (_allowAddNewRow)
            {
                // The placeholder is added only once. Its Index is the count before adding, so
                // after two built-ins it gets Index 2. Its formula type of -1 matches neither case
                // in ChangeFormula.
                if (_heatExchangerCostModels.FirstOrDefault((item) => { return string.Compare(item.Name, _defaultNewModelName) == 0; }) == null)
                {
                    _heatExchangerCostModels.Add(new HeatExchangerCostView()
                    {
                        Name = _defaultNewModelName,
                        FormulaType = (HeatExchangerType)(-1),
                        Index = _heatExchangerCostModels.Count,
                        ValueUnitConverter = UnitValueFactory.Create(_valueUnit)
                    });
                }
            }

            // The first two rows are treated as the built-in rules, so the list must hold at least
            // two entries here. Marking them not deletable makes HXGrid_RecordsDeleting cancel
            // their removal, and makes HXGrid_EditModeStarted block edits to their name and type
            // cells.
            _heatExchangerCostModels[0].CanBeDeleted = _heatExchangerCostModels[1].CanBeDeleted = false;
            _heatExchangerItem = _heatExchangerCostModels[0];
            OnPropertyChanged("HeatExchangerItem");

            // Refreshes the two built-in entries on every bind, leaving user-added names as they
            // are.
            _modelNames["Default"] = UIResources.HeaterExchangerCost_CostRule_DefaultRuleName;
            _modelNames["Fired Heater"] = UIResources.HeaterExchangerCost_CostRule_FireHeaterRuleName;
        }

        /// <summary>
        /// Reads the cost rules for the current project from the case document. If none are found,
        /// it returns the two built-in rules with their standard values.
        /// </summary>
        private BindingList<HeatExchangerCostView> GetHeatExchangerModels()
        {
            BindingList<HeatExchangerCostView> hs = new BindingList<HeatExchangerCostView>();

            int index = 0;
            var key = Variable == null ? "Project 1" : Variable.ProjectKey;

            string xpath = DataMoniker.BuildMoniker(DataMonikerType.CostRules, key, null, null, null);
            // GetValue already maps an empty result to null, so the Count check is a second guard
            // for the same case.
            var queryValue = GetValue(xpath, true);
            if (queryValue == null || queryValue.Count == 0) // default values are not calculated yet.
            {    
                // Default rule values: A is the invariant "1.000e+04", parsed to 10000 and written
                // as "10000". B is 800 and C is 0.8. All are formatted in the current culture, so
                // C becomes "0,8" where the comma is the decimal separator.
                hs.Add(new HeatExchangerCostView()
                {
                    Name = UIResources.HeaterExchangerCost_CostRule_DefaultRuleName,
                    ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
                    FormulaType = HeatExchangerType.Default,
                    VariableA = Convert.ToDouble("1.000e+04", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
                    VariableB = (800).ToString(CultureInfo.CurrentCulture),
                    VariableC = (0.8).ToString(CultureInfo.CurrentCulture),
                    Index = index++
                });
                // Fired-heater rule values: A is 100000, B is 1000 and C is 0.8, formatted the
                // same way as the Default rule.
                hs.Add(new HeatExchangerCostView()
                {
                    Name = UIResources.HeaterExchangerCost_CostRule_FireHeaterRuleName,
                    ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
                    FormulaType = HeatExchangerType.FireHeater,
                    VariableA = Convert.ToDouble("1.000e+05", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
                    VariableB = Convert.ToDouble("1000", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture),
                    VariableC = (0.8).ToString(CultureInfo.CurrentCulture),
                    Index = index++
                });
            }
            else
            {
                // Counts only the rows actually added, so skipped XML entries leave no gaps in
                // Index.
                int index1 = 0;
                for (int i = 0; i < queryValue.Count; i++)
                {
                    // Each dictionary value is an XML fragment. XElement.Parse throws on malformed
                    // text, and that exception is not caught inside this loop.
                    XElement element = XElement.Parse(queryValue.ElementAt(i).Value);
                    if (element != null)
                    {
                        // Descendants searches at any depth, and the first match of each element
                        // name is used.
                        var heatExchangerName = element.Descendants("Name");
                        var heatExchangerVarA = element.Descendants("VariableA");
                        var heatExchangerVarB = element.Descendants("VariableB");
                        var heatExchangerVarC = element.Descendants("VariableC");
                        var heatExchangerType = element.Descendants("HTConfiguration");
                        // An entry becomes a row only when all five elements are present.
                        // Otherwise it is skipped without any message.
                        if (heatExchangerVarA != null
                            && heatExchangerVarA.Count() != 0
                            && heatExchangerName != null
                            && heatExchangerName.Count() != 0
                            && heatExchangerVarB != null
                            && heatExchangerVarB.Count() != 0
                            && heatExchangerVarC != null
                            && heatExchangerVarC.Count() != 0
                            && heatExchangerType != null
                            && heatExchangerType.Count() != 0)
                        {
                            try
                            {
                                // An HTConfiguration value of exactly "0" maps to Default. Any
                                // other value, including "1" or "2", maps to FireHeater.
                                hs.Add(new HeatExchangerCostView()
                                {
                                    Name = heatExchangerName.ElementAt(0).Value,
                                    ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
                                    FormulaType = (String.Compare(heatExchangerType.ElementAt(0).Value, "0") == 0 ? HeatExchangerType.Default : HeatExchangerType.FireHeater),
                                    VariableA = heatExchangerVarA.ElementAt(0).Value,
                                    VariableB = heatExchangerVarB.ElementAt(0).Value,
                                    VariableC = heatExchangerVarC.ElementAt(0).Value,
                                    Index = index1++
                                });
                            }
                            catch (Exception ex)
                            {
                                // A failure while building a row drops only that row. The message
                                // is read into a local and not shown.
                                var err = ex.Message;
                            }
                        }
                    }
                    
                }
            }
            return hs;
        }

        /// <summary>
        /// Updates the detail pane for the active record. The placeholder row gets a fresh view
        /// with all variables "0" so it can't be edited through the pane. Any other row is shown as
        /// it is.
        /// </summary>
        private void HXGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            XamDataGrid dataGrid = sender as XamDataGrid;
            if (dataGrid != null)
            {
                DataRecord dataRecord = dataGrid.ActiveRecord as DataRecord;
                if (dataRecord != null)
                {
                    HeatExchangerCostView dataItem = dataRecord.DataItem as HeatExchangerCostView;
                    if (dataItem != null)
                    {
                        _heatExchangerItem = dataItem.Name.Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase) ?

                            new HeatExchangerCostView()
                            {
                                Name = _defaultNewModelName,
                                ValueUnitConverter = UnitValueFactory.Create(_valueUnit),
                                VariableC = "0",
                                VariableB = "0",
                                VariableA = "0"
                            }
                              : (dataItem);

                        NotifyPropertyChanged(new string[] { "HeatExchangerItem" });

                        // Uses the grid row's own formula type. For the placeholder this is -1,
                        // which leaves both formula areas as they were.
                        ChangeFormula(dataItem.FormulaType);
                    }
                }
            }
        }

        /// <summary>
        /// For the two known types, exactly one formula area is visible. Any other value changes
        /// neither field, but both property notifications are still raised.
        /// </summary>
        private void ChangeFormula(HeatExchangerType exchangerType)
        {
            switch (exchangerType)
            {
                case HeatExchangerType.Default:
                    _defaultFomulaVisiblity = Visibility.Visible;
                    _fireHeatFomulaVisiblity = Visibility.Collapsed;
                    break;
                case HeatExchangerType.FireHeater:
                    _fireHeatFomulaVisiblity = Visibility.Visible;
                    _defaultFomulaVisiblity = Visibility.Collapsed;
                    break;
            }

            NotifyPropertyChanged(new string[] { "FireHeatFomulaVisibility", "DefaultFomulaVisibility" });
        }

        /// <summary>
        /// Handles the end of a cell edit. In the name column (0), oldValue is replaced by the
        /// typed text, so from then on it holds the proposed name. In other columns it stays the
        /// row's current name. Blank or placeholder names are handled first, then value cells, then
        /// renames.
        /// </summary>
        private void HXGrid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            XamDataGrid dataGrid = sender as XamDataGrid;
            DataRecord dataRecord = dataGrid.ActiveRecord as DataRecord;
            if (dataRecord == null)
            {
                return;
            }

            if (e.Editor == null || !(e.Editor is XamTextEditor))
            {
                return;
            }

            HeatExchangerCostView heatExchanger = (HeatExchangerCostView)dataRecord.DataItem;
            string oldValue = heatExchanger.Name;
            string newValue = ((object)e.Editor as XamTextEditor).Value as string;
            if (e.Cell.Field.Column == 0)
            {
                oldValue = newValue;
            }

            // The blank-or-placeholder branch. A null name on a real rule deletes that rule. A
            // blank name, or renaming a rule to the placeholder name, is rejected. The placeholder
            // row keeps its placeholder name.
            if (oldValue == null
                || string.IsNullOrEmpty(oldValue.ToString())
                || string.IsNullOrEmpty(oldValue.ToString().Trim())
                || oldValue.ToString().Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase))
            {
                if (oldValue == null && string.Compare(heatExchanger.Name, _defaultNewModelName, true) != 0)
                {
                    // Rows after the removed one are renumbered. Removing Index 2 from five rows
                    // turns Indexes 3 and 4 into 2 and 3.
                    int index = _heatExchangerCostModels.IndexOf(heatExchanger);
                    _heatExchangerCostModels.Remove(heatExchanger);
                    _modelNames.Remove(heatExchanger.Name);

                    for (int i = index; i < _heatExchangerCostModels.Count; i++)
                    {
                        _heatExchangerCostModels[i].Index = i;
                    }

                    this.NotifyPropertyChanged(new string[] { "HeatExchangerCostModels" });

                    // The removed rule is sent with an empty name. This is the only path in this
                    // class that reports a deletion.
                    heatExchanger.Name = string.Empty;
                    SendSingleHeatExchangerModel(heatExchanger);
                }
                else if ((oldValue != null &&
                    oldValue.ToString().Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase))
                    && !heatExchanger.Name.Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase)
                    || (oldValue != null && string.IsNullOrEmpty(oldValue.ToString().Trim())))
                {
                    CellValuePresenter presenter = CellValuePresenter.FromCell(dataRecord.Cells[0]);
                    if (presenter == null)
                    {
                        return;
                    }

                    System.Windows.MessageBox.Show(UIResources.HeaterExchangerCost_CostRuleGrid_Message_IncorrectRuleName, UIResources.HeaterExchangerCost_CostRuleGrid_Message_ErrorTitle, MessageBoxButton.OK);
                    presenter.StartEditMode();
                    presenter.Value = heatExchanger.Name;
                    return;
                }
                else if ((oldValue != null
                    && oldValue.ToString().Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase))
                  || (oldValue == null &&
                      heatExchanger.Name.Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase)))
                {
                    dataRecord.Cells[0].Value = _defaultNewModelName;
                    return;
                }
            }
            else
            {
                // The value-cell path. Cells 1 to 3 are A, B and C, and cell 4 is the formula
                // type. Leading zeros are stripped with "^0*", so "007" becomes "7" and "0.5"
                // becomes ".5".
                var key = Variable == null ? "Project 1" : Variable.ProjectKey;
                if (!dataRecord.Cells[0].IsActive)
                {
                    if (dataGrid.ActiveCell == dataRecord.Cells[1])
                    {
                        heatExchanger.VariableA = Regex.Replace(newValue, "^0*", "");
                    }
                    else if (dataGrid.ActiveCell == dataRecord.Cells[2])
                    {
                        heatExchanger.DisplayVariableB = Regex.Replace(newValue, "^0*", "");
                    }
                    else if (dataGrid.ActiveCell == dataRecord.Cells[3])
                    {
                        double dValue;
                        // C must parse with only a decimal point allowed, in the current culture,
                        // and lie strictly between 0 and 1.001. ".5" and "1.0005" pass. "1.5" is
                        // reverted with a message. "0" strips to "" and "-0.5" carries a sign, so
                        // both fail to parse and are ignored without any message.
                        if (Double.TryParse(Regex.Replace(newValue, "^0*", ""), System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out dValue))
                        {
                            if ((0 < dValue) && (dValue < 1.001))
                            {
                                heatExchanger.DisplayVariableC = Regex.Replace(newValue, "^0*", "");
                            }
                            else
                            {
                                // The message is posted through the dispatcher, so it appears
                                // after the edit finishes instead of inside the ending event.
                                this.Dispatcher.BeginInvoke((Action)(() =>
                                {
                                    System.Windows.MessageBox.Show(string.Format(UIResources.ValueOutOfRange, 0, 1));
                                }));

                                dataGrid.ActiveCell.Value = heatExchanger.DisplayVariableC;
                            }
                        }
                    }
                    else if (dataGrid.ActiveCell == dataRecord.Cells[4])
                    {
                        // After a type change, the B cell is written again from DisplayVariableB.
                        dataRecord.Cells[2].Value = heatExchanger.DisplayVariableB;
                    }

                    _heatExchangerItem = heatExchanger;

                    // Remove followed by Add stores the current list under the project key,
                    // whether or not an entry already existed.
                    if (_hxModelDict.ContainsKey(key))
                    {
                        _hxModelDict.Remove(key);
                    }
                    _hxModelDict.Add(key, _heatExchangerCostModels);

                    NotifyPropertyChanged(new string[] { "HeatExchangerItem" });

                    ChangeFormula(heatExchanger.FormulaType);
                    // Value changes are sent only once the calculation streams are ready. This
                    // path returns before the match-costing update at the end of the method.
                    if (_allowAddNewRow)
                    {
                        SendSingleHeatExchangerModel(heatExchanger);
                    }
                    return;
                }
                else
                {
                    // The rename path, where oldValue is the typed name. An unchanged name,
                    // compared case-insensitively, ends the edit with no effect.
                    var presenter = CellValuePresenter.FromCell(dataRecord.Cells[0]);
                    if (presenter == null)
                    {
                        return;
                    }

                    if (oldValue.ToString().Equals(heatExchanger.Name, StringComparison.CurrentCultureIgnoreCase) || oldValue.ToString().Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return;
                    }

                    // Duplicates are checked against the values of _modelNames and the names of the
                    // other rows with ordinal, case-sensitive comparison.
                    var bNameExisted = _modelNames.ContainsValue(oldValue.ToString())
                        || _heatExchangerCostModels.Any(item => item != heatExchanger && string.Equals(item.Name, oldValue.ToString()));
                    if (!bNameExisted)
                    {
                        // Moves the rule's entry in _modelNames from the old name to the new one,
                        // and only then renames the row.
                        string sOldName = heatExchanger.Name;
                        _modelNames.Remove(heatExchanger.Name);
                        heatExchanger.Name = oldValue.ToString();
                        if (!_modelNames.ContainsKey(oldValue.ToString()))
                        {
                            _modelNames.Add(oldValue.ToString(), oldValue.ToString());
                        }
                        // Naming the placeholder turns it into a real Default rule with standard
                        // values, then appends a fresh placeholder whose Index is the new count.
                        // Renaming an existing rule changes only its name and _modelNames here,
                        // and nothing is sent.
                        if (sOldName.Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if ((_heatExchangerCostModels != null) && (_heatExchangerCostModels.Count > 0))
                            {
                                // Renames the last row as well if it still carries the placeholder
                                // name, which is normally the same row being edited.
                                HeatExchangerCostView hsItem = _heatExchangerCostModels[_heatExchangerCostModels.Count - 1];
                                if (hsItem != null && string.Equals(hsItem.Name, _defaultNewModelName))
                                {
                                    hsItem.Name = oldValue.ToString();
                                }
                            }

                            SetDefaultValue(heatExchanger, dataRecord);

                            CaseDocument caseDocument = Container.Resolve<CaseDocument>();
                            var xpath = DataMoniker.BuildMoniker(DataMonikerType.CostRules, key, null, null, null);

                            if (_hxModelDict.ContainsKey(key))
                            {
                                _hxModelDict.Remove(key);
                            }
                            _hxModelDict.Add(key, _heatExchangerCostModels);
                            _heatExchangerCostModels.Add(new HeatExchangerCostView()
                            {
                                Name = _defaultNewModelName,
                                FormulaType = (HeatExchangerType)(-1),
                                Index = _heatExchangerCostModels.Count,
                                ValueUnitConverter = UnitValueFactory.Create(_valueUnit)
                            });

                            this.NotifyPropertyChanged(new string[] { "HeatExchangerCostModels" });
                            SendSingleHeatExchangerModel(heatExchanger);
                        }
                    }

                    // A duplicate shows an error with the rejected name, reopens the name cell and
                    // fills it with the placeholder name, even when the row was an existing rule.
                    if (bNameExisted)
                    {
                        System.Windows.MessageBox.Show(string.Format(CultureInfo.CurrentCulture, UIResources.HeaterExchangerCost_CostRuleGrid_Message_RuleExist, oldValue), UIResources.HeaterExchangerCost_CostRuleGrid_Message_ErrorTitle, MessageBoxButton.OK);
                        presenter.StartEditMode();
                        presenter.Value = _defaultNewModelName;
                    }
                }
            }

            // Sends every current rule name except the placeholder, compared case-insensitively,
            // to the view model's match-costing table. This is reached after a deletion or a
            // rename.
            var activeHeatExchangerNames = _heatExchangerCostModels.Select<HeatExchangerCostView, string>(item => item.Name)
                                                                   .Where<string>(item => string.Compare(item, _defaultNewModelName, StringComparison.CurrentCultureIgnoreCase) != 0)
                                                                   .ToList();

            UpdateMatchCostingTable(activeHeatExchangerNames.AsEnumerable<string>());
        }

        /// <summary>
        /// Does nothing when the view model is not of the expected type.
        /// </summary>
        private void UpdateMatchCostingTable(IEnumerable<string> heatExchangersNames)
        {
            var vm = ViewModel as Project_Setup_HeatExchangerCost_vm;
            if (vm == null)
            {
                return;
            }

            vm.UpdateMatchCostingTable(heatExchangersNames);
        }

        /// <summary>
        /// Sends one rule as a single BackDoorMessage through the "SendingVariableAction" delegate
        /// registered in the container. Any variable that is exactly an empty string is first
        /// filled with the Default rule's standard value.
        /// </summary>
        private void SendSingleHeatExchangerModel(HeatExchangerCostView heatExchanger)
        {
            if (heatExchanger == null)
            {
                return;
            }

            if (heatExchanger.VariableA == string.Empty)
            {
                heatExchanger.VariableA = Convert.ToDouble("1.000e+04", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
            }
            if (heatExchanger.VariableB == string.Empty)
            {
                heatExchanger.VariableB = (800).ToString(CultureInfo.CurrentCulture);
            }
            if (heatExchanger.VariableC == string.Empty)
            {
                heatExchanger.VariableC = (0.8).ToString(CultureInfo.CurrentCulture);
            }

            Collection<IList<string>> newHeatExchangers = new Collection<IList<string>>();
            // The field order is Name, A, C, B, the formula type as an integer, then Index. C
            // comes before B, and the placeholder type would be sent as -1.
            newHeatExchangers.Add(new string[] { heatExchanger.Name, heatExchanger.VariableA, heatExchanger.VariableC, heatExchanger.VariableB, ((int)heatExchanger.FormulaType).ToString(),heatExchanger.Index.ToString()});

            BackDoorMessage[] messages = new BackDoorMessage[] { new BackDoorMessage(){ MessageType = BackDoorMessageTypeEnum.HeatExchangerCostModelTypeFromUI, State = newHeatExchangers }};

            // If this resolves to null, the message is dropped without notice.
            Action<IList<BackDoorMessage>> updateAction = Container.Resolve<Action<IList<BackDoorMessage>>>("SendingVariableAction");
            if (updateAction == null)
            {
                return;
            }

            updateAction(messages);
        }

        /// <summary>
        /// Gives a newly named rule the Default rule's standard values and type. It writes both the
        /// data item and the visible cells, because the record's cells show display forms such as
        /// DisplayVariableB.
        /// </summary>
        private void SetDefaultValue(HeatExchangerCostView dataItem, DataRecord dataRecord)
        {
            dataItem.VariableA = Convert.ToDouble("1.000e+04", CultureInfo.InvariantCulture).ToString(CultureInfo.CurrentCulture);
            dataItem.VariableB = (800).ToString(CultureInfo.CurrentCulture);
            dataItem.VariableC = (0.8).ToString(CultureInfo.CurrentCulture);
            dataRecord.Cells[1].Value = dataItem.VariableA;
            dataRecord.Cells[2].Value = dataItem.DisplayVariableB;
            dataRecord.Cells[3].Value = dataItem.DisplayVariableC;
            dataItem.FormulaType = HeatExchangerType.Default;
            dataRecord.Cells[4].Value = dataItem.FormulaTypeName;
            _heatExchangerItem = dataItem;

            NotifyPropertyChanged(new string[] { "HeatExchangerItem" });
        }

        /// <summary>
        /// On built-in rows, edit mode is ended at once in the name and type cells, so only A, B
        /// and C can be edited. On a row whose name is empty or the placeholder, every cell except
        /// the name is blocked, so a new rule must be named first.
        /// </summary>
        private void HXGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            XamDataGrid dataGrid = sender as XamDataGrid;
            DataRecord dataRecord = dataGrid.ActiveRecord as DataRecord;
            if (dataRecord == null)
            {
                return;
            }

            HeatExchangerCostView heatExchanger = dataRecord.DataItem as HeatExchangerCostView;
            if (heatExchanger != null
                && (!heatExchanger.CanBeDeleted))
            {
                if (dataRecord.Cells[0] == dataGrid.ActiveCell || dataGrid.ActiveCell == dataRecord.Cells[4])
                {
                    dataGrid.ActiveCell.EndEditMode();
                }
            }
            else if ((dataRecord.Cells[0].Value == null
                    || string.IsNullOrEmpty(dataRecord.Cells[0].Value.ToString())
                    || dataRecord.Cells[0].Value.ToString().Equals(_defaultNewModelName, StringComparison.CurrentCultureIgnoreCase)) && dataRecord.Cells[0] != dataGrid.ActiveCell)
            {
                dataGrid.ActiveCell.EndEditMode();
                return;
            }
        }

        /// <summary>
        /// Replaces the grid's own validation text with the shared number-format message.
        /// </summary>
        private void HXGrid_EditModeValidationError(object sender, EditModeValidationErrorEventArgs e)
        {
            e.ErrorMessage = UIResources.NumberValidationError;
        }

        /// <summary>
        /// The full-list message comes first, followed by the view model's own messages. Null is
        /// returned when the view model is missing or a container resolution fails.
        /// </summary>
        public Collection<BackDoorMessage> BackDoorMessages
        {
            get
            {
                try
                {
                    var vm = ViewModel as Project_Setup_HeatExchangerCost_vm;
                    if (vm == null)
                    {
                        return null;
                    }

                    Collection<BackDoorMessage> back = CollectDataFromHeatExchangerCostGrid();
                    foreach (var message in vm.BackDoorMessageCollection)
                    {
                        back.Add(message);
                    }
                    return back;
                }
                catch (ResolutionFailedException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// A static access point that works without an open page, because it reads the shared
        /// static list.
        /// </summary>
        public static Collection<BackDoorMessage> HeatExchangerModelBackDoorMessages => CollectDataFromHeatExchangerCostGrid();

        /// <summary>
        /// Always returns exactly one message. It holds one entry per non-placeholder row as Name,
        /// A, C, B and type, without the Index that the single-rule message carries. The message is
        /// still sent, with no entries, when the list is null or empty.
        /// </summary>
        private static Collection<BackDoorMessage> CollectDataFromHeatExchangerCostGrid()
        {
            Collection<BackDoorMessage> back = new Collection<BackDoorMessage>();
            Collection<IList<string>> newHeatExchangers = new Collection<IList<string>>();

            if (_heatExchangerCostModels != null)
            {
                foreach (HeatExchangerCostView item in _heatExchangerCostModels)
                {
                    if (string.Compare(item.Name, _defaultNewModelName, true) != 0)
                    {
                        newHeatExchangers.Add(new string[] { item.Name, item.VariableA, item.VariableC, item.VariableB, ((int)item.FormulaType).ToString() });
                    }
                }
            }

            back.Add(new BackDoorMessage()
            {
                MessageType = BackDoorMessageTypeEnum.HeatExchangerCostModelTypeFromUI,
                State = newHeatExchangers
            });
            return back;
        }

        private void HXGrid_RecordsDeleting(object sender, RecordsDeletingEventArgs e)
        {
            // Decided by the records carried in the event. Cancel and Handled are both set when
            // any of them is built-in.
            e.Cancel = e.Handled = e.Records.Any(record => (record.DataItem as HeatExchangerCostView)?.CanBeDeleted == false);
        }

        /// <summary>
        /// Maps a missing case document, an empty result or a failed container resolution to null,
        /// so callers need to check for null only.
        /// </summary>
        private Dictionary<string, string> GetValue(string path, bool isResultXmlSection = false)
        {
            try
            {
                CaseDocument caseDocument = Container.Resolve<CaseDocument>();
                var queryValue = caseDocument?.GetValue(path, isResultXmlSection);
                return queryValue == null || queryValue.Count == 0 ? null : queryValue;
            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// Read-only properties for XAML bindings. They update only through the property-changed
        /// calls made above, for example from ChangeFormula and the edit handlers.
        /// </summary>
        public Visibility FireHeatFomulaVisibility => _fireHeatFomulaVisiblity;

        public Visibility DefaultFomulaVisibility => _defaultFomulaVisiblity;

        public HeatExchangerCostView HeatExchangerItem => _heatExchangerItem;
    }
}
