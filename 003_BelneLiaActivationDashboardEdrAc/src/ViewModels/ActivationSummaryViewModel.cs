/*
 * Backs the activation summary grid. It shows either every exchanger the agent reports or, when
 * built with a container key, only the exchangers under that container. Init resolves the
 * activation agent from the Unity container, loads it, subscribes to its block, document and
 * simulation events, and assigns Exchangers. That setter rebuilds the rows, status counts and
 * column visibility in InitializeData and then reapplies the column filters. Each agent event
 * refreshes Exchangers the same way, a document change reruns Init, and Dispose undoes the
 * subscriptions and unloads the agent. The container, status and risk filter popups store the
 * user's choices in _dicFilter, which FilterData turns into a predicate on the shared collection
 * view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Shapes;
using BelneLia.ActivationDashboard.EdrActivation.Views;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    public partial class ActivationSummaryViewModel : ViewModelBase
    {
        /// <summary>
        /// Style keys ranked by position. Index 0 is the empty style for a row with no risk, and
        /// indexes 1 to 3 follow the OK, Warning and Error states in StateStyle. IndexOf on this
        /// list gives RiskSortIndex and lets StateStyle compare two styles; a key not in the list
        /// yields -1.
        /// </summary>
        private List<string> _styles = new List<string> { string.Empty, "ellGreen", "ellYellow", "ellRed" };
        /// <summary>
        /// Display name of the container, used only in the form title. It stays empty for a
        /// whole-document summary and is set only by the container constructor.
        /// </summary>
        private string _containerName = "";
        /// <summary>
        /// Key of the container whose exchangers this summary shows; empty selects every exchanger.
        /// It is also the prefix of the window key in RiskSummary, the argument to StateCount, and
        /// the value CloseScreen looks for among removed blocks.
        /// </summary>
        private string _containerKey = "";

        /// <summary>
        /// Grid handed over by DataGridLoadedCommand when the view's grid loads; it is null when
        /// the command argument is not a DataGrid.
        /// </summary>
        DataGrid _relativeControl;

        /// <summary>
        /// One popup per filter column. The field lets a later toggle of the same button close the
        /// popup it opened; each fresh open replaces it with a new Popup.
        /// </summary>
        Popup _statusFilterPopup;
        Popup _riskFilterPopup;
        Popup _containerFilerPopup;
        /// <summary>
        /// Selected callback values per filter column; a null or empty list means that column does
        /// not filter. The dictionary is created with all three keys before Init runs, so the
        /// Exchangers setter can reapply filters on every refresh.
        /// </summary>
        Dictionary<FilterType, List<object>> _dicFilter;

        /// <summary>
        /// The filter button that opened the most recent popup. FilterCallbackCalled restyles it,
        /// and each popup's Closed handler unchecks it.
        /// </summary>
        ToggleButton _filterButton;

        IEdrActivationAgent _activationAgent;
        IUnityContainer _container;
        /// <summary>
        /// Optional view. When it is null, every direct column and width change is skipped and
        /// CloseScreen returns at once.
        /// </summary>
        ActivationForm _view;

        /// <summary>
        /// Bound row collection. It is readonly, so the grid and the default collection view keep
        /// the same instance, and InitializeData empties and refills it rather than replacing it.
        /// </summary>
        readonly ObservableCollection<Exchanger> _exchangerSummary = new ObservableCollection<Exchanger>();
        /// <summary>
        /// Exchangers by key as reported by the agent, container entries included (IsContainer).
        /// Every command looks its exchanger up here by key, so a key missing from the dictionary
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        IDictionary<string, IEDRActivatedExchanger> _exchangers;
        /// <summary>
        /// Builds a summary of all exchangers, since _containerName and _containerKey stay empty.
        /// InitDicFilter must run before Init, because Init assigns Exchangers and that setter
        /// reapplies filters only when _dicFilter exists.
        /// </summary>
        public ActivationSummaryViewModel(IUnityContainer container, ActivationForm view = null)
            : base(container)
        {
            InitDicFilter();
            // Fallback label, kept when the agent is missing or not ready; otherwise Init
            // overwrites it with the agent's label.
            ContainerLabel = GenericActivationCollection.containerLabel;
            _container = container;
            _view = view;
            Init();
        }
        /// <summary>
        /// Builds a summary limited to one container. The key selects the exchangers through
        /// GetSubExchangers, and the name goes into the form title.
        /// </summary>
        public ActivationSummaryViewModel(string containerKey, string containerName, IUnityContainer container, ActivationForm view = null)
            : base(container)
        {
            InitDicFilter();

            // Both fields must be set before Init, because the Exchangers assignment inside Init
            // builds the rows from _containerKey and the title from _containerName.
            _containerName = containerName;
            _containerKey = containerKey;
            ContainerLabel = GenericActivationCollection.containerLabel;
            _container = container;
            _view = view;
            Init();
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Init()
        {

            //Get the  IEdrActivationAgent Singleton in Unity Container
            _activationAgent = _container.TryResolve<IEdrActivationAgent>();

            //Subscript to the event in the agent
            if (_activationAgent != null && _activationAgent.IsReady)
            {

                // This whole block is skipped when TryResolve returns null or the agent is not
                // ready; then no rows are built, no events are attached, and Exchangers keeps its
                // previous value.
                _activationAgent.Load();
                _activationAgent.SetSummaryViewOpened(true);

                // Setting Exchangers rebuilds the rows, counts and column visibility, so this must
                // come after Load. GenericActivationCollection.simulator is updated first, so the
                // rebuild sees the current simulator value.
                GenericActivationCollection.simulator = _activationAgent.SimulatorType;
                Exchangers = _activationAgent.ExchangerInformation();
                // Publishes the freshly read dictionary through GenericActivationCollection as
                // well. In this class that assignment is made only here in Init, not on event
                // refreshes.
                GenericActivationCollection.Exchangers = Exchangers;
                ContainerLabel = _activationAgent.ContainerLabel;
                // With a container name, the title joins label, name and title text with spaces.
                // For example, label "Block" and name "B1" give "Block B1 " followed by the
                // ActivationSumTitle text. Without a name, only the resource text is used.
                if (string.IsNullOrEmpty(_containerName) == false)
                    SummaryFormTitle = ContainerLabel + " " + _containerName + " " + Resource.ActivationSumTitle;
                else
                    SummaryFormTitle = Resource.ActivationSumTitle;

                // Init runs again on ChangedDocumentEvent, so each handler is detached before it
                // is attached. Dispose removes the single attachment per handler.
                _activationAgent.BlockRenamedEvent -= _activationAgent_BlockRenamedEvent;
                _activationAgent.BlockRemovedEvent -= _activationAgent_BlockRemovedEvent;
                _activationAgent.BlockAddedEvent -= _activationAgent_BlockAddedEvent;
                _activationAgent.BlockChangedEvent -= _activationAgent_BlockChangedEvent;
                _activationAgent.ChangedDocumentEvent -= _activationAgent_ChangedDocumentEvent;
                _activationAgent.ExchangerTypeChangedEvent -= _activationAgent_ExchangerTypeChangedEvent;
                _activationAgent.SimulationSolvedEvent -= _activationAgent_SimulationSolvedEvent;
                _activationAgent.SimulatorStatusChangedEvent -= _activationAgent_SimulatorStatusChangedEvent;
                _activationAgent.BlockRenamedEvent += _activationAgent_BlockRenamedEvent;
                _activationAgent.BlockRemovedEvent += _activationAgent_BlockRemovedEvent;
                _activationAgent.BlockAddedEvent += _activationAgent_BlockAddedEvent;
                _activationAgent.BlockChangedEvent += _activationAgent_BlockChangedEvent;
                _activationAgent.ChangedDocumentEvent += _activationAgent_ChangedDocumentEvent;
                _activationAgent.ExchangerTypeChangedEvent += _activationAgent_ExchangerTypeChangedEvent;
                _activationAgent.SimulationSolvedEvent += _activationAgent_SimulationSolvedEvent;
                _activationAgent.SimulatorStatusChangedEvent += _activationAgent_SimulatorStatusChangedEvent;
            }
        }
        /// <summary>
        /// Simulator status changes rebuild rows, counts and columns in the same way the block
        /// events do.
        /// </summary>
        void _activationAgent_SimulatorStatusChangedEvent(object sender, SimulatorStatusChangedEventArgs e)
        {
            RefreshExchangers();

        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            // Mirrors Init. Only when the agent is present and ready are the handlers detached,
            // the summary marked closed and the agent unloaded, pairing with the Load and
            // SetSummaryViewOpened(true) calls made there.
            if (_activationAgent != null && _activationAgent.IsReady)
            {

                _activationAgent.BlockRenamedEvent -= _activationAgent_BlockRenamedEvent;
                _activationAgent.BlockRemovedEvent -= _activationAgent_BlockRemovedEvent;
                _activationAgent.BlockAddedEvent -= _activationAgent_BlockAddedEvent;
                _activationAgent.BlockChangedEvent -= _activationAgent_BlockChangedEvent;
                _activationAgent.ChangedDocumentEvent -= _activationAgent_ChangedDocumentEvent;
                _activationAgent.ExchangerTypeChangedEvent -= _activationAgent_ExchangerTypeChangedEvent;
                _activationAgent.SimulationSolvedEvent -= _activationAgent_SimulationSolvedEvent;
                _activationAgent.SimulatorStatusChangedEvent -= _activationAgent_SimulatorStatusChangedEvent;

                // Marked closed before Unload, the reverse of the Load-then-open order used in
                // Init.
                _activationAgent.SetSummaryViewOpened(false);
                _activationAgent.Unload();
            }
        }


        /// <summary>
        /// Reassigning Exchangers runs its setter, so every caller here rebuilds rows, counts and
        /// column visibility and reapplies the current filters. Unlike Init, this path does not
        /// reload the agent or re-read the simulator type; the container label is reread alongside
        /// the data.
        /// </summary>
        private void RefreshExchangers()
        {
            Exchangers = _activationAgent.ExchangerInformation();
            ContainerLabel = _activationAgent.ContainerLabel;
        }

        void _activationAgent_BlockRenamedEvent(object sender, BlockRenamedEventArgs e)
        {
            RefreshExchangers();
        }

        void _activationAgent_BlockRemovedEvent(object sender, BlockRemovedEventArgs e)
        {
            // Other screens are closed first, while ExchangerSummary and SubFlowsheetSum still
            // hold the rows from before the removal. The refresh afterwards rebuilds them from the
            // agent's current data.
            CloseScreen(e.Names);
            RefreshExchangers();
        }

        void _activationAgent_BlockAddedEvent(object sender, BlockAddedEventArgs e)
        {
            RefreshExchangers();
        }

        void _activationAgent_BlockChangedEvent(object sender, BlockChangedEventArgs e)
        {
            RefreshExchangers();
        }

        void _activationAgent_ChangedDocumentEvent(object sender, EventArgs e)
        {
            // A document change reruns the whole of Init, reloading the agent and re-reading the
            // simulator type. Init's detach-before-attach keeps each handler attached once, even
            // though this handler is itself re-subscribed inside that call.
            Init();
        }

        void _activationAgent_ExchangerTypeChangedEvent(object sender, ExchangerTypeChangedEventArgs e)
        {
            RefreshExchangers();
        }

        void _activationAgent_SimulationSolvedEvent(object sender, SimulationSolvedEventArgs e)
        {
            RefreshExchangers();
        }
        #region Binding Properties

        /// <summary>
        /// Gets or sets the exchangers.
        /// </summary>
        /// <value>The exchangers.</value>
        public IDictionary<string, IEDRActivatedExchanger> Exchangers
        {
            get
            {
                return _exchangers;
            }
            set
            {
                _exchangers = value;
                // Listeners are told about the new dictionary before the rows are rebuilt from it.
                OnPropertyChanged(this, "Exchangers");
                // InitializeData reads _exchangers, so the field must be assigned before this
                // call.
                InitializeData();

                // Reapplying installs the predicate on the freshly obtained default view, so the
                // user's column selections survive every refresh.
                if (_dicFilter != null)
                    FilterData();
            }
        }


        /// <summary>
        /// Badge text such as "3 " followed by the OK label. InitializeData sets it only when OK is
        /// the sole state present; otherwise it keeps its last value while its badge is collapsed.
        /// </summary>
        string _countOK;


        /// <summary>
        /// Gets or sets the count OK.
        /// </summary>
        /// <value>The count OK.</value>
        public string CountOK
        {
            get
            {
                return _countOK;
            }
            set
            {
                _countOK = value;
                OnPropertyChanged(this, "CountOK");
            }
        }


        string _countWarning;

        /// <summary>
        /// Gets or sets the count warning.
        /// </summary>
        /// <value>The count warning.</value>
        public string CountWarning
        {
            get
            {
                return _countWarning;
            }
            set
            {
                _countWarning = value;
                OnPropertyChanged(this, "CountWarning");
            }
        }


        string _countRisk;

        /// <summary>
        /// Gets or sets the count risk.
        /// </summary>
        /// <value>The count risk.</value>
        public string CountRisk
        {
            get
            {
                return _countRisk;
            }
            set
            {
                _countRisk = value;
                OnPropertyChanged(this, "CountRisk");
            }
        }


        /// <summary>
        /// Visible only when OK exchangers exist and there are neither warnings nor risks; see the
        /// count logic in InitializeData.
        /// </summary>
        Visibility _okVisibility;

        /// <summary>
        /// Gets or sets the OK visibility.
        /// </summary>
        /// <value>The OK visibility.</value>
        public Visibility OKVisibility
        {
            get
            {
                return _okVisibility;
            }
            set
            {
                _okVisibility = value;
                OnPropertyChanged(this, "OKVisibility");
            }
        }


        Visibility _warningVisibility;

        /// <summary>
        /// Gets or sets the warning visibility.
        /// </summary>
        /// <value>The warning visibility.</value>
        public Visibility WarningVisibility
        {
            get
            {
                return _warningVisibility;
            }
            set
            {
                _warningVisibility = value;
                OnPropertyChanged(this, "WarningVisibility");
            }
        }


        Visibility _riskVisibility;

        /// <summary>
        /// Gets or sets the risk visibility.
        /// </summary>
        /// <value>The risk visibility.</value>
        public Visibility RiskVisibility
        {
            get
            {
                return _riskVisibility;
            }
            set
            {
                _riskVisibility = value;
                OnPropertyChanged(this, "RiskVisibility");
            }
        }


        /// <summary>
        /// Visible when the BuiltIn count equals the number of non-container entries in the whole
        /// dictionary, as computed in InitializeData.
        /// </summary>
        Visibility _noRigorous;

        /// <summary>
        /// Gets or sets the no rigorous.
        /// </summary>
        /// <value>The no rigorous.</value>
        public Visibility NoRigorous
        {
            get
            {
                return _noRigorous;
            }
            set
            {
                _noRigorous = value;
                OnPropertyChanged(this, "NoRigorous");
            }
        }


        string _containerLabel;

        /// <summary>
        /// Gets or sets the container lable.
        /// </summary>
        /// <value>The container lable.</value>
        public string ContainerLabel
        {
            get
            {
                return _containerLabel;
            }
            set
            {
                _containerLabel = value;
                OnPropertyChanged(this, "ContainerLabel");
            }
        }


        /// <summary>
        /// Visible when the dictionary holds a rigorous exchanger whose EDR application is named
        /// "Fire". It pairs with the direct change to the view's combustion column in
        /// InitializeData.
        /// </summary>
        Visibility _fireExchangerVisibility;
        /// <summary>
        /// Gets or sets the fire exchager visibility.
        /// </summary>
        /// <value>
        /// The fire exchager visibility.
        /// </value>
        public Visibility FireExchangerVisibility
        {
            get { return _fireExchangerVisibility; }
            set { _fireExchangerVisibility = value; OnPropertyChanged(this, "FireExchangerVisibility"); }
        }


        /// <summary>
        /// Visible when the dictionary holds a rigorous exchanger whose EDR application has any
        /// other name. It pairs with the vibration, erosion and other columns.
        /// </summary>
        Visibility _notFireExchangerVisibility;

        /// <summary>
        /// Gets or sets the not fire exchanger visibility.
        /// </summary>
        /// <value>
        /// The not fire exchanger visibility.
        /// </value>
        public Visibility NotFireExchangerVisibility
        {
            get { return _notFireExchangerVisibility; }
            set { _notFireExchangerVisibility = value; OnPropertyChanged(this, "NotFireExchangerVisibility"); }
        }


        /// <summary>
        /// Gets the exchanger summary.
        /// </summary>
        /// <value>The exchanger summary.</value>
        public ObservableCollection<Exchanger> ExchangerSummary
        {
            get { return _exchangerSummary; }
        }

        /// <summary>
        /// Keys of container entries met while building rows. Containers get no row of their own,
        /// and CloseScreen uses these keys to find child summary screens.
        /// </summary>
        List<string> _subFlowsheetSum;

        /// <summary>
        /// Gets the sub flowsheet summary.
        /// </summary>
        /// <value>
        /// The sub flowsheet summary.
        /// </value>
        public List<string> SubFlowsheetSum
        {
            get { return _subFlowsheetSum; }
        }

        ICollectionView _cvExchangerSummary;

        /// <summary>
        /// Gets or sets the cv exchanger summary.
        /// </summary>
        /// <value>The cv exchanger summary.</value>
        public ICollectionView CVExchangerSummary
        {
            get
            {
                // Lazily falls back to the default view WPF keeps for ExchangerSummary. That view
                // is shared per source collection, so the grid binding and the filter predicate
                // act on one view.
                if (_cvExchangerSummary == null)
                    _cvExchangerSummary = CollectionViewSource.GetDefaultView(ExchangerSummary);
                return _cvExchangerSummary;
            }
            set
            {
                _cvExchangerSummary = value;
                OnPropertyChanged(this, "CVExchangerSummary");
            }
        }

        string _summaryFormTitle;

        /// <summary>
        /// Gets or sets the summary title.
        /// </summary>
        /// <value>
        /// The summary title.
        /// </value>
        public string SummaryFormTitle
        {
            get
            {
                return _summaryFormTitle;
            }
            set
            {
                _summaryFormTitle = value;
                OnPropertyChanged(this, "SummaryFormTitle");
            }
        }

        /// <summary>
        /// Gets the close.
        /// </summary>
        /// <value>The close.</value>
        public System.Windows.Input.ICommand Close
        {
            get
            {
                // Each read of a command property returns a new RelayActionCommand wrapping the
                // handler; the commands hold no state of their own.
                return new RelayActionCommand<object>(ClosePopup);
            }
        }

        /// <summary>
        /// Gets the data grid loaded command.
        /// </summary>
        /// <value>The data grid loaded command.</value>
        public System.Windows.Input.ICommand DataGridLoadedCommand
        {
            get
            {
                return new RelayActionCommand<object>(DataGridLoaded);
            }
        }

        /// <summary>
        /// Gets the risk summary command.
        /// </summary>
        /// <value>The risk summary command.</value>
        public System.Windows.Input.ICommand RiskSummaryCommand
        {
            get
            {
                // RiskSummary takes no parameter, hence the non-generic command.
                return new RelayActionCommand(RiskSummary);
            }
        }

        /// <summary>
        /// Gets the container filter command.
        /// </summary>
        /// <value>The container filter command.</value>
        public System.Windows.Input.ICommand ContainerFilterCommand
        {
            get
            {
                return new RelayActionCommand<object>(ContainerFilter);
            }
        }
        /// <summary>
        /// Gets the status filter command.
        /// </summary>
        /// <value>The status filter command.</value>
        public System.Windows.Input.ICommand StatusFilterCommand
        {
            get
            {
                return new RelayActionCommand<object>(StatusFilter);

            }
        }

        /// <summary>
        /// Gets the risk filter command.
        /// </summary>
        /// <value>The risk filter command.</value>
        public System.Windows.Input.ICommand RiskFilterCommand
        {
            get
            {
                return new RelayActionCommand<object>(RiskFilter);
            }
        }


        public System.Windows.Input.ICommand ExchangerConvertCommand
        {
            get
            {
                // The command parameter must be an Exchanger row; ExchangerConvert reads its key.
                return new RelayActionCommand<object>(ExchangerConvert);
            }
        }

        public System.Windows.Input.ICommand ExchangerRevertCommand
        {
            get
            {
                return new RelayActionCommand<object>(ExchangerRevert);
            }
        }

        public System.Windows.Input.ICommand NavigateToExchangerFormCommand
        {
            get
            {
                // The command parameter is the exchanger key as a string, not a row.
                return new RelayActionCommand<object>(NavigateToExchangerForm);
            }
        }
        #endregion
        /// <summary>
        /// Gets the exchangers.
        /// </summary>
        /// <param name="containerKey">The container key.</param>
        /// <returns></returns>
        private IDictionary<string, IEDRActivatedExchanger> GetSubExchangers(string containerKey)
        {
            // Aspen: follows the container's Contains list recursively, so exchangers at any depth
            // below containerKey are returned, but container entries themselves are not. PRO_II:
            // matches the ContainerName and the containers nested in it ("B1.H2"), so "B1" does
            // not match "B10". Any other simulator returns an empty set.
            IDictionary<string, IEDRActivatedExchanger> result = new Dictionary<string, IEDRActivatedExchanger>();
            // The simulator type read in Init decides how membership is resolved.
            if (GenericActivationCollection.simulator == Simulator.Aspen)
            {
                // An unknown container key yields an empty set rather than an exception from the
                // indexer below.
                if (_exchangers.ContainsKey(containerKey) == false)
                    return result;

                IEDRActivatedExchanger current = _exchangers[containerKey];
                IDictionary<string, IEDRActivatedExchanger> tmp = new Dictionary<string, IEDRActivatedExchanger>();
                // Worked example: if B1 contains H1 and B2, and B2 contains H2, the loop adds H1,
                // then recursion on B2 returns {H2}, which is merged, giving {H1, H2}. Names in
                // Contains that are not keys of _exchangers are skipped.
                foreach (string e in current.Contains)
                {
                    if (_exchangers.ContainsKey(e))
                    {
                        if (_exchangers[e].IsContainer)
                            tmp = GetSubExchangers(e);
                        else
                        {
                            // Clearing tmp stops the sub-results of an earlier container from
                            // being merged again for this leaf. That would make Dictionary.Add
                            // throw on a duplicate key.
                            tmp.Clear();
                            result.Add(e, _exchangers[e]);
                        }

                        // Reached after both branches. After a leaf, tmp is empty, so only a
                        // container's recursive results are merged here.
                        if (tmp.Count > 0)
                        {
                            foreach (KeyValuePair<string, IEDRActivatedExchanger> pair in tmp)
                                result.Add(pair);
                        }
                    }
                }
            }
            else if (GenericActivationCollection.simulator == Simulator.PRO_II)
            {
                foreach (KeyValuePair<string, IEDRActivatedExchanger> kv in _exchangers)
                {
                    // Entries with no container name belong to no container and cannot match.
                    if (string.IsNullOrEmpty(kv.Value.ContainerName))
                        continue;

                    //check the flowsheet number
                    if (kv.Value.ContainerName == containerKey || kv.Value.ContainerName.StartsWith(containerKey + ".", StringComparison.Ordinal))
                        result.Add(kv);
                }
            }
            return result;
        }


        /// <summary>
        /// Initializes the data.
        /// </summary>
        private void InitializeData()
        {
            // A new list on every rebuild, so SubFlowsheetSum reflects only the latest Exchangers
            // value.
            _subFlowsheetSum = new List<string>();
            // Rows are built into a scratch collection first, so the bound collection is emptied
            // and refilled in one stretch once every row is ready.
            ObservableCollection<Exchanger> tmpData = new ObservableCollection<Exchanger>();
            // Risk data and the state counts further down both come from this collection object,
            // created fresh on each rebuild.
            OperationalRiskCollection riskCollection = new OperationalRiskCollection(Container);

            // Risk entries keyed by exchanger key, matched to rows by the linear scan below.
            SortedList<string, OperationRiskExchanger> operationRiskCol = riskCollection.UpdateRiskExchangers();

            IDictionary<string, IEDRActivatedExchanger> exchanges;
            // A whole-document summary walks every entry, containers included; a container summary
            // walks only what GetSubExchangers returns.
            if (string.IsNullOrEmpty(_containerKey))
                exchanges = _exchangers;
            else
                exchanges = GetSubExchangers(_containerKey);

            foreach (KeyValuePair<string, IEDRActivatedExchanger> exPair in exchanges)
            {
                // Containers are recorded for CloseScreen instead of becoming rows.
                if (exPair.Value.IsContainer)
                {
                    _subFlowsheetSum.Add(exPair.Key);
                    continue;
                }

                Exchanger row = new Exchanger(Container);
                row.ExchangerKey = exPair.Key;
                row.ExchangerDisplayName = exPair.Value.ExchangerName;
                row.ContainerName = exPair.Value.ContainerName;

                // The relative name is computed only when a container key is set; for the whole
                // document it stays unset.
                if (_containerKey != string.Empty)
                    row.RelativeContainerName = exPair.Value.RelativeContainerName(_containerKey);
                row.Rigorous = exPair.Value.IsRigorous;
                // There are three row kinds. Rigorous with an EDR application gets the Revert
                // text, StatusSortIndex 1 and risk colours. Not rigorous gets the Convert text,
                // StatusSortIndex 0 and no risk. Rigorous without an EDR application keeps Status
                // and the risk fields unset.
                if (exPair.Value.IsRigorous)
                {
                    if (exPair.Value.EDRApp != null)
                    {
                        row.Status = Resource.Button_Revert;
                        row.StatusSortIndex = 1;
                        // Looks for the risk entry with this row's key. A rigorous exchanger
                        // without such an entry keeps empty risk fields and RiskSortIndex 0.
                        foreach (KeyValuePair<string, OperationRiskExchanger> pair in operationRiskCol)
                        {
                            if (exPair.Key == pair.Key)
                            {
                                row.OperationalRisk = StateStyle(pair.Value.OverallRisk);
                                // IndexOf gives 0 to 3 for the known style keys and -1 for any
                                // other value, so the risk column can sort by the order of
                                // _styles.
                                row.RiskSortIndex = _styles.IndexOf(row.OperationalRisk);
                                OperationRiskExchanger riskExchanger = pair.Value;
                                // Fire exchangers fill the combustion column and leave vibration,
                                // erosion and other unset; the rest do the reverse. This matches
                                // the two column groups whose visibility is set further down.
                                if (exPair.Value.EDRApp.Name == "Fire")
                                {
                                    row.SummaryStatus = riskExchanger.ColorForState(riskExchanger.OverallRisk);
                                    row.PressureStatus = riskExchanger.ColorForState(riskExchanger.PressureRisk);
                                    row.TemperatureStatus = riskExchanger.ColorForState(riskExchanger.TemperatureRisk);
                                    row.CombustionStatus = riskExchanger.ColorForState(riskExchanger.CombustionRisk);
                                    row.HeatTransferStatus = riskExchanger.ColorForState(riskExchanger.HeatTransferRisk);
                                    row.PressureDropStatus = riskExchanger.ColorForState(riskExchanger.PDropRisk);
                                    row.FlowStatus = riskExchanger.ColorForState(riskExchanger.FlowRisk); ;

                                }
                                else
                                {
                                    row.SummaryStatus = riskExchanger.ColorForState(riskExchanger.OverallRisk);
                                    row.PressureStatus = riskExchanger.ColorForState(riskExchanger.PressureRisk);
                                    row.TemperatureStatus = riskExchanger.ColorForState(riskExchanger.TemperatureRisk);
                                    row.VibrationStatus = riskExchanger.ColorForState(riskExchanger.VibrationRisk);
                                    row.ErosionStatus = riskExchanger.ColorForState(riskExchanger.ErosionRisk);
                                    row.HeatTransferStatus = riskExchanger.ColorForState(riskExchanger.HeatTransferRisk);
                                    row.PressureDropStatus = riskExchanger.ColorForState(riskExchanger.PDropRisk);
                                    row.FlowStatus = riskExchanger.ColorForState(riskExchanger.FlowRisk);
                                    row.OtherStatus = riskExchanger.ColorForState(riskExchanger.OtherRisk);

                                }
                                // Keys in the sorted list are unique, so the first match is the
                                // only one.
                                break;
                            }
                        }
                    }
                }
                else
                {
                    row.Status = Resource.Button_Convert;
                    row.StatusSortIndex = 0;
                    row.OperationalRisk = null;
                    row.PerDeviation = null;
                }

                // The handler is attached after the properties are set, so only later changes
                // reach ex_PropertyChanged, and only SelectedConvert raises one.
                tmpData.Add(row);
                row.PropertyChanged += ex_PropertyChanged;
            }

            // Clearing and re-adding raises collection change notifications on the same instance
            // the grid is bound to.
            ExchangerSummary.Clear();
            foreach (var item in tmpData)
            {
                ExchangerSummary.Add(item);
            }

            // Reassigning raises the CVExchangerSummary change notification. GetDefaultView
            // returns the shared view of the same collection, which FilterData then sets the
            // predicate on.
            CVExchangerSummary = CollectionViewSource.GetDefaultView(ExchangerSummary);

            // The four counts are asked of the risk collection with _containerKey and do not
            // depend on the rows just built.
            int countOK = riskCollection.StateCount(ActivationState.OK, _containerKey);
            int countWarning = riskCollection.StateCount(ActivationState.Warning, _containerKey);
            int countRisk = riskCollection.StateCount(ActivationState.Error, _containerKey);
            int builtIn = riskCollection.StateCount(ActivationState.BuiltIn, _containerKey);
            // OK is shown alone only when nothing is in warning or risk. For example, 3 OK, 1
            // warning and 0 risks collapse the OK badge and show "1 " plus the warning text. A
            // collapsed badge's text keeps its previous value.
            if (countOK > 0 && countWarning == 0 && countRisk == 0)
            {
                CountOK = countOK + " " + Resource.state_OK;
                OKVisibility = Visibility.Visible;
            }
            else
                OKVisibility = Visibility.Collapsed;

            if (countWarning > 0)
            {
                CountWarning = countWarning + " " + Resource.state_Warning;
                WarningVisibility = Visibility.Visible;
            }
            else
                WarningVisibility = Visibility.Collapsed;

            if (countRisk > 0)
            {
                CountRisk = countRisk + " " + Resource.state_Risk;
                RiskVisibility = Visibility.Visible;
            }
            else
                RiskVisibility = Visibility.Collapsed;

            //don't show selection check or not
            if (builtIn == _exchangers.Count(e => { return !e.Value.IsContainer; }))
                NoRigorous = Visibility.Visible;
            else
                NoRigorous = Visibility.Collapsed;

            // Column choice also looks at the whole dictionary: a single rigorous Fire exchanger
            // anywhere shows the combustion column.
            if (_exchangers.Count(p => p.Value.EDRApp != null && p.Value.IsRigorous && p.Value.EDRApp.Name == "Fire") > 0)
            {
                FireExchangerVisibility = Visibility.Visible;
                if (_view != null)
                    _view.columnCombustion.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                FireExchangerVisibility = Visibility.Collapsed;
                if (_view != null)
                    _view.columnCombustion.Visibility = System.Windows.Visibility.Collapsed;
            }

            // This group is decided independently of the Fire group, so both column sets can be
            // visible together, or neither.
            if (_exchangers.Count(p => p.Value.EDRApp != null && p.Value.IsRigorous && p.Value.EDRApp.Name != "Fire") > 0)
            {
                NotFireExchangerVisibility = Visibility.Visible;
                if (_view != null)
                {
                    _view.columnVibration.Visibility = System.Windows.Visibility.Visible;
                    _view.columnErosion.Visibility = System.Windows.Visibility.Visible;
                    _view.columnOther.Visibility = System.Windows.Visibility.Visible;
                }
            }
            else
            {
                NotFireExchangerVisibility = Visibility.Collapsed;
                if (_view != null)
                {
                    _view.columnVibration.Visibility = System.Windows.Visibility.Collapsed;
                    _view.columnErosion.Visibility = System.Windows.Visibility.Collapsed;
                    _view.columnOther.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            // A NaN width lets the grid size itself again to the columns now shown.
            if (_view != null)
                _view.datagrid.Width = Double.NaN;
        }


        /// <summary>
        /// Handles SelectedConvert changes on a row. The row's key finds the exchanger, and a
        /// convert option whose label equals the selected text triggers a direct conversion; with
        /// no matching label nothing happens.
        /// </summary>
        private void ex_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedConvert")
            {
                Exchanger exchanger = sender as Exchanger;
                IEDRActivatedExchanger iexchanger = _exchangers[exchanger.ExchangerKey];

                foreach (IEDRConvertOption op in iexchanger.ConvertOptions)
                {
                    // CompareTo returns 0 for equal strings, and the first match ends the search,
                    // so at most one conversion runs per change.
                    if (op.label.CompareTo(exchanger.SelectedConvert) == 0)
                    {
                        iexchanger.Convert(EDRConvertOptions.DirectConversion);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Closes the popup.
        /// </summary>
        /// <param name="args">The args.</param>
        private void ClosePopup(object args)
        {
            // Anything other than the summary popup is ignored. Focus moves to the popup's grid
            // before it is hidden.
            if (args != null)
            {
                ActivationSummaryPopup pop = args as ActivationSummaryPopup;
                if (pop != null)
                {
                    pop.datagrid.Focus();
                    pop.Hide();
                }
            }
        }


        /// <summary>
        /// Risks the summary.
        /// </summary>
        private void RiskSummary()
        {
            // The window key is the container key followed by the title text, so there is one risk
            // summary per container. A second request returns while that window is open.
            if (WindowOpened(_containerKey + Resource.RiskSummary_Title))
                return;

            RiskSummary window = new RiskSummary(_containerKey, _containerName, Container);
            ShowWindow(window, _containerKey + Resource.RiskSummary_Title);
        }

        /// <summary>
        /// Data Grids the loaded.
        /// </summary>
        /// <param name="args">The args.</param>
        private void DataGridLoaded(object args)
        {
            // Null when the argument is not a DataGrid.
            _relativeControl = args as DataGrid;
        }



        /// <summary>
        /// Maps OK, Warning and Error to _styles[1..3] and any other state to the empty style, and
        /// replaces extremeStyle when the new style sits earlier in _styles. Example: extremeStyle
        /// "ellRed" (3) with state Warning gives "ellYellow" (2), which replaces it. An
        /// extremeStyle not in the list has position -1, so nothing replaces it.
        /// </summary>
        private string StateStyle(ActivationState state, ref string extremeStyle)
        {
            string stateStyle = string.Empty;
            if (state == ActivationState.OK)
                stateStyle = _styles[1];
            else if (state == ActivationState.Warning)
                stateStyle = _styles[2];
            else if (state == ActivationState.Error)
                stateStyle = _styles[3];

            if (_styles.IndexOf(stateStyle) < _styles.IndexOf(extremeStyle))
                extremeStyle = stateStyle;
            return stateStyle;
        }


        /// <summary>
        /// Toggle handler for the container filter button. Unchecking closes the popup. Otherwise a
        /// fresh FilterPanel is built with a Select all item plus one item per distinct container
        /// name, and shown in a new popup beside the button.
        /// </summary>
        private void ContainerFilter(object args)
        {
            _filterButton = args as ToggleButton;
            if (_filterButton != null)
            {
                if (!_filterButton.IsChecked.Value && _containerFilerPopup != null)
                {
                    _containerFilerPopup.IsOpen = false;
                    return;
                }

                // An already open popup is left as it is.
                if (_containerFilerPopup != null && _containerFilerPopup.IsOpen)
                {
                    _containerFilerPopup.IsOpen = true;
                    return;
                }

                ObservableCollection<FilterItem> itemsSource = new ObservableCollection<FilterItem>();
                //Select all
                itemsSource.Add(new FilterItem(Container) { IsChecked = true, ItemContent = Resource.Filter_SelectAll });
                // With no container filter active, the choices come from the filtered view, so
                // only rows that pass the status and risk filters offer their container; every
                // item starts checked.
                if (_dicFilter[FilterType.Container] == null || _dicFilter[FilterType.Container].Count == 0)
                {
                    foreach (Exchanger exchanger in _cvExchangerSummary)
                    {
                        // Skips a value already listed. Named containers are matched on
                        // ItemCallback and blanks on the Blanks label, so each container and the
                        // blank entry appear once.
                        if ((string.IsNullOrEmpty(exchanger.ContainerName) == false
                            && itemsSource.Select(a => a.ItemCallback).Contains(exchanger.ContainerName)) ||
                            (string.IsNullOrEmpty(exchanger.ContainerName) == true
                            && itemsSource.Select(a => a.ItemContent).Contains(Resource.Filter_Blanks)))
                            continue;

                        FilterItem item = new FilterItem(Container);
                        item.IsChecked = true;
                        if (string.IsNullOrEmpty(exchanger.ContainerName))
                        {
                            item.ItemContent = Resource.Filter_Blanks;
                            // Blanks carry an empty callback value.
                            item.ItemCallback = string.Empty;
                        }
                        else
                        {
                            item.ItemContent = exchanger.ContainerName;
                            item.ItemCallback = exchanger.ContainerName;
                        }

                        itemsSource.Add(item);
                    }
                }
                else
                {
                    // With a container filter active, every row is listed so that unselected
                    // containers can be picked again. Each item is checked when its name is in the
                    // stored selection, and any unchecked item clears Select all.
                    foreach (Exchanger exchanger in _exchangerSummary)
                    {
                        if ((string.IsNullOrEmpty(exchanger.ContainerName) == false
                                            && itemsSource.Select(a => a.ItemCallback).Contains(exchanger.ContainerName)) ||
                                            (string.IsNullOrEmpty(exchanger.ContainerName) == true
                                            && itemsSource.Select(a => a.ItemContent).Contains(Resource.Filter_Blanks)))
                            continue;

                        FilterItem item = new FilterItem(Container);
                        item.IsChecked = _dicFilter[FilterType.Container].Contains(exchanger.ContainerName);
                        if (item.IsChecked == false)
                            itemsSource[0].IsChecked = false;
                        if (string.IsNullOrEmpty(exchanger.ContainerName))
                            item.ItemContent = Resource.Filter_Blanks;
                        else
                            item.ItemContent = exchanger.ContainerName;
                        // The callback carries the raw name, null or empty for blanks, so it
                        // compares directly with the stored selection in FilterData.
                        item.ItemCallback = exchanger.ContainerName;
                        itemsSource.Add(item);
                    }
                }
                FilterPanel newFilterPanel = new FilterPanel();
                newFilterPanel.DataSource = itemsSource;
                // The button's Tag names the column; an unknown tag is treated as Container.
                newFilterPanel.ColumnName = GetFilterType(_filterButton.Tag.ToString());
                _containerFilerPopup = new Popup();
                _containerFilerPopup.Child = newFilterPanel;
                _containerFilerPopup.PlacementTarget = _filterButton;
                _containerFilerPopup.Placement = PlacementMode.Left;
                _containerFilerPopup.HorizontalOffset = _filterButton.ActualWidth;
                _containerFilerPopup.VerticalOffset = _filterButton.ActualHeight;
                _containerFilerPopup.IsOpen = true;
                // With StaysOpen false, the popup closes when the user clicks elsewhere.
                _containerFilerPopup.StaysOpen = false;
                // When the popup closes, the toggle is unchecked unless the toggle itself is being
                // pressed, in which case its own click changes the state.
                _containerFilerPopup.Closed += (object sender, EventArgs e) =>
                    {
                        if (_filterButton.IsPressed == false)
                            _filterButton.IsChecked = false;
                    };
                // The panel's callback carries the column type and selection back into _dicFilter.
                newFilterPanel.FilterCallbackCalled += FilterCallbackCalled;
            }
        }


        /// <summary>
        /// Same flow as ContainerFilter for the Status column, listing each distinct status text.
        /// </summary>
        private void StatusFilter(object args)
        {
            _filterButton = args as ToggleButton;
            if (_filterButton != null)
            {
                if (!_filterButton.IsChecked.Value && _statusFilterPopup != null)
                {
                    _statusFilterPopup.IsOpen = false;
                    return;
                }

                if (_statusFilterPopup != null && _statusFilterPopup.IsOpen)
                {
                    _statusFilterPopup.IsOpen = true;
                    return;
                }

                ObservableCollection<FilterItem> itemsSource = new ObservableCollection<FilterItem>();
                //Select all
                itemsSource.Add(new FilterItem(Container) { IsChecked = true, ItemContent = Resource.Filter_SelectAll });
                // Without a stored status selection, values come from the filtered view and all
                // start checked.
                if (_dicFilter[FilterType.Status] == null || _dicFilter[FilterType.Status].Count == 0)
                {
                    foreach (Exchanger exchanger in _cvExchangerSummary)
                    {
                        if ((exchanger.Status != null
                            && itemsSource.Select(a => a.ItemCallback).Contains(exchanger.Status)) ||
                            (exchanger.Status == null
                            && itemsSource.Select(a => a.ItemContent).Contains(Resource.Filter_Simple)))
                            continue;

                        FilterItem item = new FilterItem(Container);
                        item.IsChecked = true;
                        // A status equal to the built-in state text is shown with the Simple label
                        // but keeps the raw status as its callback value.
                        if (exchanger.Status == Resource.state_BuiltIn)
                            item.ItemContent = Resource.Filter_Simple;
                        else
                            item.ItemContent = exchanger.Status;
                        item.ItemCallback = exchanger.Status;
                        itemsSource.Add(item);
                    }
                }
                else
                {
                    foreach (Exchanger exchanger in _exchangerSummary)
                    {
                        if ((exchanger.Status != null
                                            && itemsSource.Select(a => a.ItemCallback).Contains(exchanger.Status)) ||
                                            (exchanger.Status == null
                                            && itemsSource.Select(a => a.ItemContent).Contains(Resource.Filter_Simple)))
                            continue;

                        FilterItem item = new FilterItem(Container);
                        // Stored selections hold raw Status strings, so Contains compares them
                        // directly.
                        item.IsChecked = _dicFilter[FilterType.Status].Contains(exchanger.Status);
                        if (item.IsChecked == false)
                            itemsSource[0].IsChecked = false;
                        if (exchanger.Status == Resource.state_BuiltIn)
                            item.ItemContent = Resource.Filter_Simple;
                        else
                            item.ItemContent = exchanger.Status;
                        item.ItemCallback = exchanger.Status;
                        itemsSource.Add(item);
                    }
                }
                FilterPanel newFilterPanel = new FilterPanel();
                newFilterPanel.DataSource = itemsSource;
                newFilterPanel.ColumnName = GetFilterType(_filterButton.Tag.ToString());
                _statusFilterPopup = new Popup();
                _statusFilterPopup.Child = newFilterPanel;
                _statusFilterPopup.PlacementTarget = _filterButton;
                _statusFilterPopup.Placement = PlacementMode.Left;
                _statusFilterPopup.HorizontalOffset = _filterButton.ActualWidth;
                _statusFilterPopup.VerticalOffset = _filterButton.ActualHeight;
                _statusFilterPopup.IsOpen = true;
                _statusFilterPopup.StaysOpen = false;
                _statusFilterPopup.Closed += (object sender, EventArgs e) =>
                {
                    if (_filterButton.IsPressed == false)
                        _filterButton.IsChecked = false;
                };
                newFilterPanel.FilterCallbackCalled += FilterCallbackCalled;
            }
        }

        /// <summary>
        /// Same flow for the risk column. Non-empty style keys show as an ellipse styled by the
        /// resource of that key, looked up from the button.
        /// </summary>
        private void RiskFilter(object args)
        {
            _filterButton = args as ToggleButton;
            if (_filterButton != null)
            {
                if (!_filterButton.IsChecked.Value && _riskFilterPopup != null)
                {
                    _riskFilterPopup.IsOpen = false;
                    return;
                }

                if (_riskFilterPopup != null && _riskFilterPopup.IsOpen)
                {
                    _riskFilterPopup.IsOpen = true;
                    return;
                }

                ObservableCollection<FilterItem> itemsSource = new ObservableCollection<FilterItem>();
                //Select all
                itemsSource.Add(new FilterItem(Container) { IsChecked = true, ItemContent = Resource.Filter_SelectAll });
                // Without a stored risk selection, values come from the filtered view and all
                // start checked.
                if (_dicFilter[FilterType.Risk] == null || _dicFilter[FilterType.Risk].Count == 0)
                {
                    foreach (Exchanger exchanger in _cvExchangerSummary)
                    {
                        if ((exchanger.OperationalRisk != null
                            && itemsSource.Select(a => a.ItemCallback).Contains(exchanger.OperationalRisk)) ||
                            (string.IsNullOrEmpty(exchanger.OperationalRisk)
                            && itemsSource.Select(a => a.ItemContent).Contains(Resource.Filter_Blanks)))
                            continue;

                        FilterItem item = new FilterItem(Container);
                        item.IsChecked = true;
                        if (string.IsNullOrEmpty(exchanger.OperationalRisk))
                            item.ItemContent = Resource.Filter_Blanks;
                        else
                        {
                            Ellipse ellipse = new Ellipse();
                            // TryFindResource returns null when the key is not found, leaving the
                            // ellipse with its default style.
                            ellipse.Style = _filterButton.TryFindResource(exchanger.OperationalRisk) as Style;
                            item.ItemContent = ellipse;
                        }
                        item.ItemCallback = exchanger.OperationalRisk;
                        itemsSource.Add(item);
                    }
                }
                else
                {
                    foreach (Exchanger exchanger in _exchangerSummary)
                    {
                        if ((string.IsNullOrEmpty(exchanger.OperationalRisk) == false
                                            && itemsSource.Select(a => a.ItemCallback).Contains(exchanger.OperationalRisk)) ||
                                            (string.IsNullOrEmpty(exchanger.OperationalRisk)
                                            && itemsSource.Select(a => a.ItemContent).Contains(Resource.Filter_Blanks)))
                            continue;

                        FilterItem item = new FilterItem(Container);
                        // Stored risk selections hold style keys, compared directly with the row's
                        // OperationalRisk.
                        item.IsChecked = _dicFilter[FilterType.Risk].Contains(exchanger.OperationalRisk);
                        if (item.IsChecked == false)
                            itemsSource[0].IsChecked = false;
                        if (exchanger.OperationalRisk == null)
                            item.ItemContent = Resource.Filter_Blanks;
                        else
                        {
                            Ellipse ellipse = new Ellipse();
                            ellipse.Style = _filterButton.TryFindResource(exchanger.OperationalRisk) as Style;
                            item.ItemContent = ellipse;
                        }
                        item.ItemCallback = exchanger.OperationalRisk;
                        itemsSource.Add(item);
                    }
                }
                FilterPanel newFilterPanel = new FilterPanel();
                newFilterPanel.DataSource = itemsSource;
                newFilterPanel.ColumnName = GetFilterType(_filterButton.Tag.ToString());
                _riskFilterPopup = new Popup();
                _riskFilterPopup.Child = newFilterPanel;
                _riskFilterPopup.PlacementTarget = _filterButton;
                _riskFilterPopup.Placement = PlacementMode.Left;
                _riskFilterPopup.HorizontalOffset = _filterButton.ActualWidth;
                _riskFilterPopup.VerticalOffset = _filterButton.ActualHeight;
                _riskFilterPopup.IsOpen = true;
                _riskFilterPopup.StaysOpen = false;
                _riskFilterPopup.Closed += (object sender, EventArgs e) =>
                {
                    if (_filterButton.IsPressed == false)
                        _filterButton.IsChecked = false;
                };
                newFilterPanel.FilterCallbackCalled += FilterCallbackCalled;
            }
        }

        /// <summary>
        /// The row's key selects the agent's exchanger, and a direct conversion is requested; the
        /// agent's later events rebuild the rows.
        /// </summary>
        private void ExchangerConvert(object args)
        {
            string name = (args as Exchanger).ExchangerKey;
            _exchangers[name].Convert(EDRConvertOptions.DirectConversion);
        }

        ///<summary>
        ///To convert back the selected exchanger
        ///</summary>
        public void ExchangerRevert(object args)
        {
            //get the exchanger's name from the border's tag
            string name = (args as Exchanger).ExchangerKey;

            //call ConvertBackExchanger exchanger API to convert selected exchanger to build-in
            _exchangers[name].Convert(EDRConvertOptions.DirectRemoval);
        }

        /// <summary>
        /// The argument is the exchanger key as a string, not a row.
        /// </summary>
        public void NavigateToExchangerForm(object args)
        {
            string exchangerKey = args as string;
            _exchangers[exchangerKey].NavigateToExchangerForm();
        }

        /// <summary>
        /// There is one risk detail window per exchanger. The window key is the exchanger key plus
        /// the warning text, and a second call returns while that window is open.
        /// </summary>
        public void ShowRisk(object args)
        {
            string exchangerName = args as string;
            IEDRActivatedExchanger exchanger = _exchangers[exchangerName];

            if (WindowOpened(exchangerName + Resource.riskDetail_OperationWarning))
                return;

            RiskDetail window = new RiskDetail(exchanger.ExchangerName, exchanger.EDRApp, Container);
            ShowWindow(window, exchangerName + Resource.riskDetail_OperationWarning);

        }
        /// <summary>
        /// Maps a filter button's Tag to its column; an unrecognised tag falls back to Container.
        /// </summary>
        private FilterType GetFilterType(string controlTag)
        {
            FilterType filter = FilterType.Container;
            switch (controlTag)
            {
                case "Container":
                    filter = FilterType.Container;
                    break;
                case "Status":
                    filter = FilterType.Status;
                    break;
                case "Risk":
                    filter = FilterType.Risk;
                    break;
            }
            return filter;
        }

        /// <summary>
        /// The sender is an object array: element 0 is the FilterType and element 1 is the selected
        /// callback values as a List&lt;object&gt;. The list replaces that column's entry, the
        /// filter is reapplied, and the last pressed filter button switches to filterStyle, or to
        /// unfilterStyle when the list is empty.
        /// </summary>
        private void FilterCallbackCalled(object sender, EventArgs e)
        {
            object[] returnValue = sender as object[];
            FilterType fType = (FilterType)returnValue[0];
            _dicFilter[fType] = returnValue[1] as List<object>;
            FilterData();
            _filterButton.Style = _dicFilter[fType].Count == 0 ? _filterButton.TryFindResource("unfilterStyle") as Style :
                _filterButton.TryFindResource("filterStyle") as Style;
        }

        /// <summary>
        /// All three columns start with null, meaning no filter. The popups index these keys
        /// directly, so each key must exist.
        /// </summary>
        private void InitDicFilter()
        {
            _dicFilter = new Dictionary<FilterType, List<object>>();
            _dicFilter.Add(FilterType.Container, null);
            _dicFilter.Add(FilterType.Status, null);
            _dicFilter.Add(FilterType.Risk, null);
        }


        /// <summary>
        /// Installs a predicate on the shared view. A row passes only if, for every column with a
        /// non-empty selection, its value is in that selection. Example: Status {Revert} with
        /// Container and Risk null keeps only Revert rows from every container.
        /// </summary>
        private void FilterData()
        {
            CVExchangerSummary.Filter = (object a) =>
                {
                    foreach (KeyValuePair<FilterType, List<object>> pair in _dicFilter)
                    {
                        if (!(pair.Value == null || pair.Value.Count == 0))
                        {
                            switch (pair.Key)
                            {
                                case FilterType.Container:
                                    // Contains compares the raw ContainerName, so a null name and
                                    // an empty name are different values here.
                                    if (!pair.Value.Contains((a as Exchanger).ContainerName))
                                        return false;
                                    break;
                                case FilterType.Status:
                                    if (!pair.Value.Contains((a as Exchanger).Status))
                                        return false;
                                    break;
                                case FilterType.Risk:
                                    if (!pair.Value.Contains((a as Exchanger).OperationalRisk))
                                        return false;
                                    break;
                            }
                        }
                    }
                    return true;
                };
        }

        //when remove the block, close the screen and its related screens
        internal void CloseScreen(IList<string> rRemovedNames)
        {
            // Only a container summary shown in a view reacts; the whole-document summary stays
            // open when blocks are removed.
            if (_view == null || string.IsNullOrEmpty(_containerKey))
                return;

            if (_view.IsClosed)
                return;

            if (rRemovedNames == null || rRemovedNames.Count == 0)
                return;

            // Acts only when this summary's own container is among the removed names.
            if (rRemovedNames.Contains(_containerKey) == false)
                return;

            //remove the block, close the screen
            IShellApplication application = _container.Resolve<IShellApplication>();
            // The view is closed through the shell's active window, when there is one.
            if (application != null && application.ActiveWindow != null)
                application.ActiveWindow.CloseScreen(_view);

            // Related risk detail windows and child summaries are closed only for Aspen.
            if (GenericActivationCollection.simulator == Simulator.Aspen)
            {
                //close its related risk details: matching the name of exchanger
                if (ExchangerSummary != null && ExchangerSummary.Count > 0)
                {
                    List<string> exchangerDisplayNameArray = new List<string>();
                    foreach (Exchanger exchanger in ExchangerSummary)
                    {
                        // Row keys identify the risk detail windows that CloseRiskDetailWin
                        // closes.
                        exchangerDisplayNameArray.Add(exchanger.ExchangerKey);
                    }

                    ViewModelBase.CloseRiskDetailWin(exchangerDisplayNameArray);
                }
                //close it's child flowsheet summary
                if (SubFlowsheetSum != null && SubFlowsheetSum.Count > 0)
                {
                    //find a child field made up of selectscreens and its subject type is EdrActivationScreenSubject
                    IEnumerable<ScreenContentControl> child =
                        application.ActiveWindow.SelectScreens(x =>
                            string.Equals(x.ScreenFactoryKey, "BelneLia.ActivationDashboard.EdrActivation.ActivationFormFactory.Key", StringComparison.InvariantCulture) &&
                            x.ScreenSubject is EdrActivationScreenSubject);

                    //close if found
                    if (child != null)
                    {
                        // Among the open activation form screens, closes those showing a container
                        // listed in SubFlowsheetSum; screens already closed are skipped.
                        foreach (ScreenContentControl view in child)
                        {
                            if (view.IsClosed)
                                continue;
                            string containerKey = (view.ScreenSubject as EdrActivationScreenSubject).ContainerKey;
                            if (SubFlowsheetSum.Contains(containerKey))
                                application.ActiveWindow.CloseScreen(view);
                        }
                    }
                }

            }
        }


        #region Sub Class

        /// <summary>
        /// One grid row. Its plain auto-properties are filled by InitializeData before the row is
        /// added, and only SelectedConvert raises PropertyChanged, so that change reaches the
        /// parent's ex_PropertyChanged.
        /// </summary>
        public class Exchanger : ViewModelBase
        {
            public Exchanger(IUnityContainer container)
                : base(container)
            {
            }

            public string ExchangerKey { get; set; }
            public string ExchangerDisplayName { get; set; }

            public string ContainerName { get; set; }

            public string RelativeContainerName { get; set; }

            public bool Rigorous { get; set; }
            /// <summary>
            /// Holds the Revert or Convert action text, and also serves as the value the Status
            /// filter compares.
            /// </summary>
            public string Status { get; set; }
            /// <summary>
            /// 0 for Convert rows and 1 for Revert rows, so the status column sorts by action.
            /// </summary>
            public int StatusSortIndex { get; set; }
            /// <summary>
            /// Style key from the risk data, or null for rows that are not rigorous. It is used as
            /// the resource key for the ellipse and as the value the Risk filter compares.
            /// </summary>
            public string OperationalRisk { get; set; }
            public int RiskSortIndex { get; set; }
            public string PerDeviation { get; set; }
            public IList<string> ConvertTypes { get; set; }
            string _selectedConvert;
            public string SelectedConvert
            {
                get
                {
                    return _selectedConvert;
                }
                set
                {
                    _selectedConvert = value;
                    OnPropertyChanged(this, "SelectedConvert");
                }
            }
            /// <summary>
            /// Colour values from ColorForState. Fire rows leave vibration, erosion and other
            /// unset, and other rows leave combustion unset.
            /// </summary>
            public string PressureStatus { get; set; }
            public string TemperatureStatus { get; set; }
            public string SummaryStatus { get; set; }
            public string VibrationStatus { get; set; }
            public string ErosionStatus { get; set; }
            public string HeatTransferStatus { get; set; }
            public string PressureDropStatus { get; set; }
            public string FlowStatus { get; set; }
            public string OtherStatus { get; set; }
            public string CombustionStatus { get; set; }

        }
        #endregion
    }
}
