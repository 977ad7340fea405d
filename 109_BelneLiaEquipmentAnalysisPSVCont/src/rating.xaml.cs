/*
 * Shows the rating view of a relief-device system as a WPF control. It draws on a
 * PRDSummaryViewModel to fill three Infragistics grids (the multiple-valve configuration, the
 * spare devices and the scenario ratings), a set of labels for the sizing case, and the combo
 * editors used to pick an orifice area or a rupture-disk diameter. On Loaded it fills the labels
 * and grids, builds the combo styles, then subscribes again to the event-aggregator and view-model
 * events and sets DataContext. Later events, edits, button clicks and unit changes all funnel into
 * the same Load* methods, which rebuild grid items from the view model. Copy and Paste routed
 * commands transpose the clipboard's tab-separated text. Dispose removes the subscriptions and
 * detaches the grid data.
 */
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Rating : BaseUserControl, System.ComponentModel.INotifyPropertyChanged, System.IDisposable, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {


        /// <summary>
        /// Cached style for the ComDisRatingRes combo. The constructor sets it to null, and it is
        /// built once, on the first Loaded, by InitializeDisplayedRatingEstimatesStyle. Later unit
        /// changes only swap the resource that the style points to.
        /// </summary>
        private System.Windows.Style _displayedRatingStyle;

        /// <summary>
        /// View model behind nearly every method here. It is assigned through PRDSummaryVM and must
        /// be set before the control loads, because loading reads its PRD lists and PRDSystemModel
        /// directly. It also becomes the DataContext in Rating_Loaded.
        /// </summary>
        private BelneLia.EquipmentAnalysis.PSVControlLibrary.PRDSummaryViewModel _vm;

        /// <summary>
        /// Becomes true once Rating_Loaded has run. rbtMehod1_Checked reads it so that Checked
        /// events arriving before the first load do not reload the grids.
        /// </summary>
        private bool _isLoaded;

        /// <summary>
        /// Index of the "selected size" field in both MulValveConfiguration_Grid and Spare_Grid.
        /// Its editor is replaced by a combo, and the edit handlers treat it apart from the other
        /// fields. The field at index 8 next to it holds the calculated size, and its label is
        /// rewritten alongside.
        /// </summary>
        private const int INDEX_SPARE_SELECTED = 9;

        /// <summary>
        /// Plain accessor with no change notification. Assigning a new view model after load does
        /// not move event subscriptions or DataContext; that only happens on the next Loaded.
        /// </summary>
        public BelneLia.EquipmentAnalysis.PSVControlLibrary.PRDSummaryViewModel PRDSummaryVM
        {
            get
            {
                return this._vm;
            }

            set
            {
                this._vm = value;
            }
        }

        private BelneLia.EquipmentAnalysis.Infrastructure.PsvKey _psvkey;

        public BelneLia.EquipmentAnalysis.Infrastructure.PsvKey PSVkey
        {
            get
            {
                return this._psvkey;
            }

            set
            {
                this._psvkey = value;
            }
        }

        /// <summary>
        /// Backing delegate for PropertyChanged. The accessors below update it without a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// Event used by bindings to be notified about property changes
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: the loop combines the handler into a snapshot of the delegate
            // and stores the result only if the field still holds that snapshot. If another thread
            // changed the field in between, CompareExchange returns the newer value and the loop
            // retries with it.
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, original);
                }
                while ((object)current != (object)original);
            }

            // Same compare-and-swap loop as add, using Delegate.Remove. Removing a handler that
            // was never added leaves the delegate list unchanged.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, combined, original);
                }
                while ((object)current != (object)original);
            }
        }

        /// <summary>
        /// Notifies all the listeners that the property on a class has chnaged
        /// </summary>
        protected void NotifyOnlyPropertyChanged(string propname)
        {
            // Reading the field into a local first means a handler removed on another thread
            // between the null test and the call cannot make the invocation fail on null.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
            if (handler is object)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propname));
            }
        }

        /// <summary>
        /// Per-instance routed commands, exposed through CopyCommand and PasteCommand and bound to
        /// this control's handlers in OnInitialized.
        /// </summary>
        private System.Windows.Input.RoutedCommand _copyCommand = new System.Windows.Input.RoutedCommand();

        private System.Windows.Input.RoutedCommand _pasteCommand = new System.Windows.Input.RoutedCommand();

        /// <summary>
        /// Loaded is hooked before InitializeComponent so the handler is in place before the visual
        /// tree exists. The base class keeps the Unity container as uContainer, from which each
        /// subscription method resolves the IEventAggregator.
        /// </summary>
        public Rating(Microsoft.Practices.Unity.IUnityContainer unityContainer) : base(unityContainer)
        {
            this.Loaded += new System.Windows.RoutedEventHandler(this.Rating_Loaded);

            // This call is required by the designer.
            this.InitializeComponent();
            // A null style here makes InitializeDisplayedRatingEstimatesStyle build the combo
            // style on the first Loaded.
            this._displayedRatingStyle = null;
        }

        /// <summary>
        /// Adds the copy and paste bindings after base initialization. The CanExecute handlers
        /// return true unconditionally, so both commands stay enabled wherever they route to this
        /// control.
        /// </summary>
        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.CopyCommand, ExecutedCopyCommand, CanExecuteCopyCommand));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.PasteCommand, ExecutedPasteCommand, CanExecutePasteCommand));
        }


        public System.Windows.Input.RoutedCommand CopyCommand
        {
            get
            {
                return this._copyCommand;
            }
        }

        public System.Windows.Input.RoutedCommand PasteCommand
        {
            get
            {
                return this._pasteCommand;
            }
        }

        /// <summary>
        /// Style for the valve (non rupture-disk) selected-orifice combo. Each call to
        /// InitializeSelOriStyle on that branch replaces it with a new instance.
        /// </summary>
        private System.Windows.Style comboBoxSelOriStyle;

        /// <summary>
        /// Picks the grid to copy from the command's OriginalSource. A grid named
        /// MulValveConfiguration_Grid, or a cell whose DataPresenter has that name, copies that
        /// grid; any other grid or cell copies Spare_Grid. For any other source no grid copy runs,
        /// but the clipboard is still transposed below.
        /// </summary>
        public void ExecutedCopyCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            if (e.OriginalSource is Infragistics.Windows.DataPresenter.XamDataGrid)
            {
                // CompareString with textCompare false is a binary, case-sensitive comparison, so
                // the name must match exactly.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((Infragistics.Windows.DataPresenter.XamDataGrid)e.OriginalSource).Name, "MulValveConfiguration_Grid", false) == 0)
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Copy.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.MulValveConfiguration_Grid);
                }
                else
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Copy.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.Spare_Grid);
                }
            }
            else if (e.OriginalSource is Infragistics.Windows.DataPresenter.CellValuePresenter)
            {
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((Infragistics.Windows.DataPresenter.CellValuePresenter)e.OriginalSource).DataPresenter.Name, "MulValveConfiguration_Grid", false) == 0)
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Copy.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.MulValveConfiguration_Grid);
                }
                else
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Copy.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.Spare_Grid);
                }
            }

            // The grid has just put its copied cells on the clipboard; the rest of this method
            // reads them back and writes them out transposed, so each grid column becomes one text
            // line. For example, the lines "a\tb" and "c\td" become "a\tc" and "b\td". The text is
            // split on CRLF, and the last element (after the final break) is never
            // read.
            string[] array = System.Windows.Clipboard.GetText().Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
            // The column count comes from the first line only. Shorter rows leave null slots,
            // which append as nothing. Cells beyond that count in longer rows are dropped.
            int columCount = array[0].Split("\t".ToCharArray()).Length;
            // The array has one row per element except the last, and columCount columns. For
            // "a\tb\r\nc\td\r\n" the split gives three elements, so the array is 2 by 2. An empty
            // clipboard gives one element, zero rows and one column, and the output is a single
            // "\r\n".
            var tmp = new string[checked(array.Length - 2 + 1), checked(columCount - 1 + 1)];
            for (int rowIdx = 0, loopTo = checked(array.Length - 2); rowIdx <= loopTo; rowIdx = checked(rowIdx + 1))
            {
                string[] row = array[rowIdx].Split("\t".ToCharArray());
                for (int colIdx = 0, loopTo1 = checked(columCount - 1); colIdx <= loopTo1; colIdx = checked(colIdx + 1))
                {
                    // Stops at the end of a short row, leaving the rest of that array row null.
                    if (colIdx >= row.Length)
                    {
                        break;
                    }

                    // Removes bare line feeds inside a cell so a single cell cannot add an extra
                    // line to the transposed text.
                    if (row[colIdx].Contains("\n"))
                    {
                        row[colIdx] = row[colIdx].Replace("\n", "");
                    }

                    tmp[rowIdx, colIdx] = row[colIdx];
                }
            }

            var sb = new System.Text.StringBuilder();
            // The outer loop walks columns and writes one output line per column. The inner loop
            // joins that column's cells across all rows with tabs, with no tab after the last row,
            // then ends the line with CRLF.
            for (int colIdx = 0, loopTo2 = checked(columCount - 1); colIdx <= loopTo2; colIdx = checked(colIdx + 1))
            {
                for (int rowIdx = 0, loopTo3 = checked(array.Length - 2); rowIdx <= loopTo3; rowIdx = checked(rowIdx + 1))
                {
                    sb.Append(tmp[rowIdx, colIdx]);
                    if (rowIdx < checked(array.Length - 2))
                    {
                        sb.Append("\t");
                    }
                }

                sb.Append("\r\n");
            }

            // Replaces what the grid just copied with the transposed text, so the clipboard
            // finally holds one line per grid column.
            System.Windows.Clipboard.Clear();
            System.Windows.Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Always allows Copy, even when neither grid holds focus.
        /// </summary>
        public void CanExecuteCopyCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Runs the same transposition as ExecutedCopyCommand on the clipboard, writes the result
        /// back, then routes the grid Paste. Transposing twice restores rectangular data, so text
        /// copied by this control comes back in the grid's row layout: "a\tc\r\nb\td\r\n" becomes
        /// "a\tb\r\nc\td\r\n" before pasting. The clipboard keeps the transposed text afterwards.
        /// </summary>
        public void ExecutedPasteCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            string[] array = System.Windows.Clipboard.GetText().Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
            int columCount = array[0].Split("\t".ToCharArray()).Length;
            var tmp = new string[checked(array.Length - 2 + 1), checked(columCount - 1 + 1)];
            for (int rowIdx = 0, loopTo = checked(array.Length - 2); rowIdx <= loopTo; rowIdx = checked(rowIdx + 1))
            {
                string[] row = array[rowIdx].Split("\t".ToCharArray());
                for (int colIdx = 0, loopTo1 = checked(columCount - 1); colIdx <= loopTo1; colIdx = checked(colIdx + 1))
                {
                    if (colIdx >= row.Length)
                    {
                        break;
                    }

                    if (row[colIdx].Contains("\n"))
                    {
                        row[colIdx] = row[colIdx].Replace("\n", "");
                    }

                    tmp[rowIdx, colIdx] = row[colIdx];
                }
            }

            var copiedStringBuilder = new System.Text.StringBuilder();
            for (int colIdx = 0, loopTo2 = checked(columCount - 1); colIdx <= loopTo2; colIdx = checked(colIdx + 1))
            {
                for (int rowIdx = 0, loopTo3 = checked(array.Length - 2); rowIdx <= loopTo3; rowIdx = checked(rowIdx + 1))
                {
                    copiedStringBuilder.Append(tmp[rowIdx, colIdx]);
                    if (rowIdx < checked(array.Length - 2))
                    {
                        copiedStringBuilder.Append("\t");
                    }
                }

                copiedStringBuilder.Append("\r\n");
            }

            System.Windows.Clipboard.Clear();
            System.Windows.Clipboard.SetText(copiedStringBuilder.ToString());
            // The target grid is chosen by the same name test as in copy. Any grid or cell not
            // named MulValveConfiguration_Grid pastes into Spare_Grid.
            if (e.OriginalSource is Infragistics.Windows.DataPresenter.XamDataGrid)
            {
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((Infragistics.Windows.DataPresenter.XamDataGrid)e.OriginalSource).Name, "MulValveConfiguration_Grid", false) == 0)
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Paste.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.MulValveConfiguration_Grid);
                }
                else
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Paste.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.Spare_Grid);
                }
            }
            else if (e.OriginalSource is Infragistics.Windows.DataPresenter.CellValuePresenter)
            {
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((Infragistics.Windows.DataPresenter.CellValuePresenter)e.OriginalSource).DataPresenter.Name, "MulValveConfiguration_Grid", false) == 0)
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Paste.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.MulValveConfiguration_Grid);
                }
                else
                {
                    Infragistics.Windows.DataPresenter.DataPresenterCommands.Paste.Execute(null, (Infragistics.Windows.DataPresenter.XamDataGrid)this.Spare_Grid);
                }
            }
        }

        /// <summary>
        /// Always allows Paste; whether data is accepted is up to the grid's own Paste command.
        /// </summary>
        public void CanExecutePasteCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Order matters here. Labels and grids are filled first, then field visibility and labels,
        /// radio-button state and the combo styles. InitializeSelOriStyle works on the grids' first
        /// field layout. Loaded can fire more than once in WPF, so handlers are removed before
        /// being added, which keeps each subscription single.
        /// </summary>
        private void Rating_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.LoadSizingSceList();
            this.LoadGrids();
            this.SetColumnVisibility();
            this.CheckRadioGroup();
            this.InitializeSelOriStyle();
            this.InitializeDisplayedRatingEstimatesStyle();
            this.ComDisRatingRes.Style = _displayedRatingStyle;
            // Removing before adding keeps the aggregator and view-model handlers from being
            // attached twice when the control is loaded again.
            this.UnRegisterEvents();
            this.RegisterEvents();
            // Set before the DataContext assignment and the model subscriptions below, so
            // radio-button events raised from then on take the reload path.
            _isLoaded = true;
            if (this._vm is object)
            {
                // Grids were filled straight from _vm above. Assigning DataContext now lets XAML
                // bindings on this control resolve against the same view model.
                this.DataContext = this._vm;
                // Subscribe to sizing case changed event
                BelneLia.EquipmentAnalysis.PSVModelLibrary.PRDSystemModel model = this._vm.PRDSystemModel;
                if (!Microsoft.VisualBasic.Information.IsNothing(model))
                {
                    // The remove-then-add pair keeps exactly one subscription on the model across
                    // repeated loads.
                    model.PRDSystemModelPropertyChanged -= OnPRDModelPropertyChanged;
                    model.PRDSystemModelPropertyChanged += OnPRDModelPropertyChanged;
                    BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVScenarioModel scenario = this._vm.PRDSystemModel.GetSizingCaseModel();
                    if (!Microsoft.VisualBasic.Information.IsNothing(scenario))
                    {
                        // Only the current sizing-case scenario is watched. When the sizing case
                        // changes, OnSizingCaseChanged subscribes the new scenario.
                        scenario.BaseModelChanged -= DoRefresh;
                        scenario.BaseModelChanged += DoRefresh;
                        // This path can only disable the button; it is enabled again only when
                        // OnSizingMethodChanged reports a method other than Kr.
                        if (scenario.OrificeCalcModel == BelneLia.EquipmentAnalysis.Infrastructure.OrificeSizingMethod.CheckKr)
                        {
                            this.btnSelectOri.IsEnabled = false;
                        }
                    }
                }
            }

            // An exact, case-sensitive match on the UI culture name widens the panel to 500 and
            // the rating combo to 300 device-independent units. Every other culture keeps the XAML
            // sizes.
            if (string.Compare(System.Globalization.CultureInfo.CurrentUICulture.Name, "ru-RU", false) == 0)
            {
                this.panel.Width = 500d;
                this.ComDisRatingRes.Width = 300d;
            }
        }

        /// <summary>
        /// Reacts only to "DesignPress", compared case-sensitively. It makes every configuration
        /// grid item raise PropertyChanged for "SetPre" so those cells read their values again.
        /// Other property names are ignored.
        /// </summary>
        private void OnPRDModelPropertyChanged(object sender, BelneLia.EquipmentAnalysis.Infrastructure.Events.PropertyEventArgs e)
        {
            if (string.Compare(e.PropertyName, "DesignPress", false) == 0)
            {
                this.NotifyMulValveConfigGridDataChanged(new System.Collections.Generic.List<string>() { "SetPre" });
            }
        }

        /// <summary>
        /// Resolves the aggregator from the container for each event. It subscribes five aggregator
        /// events, the rating combo's selection change, and two view-model events. _vm is read
        /// without a null test, so it must be set by the time this runs.
        /// </summary>
        private void RegisterEvents()
        {
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEvent>().Subscribe(this.UpdatReliefDeviceType);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingMethodChangedEvent>().Subscribe(this.OnSizingMethodChanged);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseChangedEvent>().Subscribe(this.OnSizingCaseChanged);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.UpdateOrificeSizesEvent>().Subscribe(this.OnOrificeSizesChanged);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEvent>().Subscribe(this.RenameScenario);
            this.ComDisRatingRes.SelectedItemChanged += ComDisRatingRes_SelectedItemChanged;
            this._vm.DataChanged += this.UpdateScenarioGrid;
            this._vm.PrdSystemTypeChanged += this.OnPrdSystemTypeChanged;
        }

        /// <summary>
        /// Mirrors RegisterEvents. Unsubscribing a handler that is not attached has no effect,
        /// which is what lets Rating_Loaded call this before every registration. The PRDSystemModel
        /// lookup at the end reads _vm directly, so _vm is expected to be assigned when this is
        /// reached.
        /// </summary>
        private void UnRegisterEvents()
        {
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEvent>().Unsubscribe(this.UpdatReliefDeviceType);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingMethodChangedEvent>().Unsubscribe(this.OnSizingMethodChanged);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseChangedEvent>().Unsubscribe(this.OnSizingCaseChanged);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEvent>().Unsubscribe(this.RenameScenario);
            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.UpdateOrificeSizesEvent>().Unsubscribe(this.OnOrificeSizesChanged);
            this.ComDisRatingRes.SelectedItemChanged -= ComDisRatingRes_SelectedItemChanged;
            if (this._vm is object)
            {
                this._vm.DataChanged -= this.UpdateScenarioGrid;
                this._vm.PrdSystemTypeChanged -= this.OnPrdSystemTypeChanged;
            }

            BelneLia.EquipmentAnalysis.PSVModelLibrary.PRDSystemModel model = this._vm.PRDSystemModel;
            if (!Microsoft.VisualBasic.Information.IsNothing(model))
            {
                model.PRDSystemModelPropertyChanged -= OnPRDModelPropertyChanged;
            }
        }

        /// <summary>
        /// Ignores the event arguments. It only copies the current sizing case's name into the
        /// label, and only when the view model, its system model and a sizing case all exist.
        /// </summary>
        private void RenameScenario(BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEventArgs arg)
        {
            if (!Microsoft.VisualBasic.Information.IsNothing(this._vm) && !Microsoft.VisualBasic.Information.IsNothing(this._vm.PRDSystemModel))
            {
                var scenario = this._vm.PRDSystemModel.GetSizingCaseModel();
                if (!Microsoft.VisualBasic.Information.IsNothing(scenario))
                {
                    this.lbiSceName.Content = scenario.ScenarioName;
                }
            }
        }

        /// <summary>
        /// Rebuilds both configuration grids, the scenario grid and the sizing labels. The sender
        /// is not read, so OnSizingCaseChanged can call it with null.
        /// </summary>
        private void DoRefresh(BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel sender)
        {
            this.LoadMulValveConfigurationGrid();
            this.LoadSpareGrid();
            this.LoadRatingSceGrid();
            this.LoadSizingSceList();
        }

        /// <summary>
        /// A change in the available orifice sizes needs a new combo item list. The scenario grid
        /// is rebuilt and the view model's system messages are refreshed too.
        /// </summary>
        private void OnOrificeSizesChanged(System.EventArgs e)
        {
            this.InitializeSelOriStyle();
            this.LoadRatingSceGrid();
            this._vm.UpdatePRDSystemMessages();
        }

        /// <summary>
        /// Performs the same rebuild as DoRefresh when the system type changes, since the grid
        /// items depend on the device lists and type.
        /// </summary>
        private void OnPrdSystemTypeChanged()
        {
            this.LoadMulValveConfigurationGrid();
            this.LoadSpareGrid();
            this.LoadRatingSceGrid();
            this.LoadSizingSceList();
        }

        /// <summary>
        /// Both split-method radio buttons are enabled only with two or more PRDs; zero or one
        /// disables both.
        /// </summary>
        private void CheckRadioGroup()
        {
            if (this._vm.PRDList.Count < 2)
            {
                this.rbtMehod1.IsEnabled = false;
                this.rbtMehod2.IsEnabled = false;
            }
            else
            {
                this.rbtMehod1.IsEnabled = true;
                this.rbtMehod2.IsEnabled = true;
            }
        }

        /// <summary>
        /// Help topic chosen by system type: 9832 for RuptureDisk, otherwise 9823. HelpExecuted
        /// repeats the same mapping, so both must change together.
        /// </summary>
        public override int HelpId
        {
            get
            {
                int topic;
                if (_vm.PRDSystemModel.SystemType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.RuptureDisk)
                {
                    topic = 9832;
                }
                else
                {
                    topic = 9823;
                }

                return topic;
            }
        }

        /// <summary>
        /// Called when [help executed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        protected override void HelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Publishes the topic through PSVShowHelpEvent rather than opening help here. Marking
            // the event handled stops the routed help command from being handled again further up
            // the tree.
            var eventArgs = new BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVHelpEventArgs();
            if (_vm.PRDSystemModel.SystemType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.RuptureDisk)
            {
                eventArgs.TopicID = 9832;
            }
            else
            {
                eventArgs.TopicID = 9823;
            }

            Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVShowHelpEvent>().Publish(eventArgs);
            e.Handled = true;
        }

        /// <summary>
        /// Attached to _vm.DataChanged, so any data change reported by the view model rebuilds the
        /// scenario grid.
        /// </summary>
        private void UpdateScenarioGrid()
        {
            this.LoadRatingSceGrid();
        }

        /// <summary>
        /// The arguments are not read. The combo styles are rebuilt from the system type current at
        /// the time of the event.
        /// </summary>
        private void UpdatReliefDeviceType(BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEventArgs arg)
        {
            this.InitializeSelOriStyle();
        }

        /// <summary>
        /// Public entry point for other code to rebuild the selected-size combo styles.
        /// </summary>
        public void UpdateSelOriCombo()
        {
            this.InitializeSelOriStyle();
        }

        /// <summary>
        /// The rating combo's index is passed to every scenario grid item, so a new selection needs
        /// the items built again.
        /// </summary>
        private void ComDisRatingRes_SelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            this.LoadRatingSceGrid();
        }

        /// <summary>
        /// Nothing happens when _vm is null. If there is no sizing case, all six sizing labels are
        /// hidden and no values are written. Otherwise the labels are shown and filled with the
        /// scenario name, the translated emergency type and phase, the relief flow, the required
        /// area and the total selected area, each converted to the current display unit.
        /// </summary>
        private void LoadSizingSceList()
        {
            if (this._vm != null)
            {
                // Raises "AllOverPre" on the items already in the configuration grid. Before the
                // grid has data, the DataSource is null and the call does nothing.
                NotifyMulValveConfigGridDataChanged(new System.Collections.Generic.List<string>() { "AllOverPre" });
                // PRDSystemModel is read without a null test, so it must exist whenever _vm does.
                var sizingCaseModel = this._vm.PRDSystemModel.GetSizingCaseModel();
                if (sizingCaseModel is null)
                {
                    this.lbiSceFlow.Visibility = System.Windows.Visibility.Hidden;
                    this.lbiSceName.Visibility = System.Windows.Visibility.Hidden;
                    this.lbiScePhase.Visibility = System.Windows.Visibility.Hidden;
                    this.lbiSceType.Visibility = System.Windows.Visibility.Hidden;
                    this.lbiTotalOriReq.Visibility = System.Windows.Visibility.Hidden;
                    this.lbiTotalSelOri.Visibility = System.Windows.Visibility.Hidden;
                    return;
                }

                this.lbiSceFlow.Visibility = System.Windows.Visibility.Visible;
                this.lbiSceName.Visibility = System.Windows.Visibility.Visible;
                this.lbiScePhase.Visibility = System.Windows.Visibility.Visible;
                this.lbiSceType.Visibility = System.Windows.Visibility.Visible;
                this.lbiTotalOriReq.Visibility = System.Windows.Visibility.Visible;
                this.lbiTotalSelOri.Visibility = System.Windows.Visibility.Visible;
                this.lbiSceName.Content = sizingCaseModel.ScenarioName;
                this.lbiSceType.Content = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.EmergScenarioType.StringValue(sizingCaseModel.EmergencyType);
                this.lbiScePhase.Content = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.FluidPhaseRegime.StringValue(sizingCaseModel.Phase);
                // The unit name is appended only when the flow is a number. A NaN flow is shown
                // through FormatNumber with no unit suffix.
                if (!double.IsNaN(sizingCaseModel.RelFlow))
                {
                    // The flow is stored in kg/h and converted to the user's mass-flow display
                    // unit before formatting.
                    this.lbiSceFlow.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassFlow_kgh, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.MassFlowDisplayUnit, sizingCaseModel.RelFlow, "MassFlow")) + " " + BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.MassFlowDisplayUnit;
                }
                else
                {
                    this.lbiSceFlow.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.MassFlow_kgh, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.MassFlowDisplayUnit, sizingCaseModel.RelFlow, "MassFlow"));
                }

                this.lbiSceFlow.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                // The required area is stored in cm2 and converted to the area display unit. The
                // NaN rule works as for the flow.
                if (!double.IsNaN(sizingCaseModel.CalcOrifice))
                {
                    this.lbiTotalOriReq.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit, sizingCaseModel.CalcOrifice, "SmallArea")) + " " + BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit;
                }
                else
                {
                    this.lbiTotalOriReq.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit, sizingCaseModel.CalcOrifice, "SmallArea"));
                }

                this.lbiTotalOriReq.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                // The test looks at the sizing case's SelectOrifice, but the value shown is the
                // system model's TotalSelectedArea, converted from cm2.
                if (!double.IsNaN(sizingCaseModel.SelectOrifice))
                {
                    this.lbiTotalSelOri.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit, this._vm.PRDSystemModel.TotalSelectedArea, "SmallArea")) + " " + BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit;
                }
                else
                {
                    this.lbiTotalSelOri.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit, this._vm.PRDSystemModel.TotalSelectedArea, "SmallArea"));
                }
                this.lbiTotalSelOri.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
            }
        }

        /// <summary>
        /// Fills the three grids and then sets the scenario grid's field visibility, because the
        /// number of visible fields depends on the PRD count.
        /// </summary>
        private void LoadGrids()
        {
            LoadMulValveConfigurationGrid();
            LoadSpareGrid();
            LoadRatingSceGrid();
            SetColumnVisibility();
        }

        /// <summary>
        /// Detaches all three grids from their item lists; Dispose calls it last.
        /// </summary>
        private void UnloadGridData()
        {
            this.MulValveConfiguration_Grid.DataSource = null;
            this.Spare_Grid.DataSource = null;
            this.Scenario_Grid.DataSource = null;
        }

        /// <summary>
        /// Builds one MulValveConfigGridItem per PRD, in PRDList order. Only the first item gets
        /// IsSetPreIncReadOnly and CanEditOverPress set to true; the rest keep the item's own
        /// defaults. The flow split is read-only only when there is exactly one PRD. With three
        /// PRDs, the first item is flagged and all three keep an editable flow split. An empty list
        /// gives an empty grid.
        /// </summary>
        private void LoadMulValveConfigurationGrid()
        {
            var prdViewModelSummaryVm = this._vm.PRDList;
            var gridItems = new System.Collections.Generic.List<BelneLia.EquipmentAnalysis.PSVControlLibrary.MulValveConfigGridItem>();
            int loop;
            if (prdViewModelSummaryVm.Count > 0)
            {
                loop = 1;
                foreach (BelneLia.EquipmentAnalysis.PSVControlLibrary.PRDViewModel item in prdViewModelSummaryVm)
                {
                    var mulValveGridItem = new BelneLia.EquipmentAnalysis.PSVControlLibrary.MulValveConfigGridItem(item, _vm);
                    if (loop == 1)
                    {
                        mulValveGridItem.IsSetPreIncReadOnly = true;
                        mulValveGridItem.CanEditOverPress = true;
                    }

                    if (prdViewModelSummaryVm.Count == 1)
                    {
                        mulValveGridItem.IsReqFlowSplitReadOnly = true;
                    }
                    else
                    {
                        mulValveGridItem.IsReqFlowSplitReadOnly = false;
                    }

                    gridItems.Add(mulValveGridItem);
                    loop = checked(loop + 1);
                }
            }

            // Clearing DataSource first makes the grid drop the old records before binding the new
            // list. NotifyMulValveConfigGridDataChanged relies on this DataSource being a List of
            // MulValveConfigGridItem.
            this.MulValveConfiguration_Grid.DataSource = null;
            this.MulValveConfiguration_Grid.DataSource = gridItems;
        }

        /// <summary>
        /// Builds one SpareGridItem per spare PRD; with no spares the grid is bound to an empty
        /// list.
        /// </summary>
        private void LoadSpareGrid()
        {
            var prdViewModelSummaryVm = this._vm.SparePRDList;
            var gridItems = new System.Collections.Generic.List<BelneLia.EquipmentAnalysis.PSVControlLibrary.SpareGridItem>();
            if (prdViewModelSummaryVm.Count > 0)
            {
                foreach (BelneLia.EquipmentAnalysis.PSVControlLibrary.PRDViewModel item in prdViewModelSummaryVm)
                {
                    var spareGridItem = new BelneLia.EquipmentAnalysis.PSVControlLibrary.SpareGridItem(item, this._vm);
                    gridItems.Add(spareGridItem);
                }
            }

            this.Spare_Grid.DataSource = null;
            this.Spare_Grid.DataSource = gridItems;
        }

        /// <summary>
        /// Builds one RatingSceGridItem per scenario of the overall PRD model. Each item receives
        /// its position in the unsorted scenario list, the rating combo's selected index, the PRD
        /// count and the stability settings. The items are shown sorted by required flow, largest
        /// first, and the total selected-area label is refreshed afterwards.
        /// </summary>
        private void LoadRatingSceGrid()
        {
            System.Collections.Generic.IList<BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVScenarioModel> scenarios = null;
            if (this._vm != null)
            {
                scenarios = this._vm.PRDSystemModel.OverallPRDModel.ScenarioModels;
            }

            // With no selection the combo defaults to its first entry, so the items always receive
            // a valid index into the four rating choices.
            if (this.ComDisRatingRes.SelectedIndex == -1)
            {
                this.ComDisRatingRes.SelectedIndex = 0;
            }

            int prdSize = this._vm.PRDList.Count;
            var gridItems = new System.Collections.Generic.List<BelneLia.EquipmentAnalysis.PSVControlLibrary.RatingSceGridItem>();
            System.Linq.IOrderedEnumerable<BelneLia.EquipmentAnalysis.PSVControlLibrary.RatingSceGridItem> results;
            BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVScenarioModel sizingModel;
            if (scenarios.Count > 0)
            {
                double stabilityValue = this._vm.PRDSystemModel.PSVSettings.StabilityPctRatedFlow;
                bool showStabilityWarn = this._vm.PRDSystemModel.PSVSettings.DisplayStabilityWarning;
                // Carries each scenario's original list position, which stays with the item after
                // the sort below.
                var loop = 0;
                foreach (var scenario in scenarios)
                {
                    var gridItem = new BelneLia.EquipmentAnalysis.PSVControlLibrary.RatingSceGridItem(_vm, scenario, loop, ComDisRatingRes.SelectedIndex, prdSize, stabilityValue, showStabilityWarn);
                    gridItems.Add(gridItem);
                    loop = checked(loop + 1);
                }
            }
            // OrderByDescending is a stable, lazily evaluated sort: scenarios with equal ReqFlow
            // keep their list order, and the grid enumerates the sequence when it binds.
            results = System.Linq.Enumerable.OrderByDescending(gridItems, p => p.ReqFlow);
            this.Scenario_Grid.DataSource = null;
            this.Scenario_Grid.DataSource = results;

            // update total orifice value

            sizingModel = this._vm.PRDSystemModel.GetSizingCaseModel();
            // Refreshes the total-selected label in the same way as LoadSizingSceList, because
            // edits that reload only this grid can change the selected areas.
            if (sizingModel != null)
            {
                if (!double.IsNaN(sizingModel.SelectOrifice))
                {
                    this.lbiTotalSelOri.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit, this._vm.PRDSystemModel.TotalSelectedArea, "SmallArea")) + " " + BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit;
                }
                else
                {
                    this.lbiTotalSelOri.Content = BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatNumber(PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit, this._vm.PRDSystemModel.TotalSelectedArea, "SmallArea"));
                }
            }
        }

        /// <summary>
        /// Runs only while the cached style is null. It builds four combo entries (orifice
        /// percentage, orifice with area unit, flow amount with mass-flow unit, required flow).
        /// Each entry's value is the plain resource string and its display text may carry a
        /// bracketed unit. The provider is stored as the "displayedRating" resource, and the setter
        /// refers to it dynamically, so replacing the resource later changes the items without
        /// touching the style. The style object itself comes from the "displayedRatingStyle"
        /// resource.
        /// </summary>
        private void InitializeDisplayedRatingEstimatesStyle()
        {
            if (this._displayedRatingStyle is null)
            {
                var setter = new System.Windows.Setter();
                setter.Property = Infragistics.Windows.Editors.XamComboEditor.ItemsProviderProperty;
                var comboboxSource = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
                var comboList = new System.Collections.Generic.List<Infragistics.Windows.Editors.ComboBoxDataItem>();
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_OrificePerc, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_OrificePerc));
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Orifice, string.Format("{0} [{1}]", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Orifice, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit)));
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_FlowAmout, string.Format("{0} [{1}]", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_FlowAmout, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.MassFlowDisplayUnit)));
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_RequiredFlow, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_RequiredFlow));
                comboboxSource.ItemsSource = comboList;
                this.Resources["displayedRating"] = comboboxSource;
                setter.Value = new System.Windows.DynamicResourceExtension("displayedRating");
                _displayedRatingStyle = (System.Windows.Style)this.Resources["displayedRatingStyle"];
                _displayedRatingStyle.Setters.Add(setter);
            }
        }

        /// <summary>
        /// Rebuilds the four rating entries so the bracketed unit names follow the current display
        /// units. The setter added in InitializeDisplayedRatingEstimatesStyle uses a dynamic
        /// resource reference, so replacing "displayedRating" updates the combo in place.
        /// </summary>
        private void UpdateDisplayedRatingEstimatesStyle()
        {
            var comboboxSource = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
            var comboList = new System.Collections.Generic.List<Infragistics.Windows.Editors.ComboBoxDataItem>();
            comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_OrificePerc, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_OrificePerc));
            comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Orifice, string.Format("{0} [{1}]", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Orifice, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit)));
            comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_FlowAmout, string.Format("{0} [{1}]", BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_FlowAmout, BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.MassFlowDisplayUnit)));
            comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_RequiredFlow, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_RequiredFlow));
            comboboxSource.ItemsSource = comboList;
            this.Resources["displayedRating"] = comboboxSource;
        }

        /// <summary>
        /// Builds a new combo style, based on the "SelOriComStyle" resource, for the selected-size
        /// field of both configuration grids. Rupture-disk systems get a fixed diameter list; every
        /// other system type gets the view model's orifice areas. The item list is stored as a
        /// resource and referenced dynamically, so UpdateSelOriStyle and UpdateSelOriStyle_RD can
        /// swap it later. The field labels at indices 8 and 9 are rewritten with the matching unit.
        /// </summary>
        private void InitializeSelOriStyle()
        {
            if (!Microsoft.VisualBasic.Information.IsNothing(this._vm) & !Microsoft.VisualBasic.Information.IsNothing(this._vm.PRDSystemModel) & this._vm.PRDSystemModel.SystemType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.RuptureDisk)
            {
                // rupture disk select orifice list
                var comboBoxSelOriStyleRD = new System.Windows.Style();
                comboBoxSelOriStyleRD.TargetType = typeof(Infragistics.Windows.Editors.XamComboEditor);
                comboBoxSelOriStyleRD.BasedOn = (System.Windows.Style)this.Resources["SelOriComStyle"];
                var rdSizeSetter = new System.Windows.Setter();
                rdSizeSetter.Property = Infragistics.Windows.Editors.XamComboEditor.ItemsProviderProperty;
                var rdSizeProvider = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
                var rdSizeDateList = new System.Collections.Generic.List<Infragistics.Windows.Editors.ComboBoxDataItem>();
                // Diameters in inches, matching the SmallLength_in source unit used in the
                // conversion below. The leading NaN gives the combo a blank choice, which is also
                // what OnSelectedRDKeyDownEvent and the edit-ending handlers store for "no
                // selection".
                var rdSizeList = new System.Collections.Generic.List<double>() { double.NaN, 0.5d, 0.75d, 1, 1.5d, 2, 2.5d, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 48 };
                foreach (double rdSize in rdSizeList)
                {
                    // Each item keeps the inch value as its data and shows the value converted to
                    // the default SmallLength2 display unit. For example, the entry 2 stores 2 and
                    // displays 2 inches in whatever unit is current.
                    double convertedRDSize = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.SmallLength_in, PSVControlResources.UnitConversion.GetDefaultUnit("SmallLength2"), rdSize, "SmallLength2");
                    rdSizeDateList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(rdSize, PSVControlResources.Format.FormatOrificeValue(convertedRDSize)));
                }

                rdSizeProvider.ItemsSource = rdSizeDateList;
                this.Resources["seloriList_RD"] = rdSizeProvider;
                rdSizeSetter.Value = new System.Windows.DynamicResourceExtension("seloriList_RD");
                comboBoxSelOriStyleRD.Setters.Add(rdSizeSetter);
                var richHAlignment1 = new System.Windows.Setter();
                richHAlignment1.Property = Infragistics.Windows.Editors.XamComboEditor.HorizontalContentAlignmentProperty;
                richHAlignment1.Value = System.Windows.HorizontalAlignment.Right;
                comboBoxSelOriStyleRD.Setters.Add(rdSizeSetter);
                comboBoxSelOriStyleRD.Setters.Add(richHAlignment1);
                var rdTooltipSetting = new System.Windows.Setter();
                rdTooltipSetting.Property = Infragistics.Windows.Editors.XamComboEditor.ToolTipProperty;
                var rdTooltipBinding = new System.Windows.Data.Binding();
                rdTooltipBinding.Source = PSVControlResources.DefaultUnits.Instance;
                rdTooltipBinding.Path = new System.Windows.PropertyPath("SmallLength2DisplayUnit");
                // The tooltip is a binding to DefaultUnits.Instance.SmallLength2DisplayUnit, so
                // raising PropertyChanged for that name (as UpdateUnit does) regenerates the text.
                // The converter receives the diameter label as its parameter.
                rdTooltipBinding.Converter = new BelneLia.EquipmentAnalysis.PSVControlResources.Converters.ColumnLabelWhitoutNewLineConverter();
                rdTooltipBinding.ConverterParameter = PSVControlResources.FormResource.lbl_SelRDDiam;
                rdTooltipSetting.Value = rdTooltipBinding;
                // PreviewKeyDown is routed to OnSelectedRDKeyDownEvent, which sets NaN on Delete
                // and so gives rupture-disk combos a keyboard way to clear the selection.
                System.Windows.EventSetter eventSetter = new System.Windows.EventSetter();
                eventSetter.Event = System.Windows.UIElement.PreviewKeyDownEvent;
                eventSetter.Handler = new System.Windows.Input.KeyEventHandler(OnSelectedRDKeyDownEvent);
                // Requires more than nine fields, so both index 9 and index 8 exist before they
                // are written. If a layout has fewer fields, that grid is left unchanged.
                if (MulValveConfiguration_Grid.FieldLayouts[0].Fields.Count > INDEX_SPARE_SELECTED)
                {
                    // comboBoxSelOriStyleRD is a single Style object shared by both grids. The
                    // setters added to EditorStyle through either grid (the key handler here, the
                    // tooltip below) therefore land on the same style instance.
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle = comboBoxSelOriStyleRD;
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle.Setters.Add(eventSetter);
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorType = typeof(Infragistics.Windows.Editors.XamComboEditor);
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelRDDiam + " [" + PSVControlResources.DefaultUnits.Instance.SmallLength2DisplayUnit + "]";
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[8].Label = PSVControlResources.FormResource.lbl_CalcRDDiam + " [" + PSVControlResources.DefaultUnits.Instance.SmallLength2DisplayUnit + "]";
                }

                if (Spare_Grid.FieldLayouts[0].Fields.Count > INDEX_SPARE_SELECTED)
                {
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle = comboBoxSelOriStyleRD;
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle.Setters.Add(rdTooltipSetting);
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorType = typeof(Infragistics.Windows.Editors.XamComboEditor);
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelRDDiam + " [" + PSVControlResources.DefaultUnits.Instance.SmallLength2DisplayUnit + "]";
                }
            }
            else
            {
                // pressure valve select orifice list
                comboBoxSelOriStyle = new System.Windows.Style();
                comboBoxSelOriStyle.TargetType = typeof(Infragistics.Windows.Editors.XamComboEditor);
                comboBoxSelOriStyle.BasedOn = (System.Windows.Style)this.Resources["SelOriComStyle"];


                var orifSetter = new System.Windows.Setter();
                orifSetter.Property = Infragistics.Windows.Editors.XamComboEditor.ItemsProviderProperty;
                var comboboxSource = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
                var comboList = new System.Collections.Generic.List<Infragistics.Windows.Editors.ComboBoxDataItem>();
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(double.NaN, BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty));
                // Each entry from GetOrificeSizesWithCode pairs an area in cm2 (Item1) with a code
                // (Item2). The area stays as the item's value, and the text shows the area
                // converted to the area display unit followed by the code in parentheses. The
                // first entry, NaN, shows str_Empty.
                foreach (var item in this.PRDSummaryVM.GetOrificeSizesWithCode())
                {
                    double newOrifices = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(PSVControlResources.UnitStrings.SmallArea_cm2, BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.GetDefaultUnit("SmallArea"), item.Item1, "SmallArea");
                    comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(item.Item1, string.Format("{0} ({1})", BelneLia.EquipmentAnalysis.PSVControlResources.Format.FormatOrificeValue(newOrifices), item.Item2)));
                }
                comboboxSource.ItemsSource = comboList;
                this.Resources["seloriList"] = comboboxSource;
                orifSetter.Value = new System.Windows.DynamicResourceExtension("seloriList");
                comboBoxSelOriStyle.Setters.Add(orifSetter);
                var richHAlignment = new System.Windows.Setter();
                richHAlignment.Property = Infragistics.Windows.Editors.XamComboEditor.HorizontalContentAlignmentProperty;
                richHAlignment.Value = System.Windows.HorizontalAlignment.Right;
                var tooltipSetting = new System.Windows.Setter();
                tooltipSetting.Property = Infragistics.Windows.Editors.XamComboEditor.ToolTipProperty;
                var tooltipBinding = new System.Windows.Data.Binding();
                tooltipBinding.Source = PSVControlResources.DefaultUnits.Instance;
                // As in the rupture-disk branch, the tooltip binds to a DefaultUnits property,
                // here AreaDisplayUnit, so UpdateUnit can refresh it by raising PropertyChanged
                // for that name.
                tooltipBinding.Path = new System.Windows.PropertyPath("AreaDisplayUnit");
                tooltipBinding.Converter = new BelneLia.EquipmentAnalysis.PSVControlResources.Converters.ColumnLabelWhitoutNewLineConverter();
                tooltipBinding.ConverterParameter = PSVControlResources.FormResource.lbl_SelectOri;
                tooltipSetting.Value = tooltipBinding;
                comboBoxSelOriStyle.Setters.Add(orifSetter);
                comboBoxSelOriStyle.Setters.Add(richHAlignment);

                // Same guard as the rupture-disk branch: fields 8 and 9 are written only when the
                // layout has more than nine fields.
                if (MulValveConfiguration_Grid.FieldLayouts[0].Fields.Count > INDEX_SPARE_SELECTED)
                {
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle = comboBoxSelOriStyle;
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorType = typeof(Infragistics.Windows.Editors.XamComboEditor);
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelOrifice + " [" + PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit + "]";
                    MulValveConfiguration_Grid.FieldLayouts[0].Fields[8].Label = PSVControlResources.FormResource.lbl_CalOrifice + " [" + PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit + "]";
                }

                if (Spare_Grid.FieldLayouts[0].Fields.Count > INDEX_SPARE_SELECTED)
                {
                    // Both grids point at the same comboBoxSelOriStyle instance, so the tooltip
                    // setter added here applies to the configuration grid's combos as well.
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle = comboBoxSelOriStyle;
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorStyle.Setters.Add(tooltipSetting);
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Settings.EditorType = typeof(Infragistics.Windows.Editors.XamComboEditor);
                    Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelOrifice + " [" + PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit + "]";
                }
            }
        }

        /// <summary>
        /// On Delete, stores NaN (the value of the blank entry) in the combo, then ends edit mode,
        /// accepting the change if the editor is still editing. Other keys pass through untouched.
        /// </summary>
        private void OnSelectedRDKeyDownEvent(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Delete)
            {
                var comboBox = (Infragistics.Windows.Editors.XamComboEditor)sender;
                comboBox.Value = double.NaN;
                if (comboBox.IsInEditMode) 
                {
                    comboBox.EndEditMode(true, false);
                }
            }
        }

        /// <summary>
        /// Ends edit mode, accepting the value, as soon as a selection is made, so the cell commits
        /// without the user leaving it.
        /// </summary>
        private void SelOriSelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            var comboBox = (Infragistics.Windows.Editors.XamComboEditor)sender;
            comboBox.EndEditMode(true, false);
        }

        #region Event Handler

        /// <summary>
        /// When the grid has at most one selected item, the cell selection is cleared and the
        /// right-clicked cell is focused, activated and selected, unless it is in edit mode. With
        /// several items selected, the right-click leaves the selection as it is.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (System.Linq.Enumerable.Count(((Infragistics.Windows.DataPresenter.XamDataGrid)((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).DataPresenter).SelectedItems) <= 1)
            {
                ((Infragistics.Windows.DataPresenter.XamDataGrid)((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).DataPresenter).SelectedItems.Cells.Clear();
                if (!((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsInEditMode)
                {
                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).Focus();
                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsActive = true;
                    ((Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsSelected = true;
                }
            }
        }

        /// <summary>
        /// The menu item's DataContext is a DataRecord, and that record's grid is the one acted on.
        /// Every cell of every record is selected, except cells whose field is hidden or collapsed.
        /// </summary>
        private void SelectAll_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var dataPresenter = ((Infragistics.Windows.DataPresenter.XamDataGrid)((Infragistics.Windows.DataPresenter.DataRecord)((System.Windows.Controls.MenuItem)sender).DataContext).DataPresenter);
            foreach (Infragistics.Windows.DataPresenter.DataRecord dr in dataPresenter.Records)
            {
                foreach (Infragistics.Windows.DataPresenter.Cell curCell in dr.Cells)
                {
                    if (curCell.Field.VisibilityResolved == System.Windows.Visibility.Visible)
                    {
                        curCell.IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the generic invalid-value message box; the event arguments are not modified.
        /// </summary>
        public void Cell_EditModeValidationError(object sender, Infragistics.Windows.Editors.Events.EditModeValidationErrorEventArgs e)
        {
            var result = System.Windows.MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.msg_invalid, PSVControlResources.FormResource.PSVSizing, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }

        /// <summary>
        /// Unsubscribes four aggregator events when the tab unloads. The orifice-size event and the
        /// combo and view-model handlers stay attached until Dispose or the next Rating_Loaded,
        /// which removes and re-adds all of them.
        /// </summary>
        private void RatingTab_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!Microsoft.VisualBasic.Information.IsNothing(uContainer))
            {
                Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingMethodChangedEvent>().Unsubscribe(this.OnSizingMethodChanged);
                Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseChangedEvent>().Unsubscribe(this.OnSizingCaseChanged);
                Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.RenameEvent>().Unsubscribe(this.RenameScenario);
                Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>(this.uContainer).GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PRDTypeChangedEvent>().Unsubscribe(this.UpdatReliefDeviceType);
            }
        }

        #endregion

        #region private Functions

        /// <summary>
        /// Shows the first PRD count plus five fields of the scenario grid and collapses the rest.
        /// Fields from index 5 to 4 plus the count are relabelled with PRD names in list order.
        /// With two PRDs, fields 0 to 6 are visible, 7 and above are collapsed, and fields 5 and 6
        /// are labelled with the first and second PRD names. With no PRDs, five fields stay visible
        /// and none is relabelled.
        /// </summary>
        private void SetColumnVisibility()
        {
            var totalFields = checked(this._vm.PRDList.Count + 4 + 1);
            var i = 0;
            foreach (Infragistics.Windows.DataPresenter.Field curField in this.Scenario_Grid.FieldLayouts[0].Fields)
            {
                if (curField.Index >= totalFields)
                {
                    curField.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    curField.Visibility = System.Windows.Visibility.Visible;
                }

                if (curField.Index > 4 & curField.Index <= checked(4 + this._vm.PRDList.Count) & this._vm.PRDList.Count > 0)
                {
                    curField.Label = this._vm.PRDList[i].PRDName;
                    i = checked(i + 1);
                }
            }
        }

        /// <summary>
        /// Adds up the label widths of the first five scenario-grid fields, subtracts firstGrid's
        /// actual width and a fixed 38, and uses the result as the configuration grid's label
        /// width. For example, five labels of 100 give 500; with firstGrid at 200 the label width
        /// is 262.
        /// </summary>
        private void lb_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            double sumWidth = 0d;
            var curIndex = 0;
            foreach (Infragistics.Windows.DataPresenter.FieldItem curFI in this.Scenario_Grid.FieldLayouts[0].Fields)
            {
                sumWidth = curFI.LabelWidthResolved + sumWidth;
                curIndex = checked(curIndex + 1);
                if (curIndex == 5)
                {
                    break;
                }
            }

            this.MulValveConfiguration_Grid.FieldLayouts[0].FieldSettings.LabelWidth = sumWidth - this.firstGrid.ActualWidth - 38d;
        }

        /// <summary>
        /// For fields other than the selected-size field, the value must parse as a number from 0
        /// to 100. For example, 120 is reverted to the original value and an error is shown. A
        /// value that parses to NaN while the editor still has text is reported as invalid input
        /// and reverted. Then any real change to a value switches the split method to rbtMehod2,
        /// but only when rbtMehod2 is not already checked and there are at least two PRDs. For
        /// example, 50 changed to 40 with three PRDs and method 2 unchecked checks rbtMehod2.
        /// </summary>
        private void MulValveConfiguration_Grid_EditModeEnding(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs e)
        {
            // Special cases SetPre% and AllowOver%, 
            if (e.Cell.Field.Index != INDEX_SPARE_SELECTED)
            {
                var d = double.NaN;
                if (double.TryParse(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Editor.Value), out d))
                {
                    if (!double.IsNaN(d))
                    {
                        if (d < 0d | d > 100d)
                        {
                            e.Editor.Value = e.Editor.OriginalValue;
                            var result = System.Windows.MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.msg_invalid, PSVControlResources.FormResource.PSVSizing, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        }
                    }
                    else if (!string.IsNullOrEmpty(e.Editor.Text))
                    {
                        var result = System.Windows.MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.message_invalidInput, PSVControlResources.FormResource.PSVSizing, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        e.Editor.Value = e.Editor.OriginalValue;
                    }
                }

                System.Nullable<bool> flag;
                if (this._ObjectValuesDiffer(e.Editor.Value, e.Editor.OriginalValue))
                {
                    flag = rbtMehod2.IsChecked;
                    // Negates the checked state while keeping null as null, so an unset radio
                    // button never forces the switch.
                    flag = flag.HasValue ? new System.Nullable<bool>(!flag.GetValueOrDefault()) : (System.Nullable<bool>)null;
                }
                else
                {
                    flag = new System.Nullable<bool>(false);
                }
                
                // A false flag stays false. Otherwise the flag survives only with more than one
                // PRD, so with a single PRD the method is never switched.
                flag = flag.HasValue && !flag.GetValueOrDefault() ? new System.Nullable<bool>(false) : _vm.PRDList.Count > 1 ? flag : new System.Nullable<bool>(false);
                if (flag.GetValueOrDefault())
                {
                    rbtMehod2.IsChecked = true;
                }
            }
            else
            {
                // A cleared selected-size cell stores NaN, the same value as the blank combo
                // entry, instead of null.
                if (e.Editor.Value == null)
                {
                    e.Editor.Value = double.NaN;
                }
            }
        }

        /// <summary>
        /// Two nulls are equal, and a null first value against anything else differs. Otherwise the
        /// first value's Equals decides, so a boxed double against a boxed int of the same number
        /// counts as different, while NaN against NaN (as boxed doubles) counts as the same.
        /// </summary>
        private bool _ObjectValuesDiffer(object obj1, object obj2)
        {
            bool valuesDiffer;
            if (obj1 is null & obj2 is null)
            {
                valuesDiffer = false;
            }
            else if (obj1 is null)
            {
                valuesDiffer = true;
            }
            else
            {
                valuesDiffer = !obj1.Equals(obj2);
            }

            return valuesDiffer;
        }

        /// <summary>
        /// An edit in field 6 rebuilds the whole configuration grid, so the per-item flags are
        /// recomputed. Every edit rebuilds the scenario grid, since ratings depend on the
        /// configuration values.
        /// </summary>
        private void MulValveConfiguration_Grid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            if (e.Cell.Field.Index == 6)
            {
                LoadMulValveConfigurationGrid();
            }

            LoadRatingSceGrid();
        }

        /// <summary>
        /// The | operator binds tighter than &amp;&amp;, so the update is cancelled when a
        /// presenter exists and either its editor is read-only or the presenter is disabled.
        /// </summary>
        private void MulValveConfiguration_Grid_CellUpdating(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatingEventArgs e)
        {
            var cellValuePresenter = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(e.Cell);
            if (cellValuePresenter != null && cellValuePresenter.Editor.IsReadOnly | !cellValuePresenter.IsEnabled)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Assumes the scroll comes from a ScrollBar whose templated parent is a ScrollViewer. When
        /// that viewer is named "scrollViewerLSS", focus moves to grid1.
        /// </summary>
        private void scrollViewerLSS_Scroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(((System.Windows.Controls.ScrollViewer)((System.Windows.Controls.Primitives.ScrollBar)e.OriginalSource).TemplatedParent).Name, "scrollViewerLSS", false) == 0)
            {
                this.grid1.Focus();
            }
        }

        /// <summary>
        /// Lets the view model choose orifice sizes, then rebuilds both configuration grids so the
        /// new selections show, and refreshes the system messages.
        /// </summary>
        private void btnSelectOri_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._vm.SelectOrificeSizes();
            this.LoadMulValveConfigurationGrid();
            this.LoadSpareGrid();
            this._vm.UpdatePRDSystemMessages();
        }

        /// <summary>
        /// Same rebuild sequence as btnSelectOri_Click, after the view model normalizes the flow
        /// split.
        /// </summary>
        private void btnNormalizeFlow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._vm.NormalizeFlowSplit();
            this.LoadMulValveConfigurationGrid();
            this.LoadSpareGrid();
            this._vm.UpdatePRDSystemMessages();
        }

        /// <summary>
        /// Same rebuild sequence, after the view model makes the flow split equal across PRDs.
        /// </summary>
        private void btnEquilizeFlow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this._vm.EqualizeFlowSplit();
            this.LoadMulValveConfigurationGrid();
            this.LoadSpareGrid();
            this._vm.UpdatePRDSystemMessages();
        }

        /// <summary>
        /// Before the first load, or without a view model, the event is only marked handled.
        /// Afterwards it rebuilds both configuration grids, since the split method changes how
        /// their values are shown, and refreshes the messages.
        /// </summary>
        private void rbtMehod1_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this._vm is null || !this._isLoaded)
            {
                e.Handled = true;
            }
            else
            {
                LoadMulValveConfigurationGrid();
                LoadSpareGrid();
                this._vm.UpdatePRDSystemMessages();
            }
        }

        private void MulValveConfiguration_Grid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Replaces only the "seloriList" resource, which the valve combo style refers to
        /// dynamically, so the existing style picks up orifice labels in the new area unit. It
        /// reads the view model from DataContext, which Rating_Loaded sets.
        /// </summary>
        private void UpdateSelOriStyle()
        {
            var comboboxSource = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
            var comboList = new System.Collections.Generic.List<Infragistics.Windows.Editors.ComboBoxDataItem>();
            var sizes = ((BelneLia.EquipmentAnalysis.PSVControlLibrary.PRDSummaryViewModel)this.DataContext).GetOrificeSizesWithCode();
            foreach (var item in sizes)
            {
                double displaySize = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.SmallArea_cm2, PSVControlResources.UnitConversion.GetDefaultUnit("SmallArea"), item.Item1, "SmallArea");
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(item.Item1, string.Format("{0} ({1})", PSVControlResources.Format.FormatOrificeValue(displaySize), item.Item2)));
            }
            comboboxSource.ItemsSource = comboList;
            this.Resources["seloriList"] = comboboxSource;
        }

        /// <summary>
        /// Same swap for the rupture-disk list: the same inch diameters, relabelled in the current
        /// SmallLength2 unit, under "seloriList_RD".
        /// </summary>
        private void UpdateSelOriStyle_RD()
        {
            var comboboxSource = new Infragistics.Windows.Editors.ComboBoxItemsProvider();
            var comboList = new System.Collections.Generic.List<Infragistics.Windows.Editors.ComboBoxDataItem>();
            foreach (double rdSize in new System.Collections.Generic.List<double>() { double.NaN, 0.5d, 0.75d, 1, 1.5d, 2, 2.5d, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 42, 44, 48 })
            {
                double convertedRDSize = BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(BelneLia.EquipmentAnalysis.PSVControlResources.UnitStrings.SmallLength_in, PSVControlResources.UnitConversion.GetDefaultUnit("SmallLength2"), rdSize, "SmallLength2");
                comboList.Add(new Infragistics.Windows.Editors.ComboBoxDataItem(rdSize, PSVControlResources.Format.FormatOrificeValue(convertedRDSize)));
            }
            comboboxSource.ItemsSource = comboList;
            this.Resources["seloriList_RD"] = comboboxSource;
        }

        /// <summary>
        /// Called when display units change. It reloads grids and labels with converted values,
        /// rebuilds the rating combo entries, and raises PropertyChanged on DefaultUnits for the
        /// unit the active tooltip binding watches. It then swaps the matching size list and
        /// rewrites the unit in the labels of fields 8 and 9. Unlike InitializeSelOriStyle, it
        /// indexes field 9 with no count guard, so the layouts must already hold at least ten
        /// fields.
        /// </summary>
        public override void UpdateUnit()
        {
            this.LoadGrids();
            this.LoadSizingSceList();
            this.UpdateDisplayedRatingEstimatesStyle();
            if (!Microsoft.VisualBasic.Information.IsNothing(_vm) & !Microsoft.VisualBasic.Information.IsNothing(_vm.PRDSystemModel) & _vm.PRDSystemModel.SystemType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.RuptureDisk)
            {
                BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.NotifyPropertyChanged("SmallLength2DisplayUnit");
                this.UpdateSelOriStyle_RD();
            }
            else
            {
                BelneLia.EquipmentAnalysis.PSVControlResources.DefaultUnits.Instance.NotifyPropertyChanged("AreaDisplayUnit");
                this.UpdateSelOriStyle();
            }

            if (!Microsoft.VisualBasic.Information.IsNothing(_vm) & !Microsoft.VisualBasic.Information.IsNothing(_vm.PRDSystemModel) & _vm.PRDSystemModel.SystemType == BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType.RuptureDisk)
            {
                this.Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelRDDiam + " [" + PSVControlResources.DefaultUnits.Instance.SmallLength2DisplayUnit + "]";
                this.MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelRDDiam + " [" + PSVControlResources.DefaultUnits.Instance.SmallLength2DisplayUnit + "]";
                this.MulValveConfiguration_Grid.FieldLayouts[0].Fields[8].Label = PSVControlResources.FormResource.lbl_CalcRDDiam + " [" + PSVControlResources.DefaultUnits.Instance.SmallLength2DisplayUnit + "]";
            }
            else
            {
                this.MulValveConfiguration_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelOrifice + " [" + PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit + "]";
                this.Spare_Grid.FieldLayouts[0].Fields[INDEX_SPARE_SELECTED].Label = PSVControlResources.FormResource.lbl_SelOrifice + " [" + PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit + "]";
                this.MulValveConfiguration_Grid.FieldLayouts[0].Fields[8].Label = PSVControlResources.FormResource.lbl_CalOrifice + " [" + PSVControlResources.DefaultUnits.Instance.AreaDisplayUnit + "]";
            }
        }

        /// <summary>
        /// NewValue is the boxed IsEnabled value. An enabled button has no tooltip; a disabled one
        /// shows SelectOrifice_Disabled_Tooltip to explain why.
        /// </summary>
        private void btnSelectOri_IsEnabledChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    this.btnSelectOri.ToolTip = null;
                }
                else
                {
                    this.btnSelectOri.ToolTip = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.SelectOrifice_Disabled_Tooltip;
                }
            }
        }

        /// <summary>
        /// The Kr check method disables orifice selection; any other method enables it. This is the
        /// only place the button is switched back on.
        /// </summary>
        private void OnSizingMethodChanged(BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingMethodChangedEventArgs args)
        {
            if (args.IsKrMethod) // Check Kr method
            {
                btnSelectOri.IsEnabled = false;
            }
            else
            {
                btnSelectOri.IsEnabled = true;
            }
        }

        /// <summary>
        /// Subscribes DoRefresh to the new sizing-case scenario's changes, using remove-then-add to
        /// avoid doubles, and disables orifice selection when that scenario uses the Kr check.
        /// Everything is then refreshed even if no sizing case exists, so the labels can hide.
        /// </summary>
        private void OnSizingCaseChanged(BelneLia.EquipmentAnalysis.Infrastructure.Events.SizingCaseChangedEventArgs args)
        {
            if (!Microsoft.VisualBasic.Information.IsNothing(this._vm) && !Microsoft.VisualBasic.Information.IsNothing(this._vm.PRDSystemModel))
            {
                BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVScenarioModel model = this._vm.PRDSystemModel.GetSizingCaseModel();
                if (model != null)
                {
                    model.BaseModelChanged -= DoRefresh;
                    model.BaseModelChanged += DoRefresh;
                    if (model.OrificeCalcModel == BelneLia.EquipmentAnalysis.Infrastructure.OrificeSizingMethod.CheckKr)
                    {
                        this.btnSelectOri.IsEnabled = false;
                    }
                }
            }
            DoRefresh(null);
        }

        /// <summary>
        /// Casts the configuration grid's DataSource back to the list LoadMulValveConfigurationGrid
        /// assigned. A null list or null DataSource does nothing. Each name is raised on each item,
        /// so three items and one name give three notifications.
        /// </summary>
        private void NotifyMulValveConfigGridDataChanged(System.Collections.Generic.List<string> names)
        {
            if (!Microsoft.VisualBasic.Information.IsNothing(names))
            {
                var items = (System.Collections.Generic.List<BelneLia.EquipmentAnalysis.PSVControlLibrary.MulValveConfigGridItem>)this.MulValveConfiguration_Grid.DataSource;
                if (!Microsoft.VisualBasic.Information.IsNothing(items))
                {
                    foreach (var item in items)
                    {
                        foreach (string name in names)
                        {
                            item.NotifyPropertyChanged(name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete in a plain ComboBox inside the configuration grid sets its text to str_Empty.
        /// </summary>
        private void MulValveConfiguration_Grid_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.OriginalSource is System.Windows.Controls.ComboBox && e.Key == System.Windows.Input.Key.Delete)
            {
                ((System.Windows.Controls.ComboBox)e.OriginalSource).Text = BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.str_Empty;
            }
        }

        /// <summary>
        /// Same 0 to 100 validation and revert as the configuration grid, and the same null-to-NaN
        /// rule for the selected-size field. Spare edits do not change the split method.
        /// </summary>
        private void Spare_Grid_EditModeEnding(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs e)
        {
            // Special cases SetPre% and AllowOver%, 
            if (e.Cell.Field.Index != INDEX_SPARE_SELECTED)
            {
                var d = double.NaN;
                if (double.TryParse(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(e.Editor.Value), out d))
                {
                    if (!double.IsNaN(d))
                    {
                        if (d < 0d | d > 100d)
                        {
                            e.Editor.Value = e.Editor.OriginalValue;
                            var result = System.Windows.MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.msg_invalid, PSVControlResources.FormResource.PSVSizing, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        }
                    }
                    else if (!string.IsNullOrEmpty(e.Editor.Text))
                    {
                        var result = System.Windows.MessageBox.Show(BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.message_invalidInput, PSVControlResources.FormResource.PSVSizing, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                        e.Editor.Value = e.Editor.OriginalValue;
                    }
                }
            }
            else
            {
                if (e.Editor.Value == null)
                {
                    e.Editor.Value = double.NaN;
                }
            }
        }

        /// <summary>
        /// Any committed edit outside the selected-size field rebuilds the spare grid so its items
        /// reflect the new values.
        /// </summary>
        private void Spare_Grid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            if (e.Cell.Field.Index != INDEX_SPARE_SELECTED)
            {
                LoadSpareGrid();
            }
        }

        /// <summary>
        /// Cancels editing in read-only text editors, so such cells never enter edit mode.
        /// </summary>
        private void MulValveConfiguration_Grid_EditModeStarting(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartingEventArgs e)
        {
            if (e.Editor is Infragistics.Windows.Editors.XamTextEditor && ((Infragistics.Windows.Editors.XamTextEditor)(object)e.Editor).IsReadOnly)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Senders other than a LabelPresenter, or labels with no content, are marked handled and
        /// left alone. Otherwise the content is measured with the label's font family and size. The
        /// full text becomes the tooltip only when its width reaches the label's actual width minus
        /// 5, that is, when it may be cut off. For example, text 120 wide in a 100-wide label gets
        /// a tooltip; text 80 wide does not.
        /// </summary>
        private void LabelPresenter_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (sender.GetType() != typeof(Infragistics.Windows.DataPresenter.LabelPresenter))
            {
                e.Handled = true;
            }
            else
            {
                var lp = (Infragistics.Windows.DataPresenter.LabelPresenter)sender;
                if (lp == null || lp.Content == null)
                {
                    e.Handled = true;
                }
                else
                {
                    var formattedText = new System.Windows.Media.FormattedText(lp.Content.ToString(), System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, new System.Windows.Media.Typeface(lp.FontFamily.ToString()), lp.FontSize, lp.Foreground);
                    if (formattedText.Width < lp.ActualWidth - 5d)
                    {
                        lp.ToolTip = null;
                    }
                    else
                    {
                        lp.ToolTip = lp.Content.ToString();
                    }

                    e.Handled = true;
                }
            }
        }

        #region IDisposable Support

        // To detect redundant calls
        private bool disposedValue;

        // IDisposable
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call with disposing true does the cleanup. A call with disposing
            // false only sets the flag.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Removes the aggregator, combo and view-model subscriptions first; this reads
                    // _vm.PRDSystemModel, so _vm is expected to be non-null here.
                    UnRegisterEvents();
                    if (!Microsoft.VisualBasic.Information.IsNothing(_vm))
                    {
                        if (!Microsoft.VisualBasic.Information.IsNothing(_vm.PRDSystemModel))
                        {
                            BelneLia.EquipmentAnalysis.PSVModelLibrary.PSVScenarioModel model = this._vm.PRDSystemModel.GetSizingCaseModel();
                            if (!Microsoft.VisualBasic.Information.IsNothing(model))
                            {
                                // Removes the DoRefresh handler from the current sizing-case
                                // scenario, which Rating_Loaded and OnSizingCaseChanged attach.
                                model.BaseModelChanged -= this.DoRefresh;
                            }
                        }

                        // Lets the view model release its own event subscriptions.
                        _vm.CleanEvent();
                    }

                    // Detaches the grids last, after all handlers that could reload them are gone.
                    UnloadGridData();
                }
            }

            this.disposedValue = true;
        }


        // This code added by Visual Basic to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Runs the managed cleanup, then tells the GC that finalization is no longer needed
            // for this instance.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
