/*
 * Code-behind for a WPF tab page that shows process pinch temperatures and a grid of heat
 * exchangers, and lets the user filter, show, hide, move and edit that grid's columns and cells.
 * Data comes from an IDataResolver taken from the Unity container: UpdateUtilityTable reads the
 * pinch temperatures and raises change notifications, and the bound HeatExchangerDetails then
 * resolves the exchanger rows again. Refreshes are started by variable changes, by the energy
 * analysis agent finishing its GCC step, and by a DataSourceChangedEvent for the utility view. The
 * custom filter drop-down shares the imgHots/imgColds check-mark arrays with CrossPinchCompare,
 * which hides rows and moves the check marks. IPersistent saves and restores which panels are
 * expanded and the grid's column visibility and order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Belnelia.EnergyAnalysis.ClassLibrary;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

using MessageBox = BelneLia.LanroVex.Infrastructure.MMMessageBox;
using Microsoft.Practices.Composite.Events;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

using System.Threading;
using Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Presentation.Events;
using Infragistics.Windows.Editors;

using Converts = Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Interaction logic for Landing_Exchangers.xaml
    /// </summary>
    public partial class Landing_Exchangers : MMTabPage, IPersistent
    {
        /// <summary>
        /// UI-thread context captured in the constructor; CrossPinchCompare posts its work here so
        /// that it runs after the filter drop-down command has returned.
        /// </summary>
        private SynchronizationContext syncContext = null;

        /// <summary>
        /// Bound expansion state of the utilities panel; it defaults to true and is written and
        /// read by IPersistent.Save/Restore.
        /// </summary>
        public bool IsUtilitiesViewExpanded
        {
            get { return (bool)GetValue(IsUtilitiesViewExpandedProperty); }
            set { SetValue(IsUtilitiesViewExpandedProperty, value); }
        }
        public static readonly DependencyProperty IsUtilitiesViewExpandedProperty =
            DependencyProperty.Register("IsUtilitiesViewExpanded", typeof(bool), typeof(Landing_Exchangers), new UIPropertyMetadata(true));

        /// <summary>
        /// Bound expansion state of the exchanger details panel; it defaults to true and is
        /// persisted together with IsUtilitiesViewExpanded.
        /// </summary>
        public bool IsHeatExchangerDetailsViewExpanded
        {
            get { return (bool)GetValue(IsHeatExchangerDetailsViewExpandedProperty); }
            set { SetValue(IsHeatExchangerDetailsViewExpandedProperty, value); }
        }

        public static readonly DependencyProperty IsHeatExchangerDetailsViewExpandedProperty =
            DependencyProperty.Register("IsHeatExchangerDetailsViewExpanded", typeof(bool), typeof(Landing_Exchangers), new UIPropertyMetadata(true));

        /// <summary>
        /// Lazily created command backing fields; each is built on the first get of its property
        /// and then reused.
        /// </summary>
        private DelegateCommand<object> _MoreDetailCommand;
        private DelegateCommand<object> _ViewHeatExchangerCommand;
        /// <summary>
        /// Token of the DataSourceChangedEvent subscription made in the injection constructor;
        /// UnRegisterEvents uses it to unsubscribe.
        /// </summary>
        private Microsoft.Practices.Composite.Events.SubscriptionToken _token;
        /// <summary>
        /// Pinch temperature text as read from the utility view, without a unit; the display
        /// properties append the user temperature unit.
        /// </summary>
        private string _pinchHotSide = null;
        private string _pinchColdSide = null;
        /// <summary>
        /// One check-mark image per filter drop-down entry, in the order Above, Below, Across, Show
        /// all (indexes 0 to 3); exactly one entry per array is Check, and that marks the active
        /// filter for that side.
        /// </summary>
        private ImageSource[] imgHots = new ImageSource[4];
        private ImageSource[] imgColds = new ImageSource[4];

        /// <summary>
        /// Cache of the grid fields offered in the column menu; it is filled on the first read of
        /// HeatExchangerGridFields and also read by HXGridMenuItemCommand.
        /// </summary>
        private IEnumerable<Field> _surfaceAreaFields = null;

        public Landing_Exchangers()
        {
            InitializeComponent();

            syncContext = SynchronizationContext.Current;

            // Start with every entry unchecked except the last one, so "Show all" is marked before
            // any filter is applied.
            for (int j = 0; j < imgHots.Length - 1; j++)
            {
                imgHots[j] = Images.ImageResources.Uncheck;
            }
            imgHots[imgHots.Length - 1] = Images.ImageResources.Check;

            for (int j = 0; j < imgColds.Length - 1; j++)
            {
                imgColds[j] = Images.ImageResources.Uncheck;
            }
            imgColds[imgColds.Length - 1] = Images.ImageResources.Check;
        }

        #region Commands

        public ICommand MoreDetailCommand
        {
            get
            {
                if (_MoreDetailCommand == null)
                {
                    // The command does nothing when no container is set; otherwise it asks the
                    // energy analysis agent to show the extended exchanger details.
                    _MoreDetailCommand = new DelegateCommand<object>(
                    delegate(object arg)
                    {

                        if (Container != null)
                        {
                            IEnergyAnalysisAgent analysisAgent = Container.Resolve<IEnergyAnalysisAgent>();
                            if (analysisAgent != null)
                                analysisAgent.ShowMoreExchangerDetails();
                        }

                    });
                }
                return _MoreDetailCommand;
            }
        }

        public DelegateCommand<object> ViewHeatExchangerCommand
        {
            get
            {
                if (_ViewHeatExchangerCommand == null)
                {
                    _ViewHeatExchangerCommand = new DelegateCommand<object>(
                        new Action<object>(ViewHeatExchangerCommand_Executed));
                }
                return _ViewHeatExchangerCommand;
            }
        }

        /// <summary>
        /// Expects the grid's DataRecord as the command parameter; any other parameter, or a record
        /// whose item is not a SurfaceAreanBaseView, ends the method silently. The exchanger's Name
        /// is what identifies it to the simulator.
        /// </summary>
        private void ViewHeatExchangerCommand_Executed(Object param)
        {
            DataRecord drow = param as DataRecord;
            if(drow == null)
                return;
            SurfaceAreanBaseView view = drow.DataItem as SurfaceAreanBaseView;
            if(view == null)
                return;

            SimulatorApplicationWrapper simWrapper = Container.Resolve<SimulatorApplicationWrapper>();
            if (simWrapper == null)
                return; 

            // For LanroVex no case file path is passed and the exchanger is opened by name
            // alone; other simulators also get the case file path.
            if( Container.Resolve<HYSYSParameters>().SimulatorName == "lanrovex")
                simWrapper.OpenSimulatorHeatExchangerView(null, view.Name);
            else
            {

            
            string casefilepath = Container.Resolve<CaseDocument>().GetCaseFilePath(Container);
            simWrapper.OpenSimulatorHeatExchangerView(casefilepath, view.Name);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Lets a single click put an editable cell straight into edit mode; read-only editors are
        /// left as they are.
        /// </summary>
        void CellValuePresenter_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CellValuePresenter cellPresenter = sender as CellValuePresenter;
            if (cellPresenter == null)
                return;
            ValueEditor editor = cellPresenter.Editor;
            if (editor == null)
                return;
            if( !editor.IsReadOnly )
                editor.StartEditMode();
        }

        /// <summary>
        /// Checks each typed character against the text it would produce, before the editor accepts
        /// it, so that only partial or complete numbers can be entered.
        /// </summary>
        void CellValuePresenter_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            CellValuePresenter cellPresenter = sender as CellValuePresenter;
            if (cellPresenter == null)
                return;
            ValueEditor editor = cellPresenter.Editor;
            if (editor == null)
                return;

            if (editor.IsReadOnly)
                return;

            // The editor's inner TextBox supplies the current text and selection; without it no
            // check is made and the input goes through unchanged.
            object obj = Infragistics.Windows.Utilities.GetDescendantFromType(editor, typeof(TextBox), false);
            if (obj == null)
                return;
            TextBox textBox = obj as TextBox;
            if (textBox != null)
            {
                string tbText = string.Empty;
                // The candidate text is built as if the input replaced the current selection; a
                // typed "." is swapped for the culture's decimal symbol.
                if (e.Text == " ")  // When input is space.
                    tbText = GetPreviewInputStringWhenAddText(textBox, " ");
                else if (e.Text == ".")     // When input decimal symbol, need change it to system setting.
                    tbText = GetPreviewInputStringWhenAddText(textBox, GetSystemDecimalSymbol());
                else
                    tbText = GetPreviewInputStringWhenAddText(textBox, e.Text);

                // Rejected input is swallowed by marking the event handled, so the editor never
                // sees it.
                if (maskDoubleValue(tbText, 0) == false)
                {
                    e.Handled = true;
                    return;
                }
                // For "." the already converted text is written here and the event is handled, so
                // the raw "." is not inserted as well; the caret goes to the end of the text.
                if (e.Text == ".")
                {
                    textBox.Text = tbText;
                    textBox.SelectionStart = tbText.Length;
                    e.Handled = true;
                }
             }
        }

        /// <summary>
        /// Get preview input string when select text now try adding text.
        /// </summary>
        /// <param name="tb">target textbox</param>
        /// <param name="previewAddingText">input text</param>
        /// <returns></returns>
        public static string GetPreviewInputStringWhenAddText(TextBox tb, string previewAddingText)
        {
            // Builds the text as it would look after the input replaces the selection. Example:
            // text "12.5", SelectionStart 1, SelectionLength 2, input "9" gives "1" + "9" + "5" =
            // "195". Start and end are clamped to the text length; a null Text yields just the
            // input.
            string fullText = tb.Text;
            string resultText = string.Empty;
            if (fullText != null)
            {
                // Get select text first char in all.
                int selectionIndex = tb.SelectionStart;
                selectionIndex = selectionIndex > fullText.Length ? fullText.Length : selectionIndex;
                int selectionLength = tb.SelectionLength;
                int selectionTextLastIndex = selectionIndex + selectionLength;
                selectionTextLastIndex = selectionTextLastIndex > tb.Text.Length ? tb.Text.Length : selectionTextLastIndex;

                // Get select text pre one string.
                string beforeAddSelectText = selectionIndex == 0 ? string.Empty : fullText.Substring(0, selectionIndex);

                // Get select text last one string.
                string afterAddSelectText = selectionTextLastIndex < fullText.Length ? fullText.Substring(selectionIndex + selectionLength) : string.Empty;

                // Return remove select text then insert preview string.
                resultText = beforeAddSelectText + previewAddingText + afterAddSelectText;
            }
            else
            {
                resultText = previewAddingText;
            }
            return resultText;
        }

        /// <summary>
        /// Get system decimal symbol by language.
        /// 0.1 will use system settings to convert the decimal point to a internal character.
        /// For example, in Germany you will get "0,1", in US you will get "0.1".
        /// So, use this way to get decimal then remove "0" and "1", you will get decimal symbol.
        /// </summary>
        /// <returns></returns>
        public static string GetSystemDecimalSymbol()
        {
            // The result follows the current culture, so maskDoubleValue can map what the user
            // typed back to "." before matching the invariant-style patterns.
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// Lazily built pattern for a complete number: empty, or digits with an optional fraction
        /// and an exponent that must have digits, e.g. "1.5e3" matches but "1e" and "1e-" do not.
        /// </summary>
        private static Regex _validDoubleRegex = null;

        // '0.' is a valid value when use textbox to input double value.
        public static Regex validDoubleRegex
        {
            get
            {
                if (_validDoubleRegex == null)
                {
                    _validDoubleRegex = new Regex(@"^$|^[+-]?\d*(\.\d*)?([Ee][+-]?\d+)?$");
                }
                return _validDoubleRegex;
            }
        }

        /// <summary>
        /// Lazily built pattern for text that is still being typed: a sign, digits, a point and an
        /// exponent whose digits may still be missing, so "-", ".", "2e" and "1e-" all match.
        /// </summary>
        private static Regex _maskDoubleRegex = null;

        // '0.' is a valid value when use textbox to input double value.
        public static Regex maskDoubleRegex
        {
            get
            {
                if (_maskDoubleRegex == null)
                {
                    _maskDoubleRegex = new Regex(@"^[+-]?\d*(\.)?\d*([eE][+-]?\d*)?$");
                }
                return _maskDoubleRegex;
            }
        }

        // Accept partial input from the user, for example '2e', '1.', '1e10', while the value is still being entered.
        public static bool maskDoubleValue(string testString, int MaxLength)
        {
            //Convert system decimal symbol "." is current culture, Using decimal symbol to compare.
            testString = testString.Replace(GetSystemDecimalSymbol(), ".");

            if (!(maskDoubleRegex.IsMatch(testString) && (!(MaxLength != 0 && testString.Length > MaxLength))))
            {
                return false;
            }
            else
            {
                if (!string.IsNullOrEmpty(testString))
                {
                    if (testString.Contains("e") || testString.Contains("E"))
                    {
                        double testDouble;
                        // A parsed value outside ±1e300 is rejected, and so is an exponent outside
                        // ±300 in the value's own string form. Example: "1.5e3" parses to 1500,
                        // whose string has no "e", so it passes.
                        if (double.TryParse(testString, out testDouble))    // Check the string is double value
                        {
                            if (testDouble < -1.0E+300 || testDouble > 1.0E+300)
                                return false;
                            
                            int index = testDouble.ToString().IndexOf("e", StringComparison.CurrentCultureIgnoreCase); 
                            int valueExplonential;
                            if (index > -1 && index > 0 && int.TryParse(testDouble.ToString().Substring(index + 1), out valueExplonential))
                            { 
                                if (valueExplonential < -300 || valueExplonential > 300)
                                    return false;
                            }

                            // A mantissa that is not zero yet parses to 0.0 means the exponent
                            // pushed the value below the representable range. Example: "5e-999"
                            // gives 0.0 with mantissa 5, so it is rejected; "0e5" is accepted.
                            index = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase); 
                            double testD;
                            if (testDouble == 0.0 && double.TryParse(testString.Substring(0, index), out testD))
                            {
                                if (testD !=0)
                                    return false;
                            }                            
                        }
                        else if (double.TryParse(testString, out testDouble) == false && validDoubleRegex.IsMatch(testString))  // When testDouble is 0
                        {
                            int index = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                            int valueExplonential;
                            if (index > -1)
                            {
                                if (int.TryParse(testString.Substring(index + 1), out valueExplonential) && valueExplonential >= -300 && valueExplonential <= 300)
                                    return true;
                            }
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Stops read-only text editors from entering edit mode at all, whatever started the edit.
        /// </summary>
        private void XamTextEditor_EditModeStarting(object sender, Infragistics.Windows.Editors.Events.EditModeStartingEventArgs e)
        {
            XamTextEditor xamTextEditor = sender as XamTextEditor;
            if (xamTextEditor == null)
                return;
            if (xamTextEditor.IsReadOnly)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Constructor used by Unity: it sets up the same check-mark images as the parameterless
        /// constructor, loads the pinch temperatures, subscribes to data changes and hooks load and
        /// resize handling.
        /// </summary>
        [InjectionConstructor]
        public Landing_Exchangers(IUnityContainer container)
            : base(container)
        {
            InitializeComponent();

            syncContext = SynchronizationContext.Current;

            for (int j = 0; j < imgHots.Length - 1; j++)
            {
                imgHots[j] = Images.ImageResources.Uncheck;
            }
            imgHots[imgHots.Length - 1] = Images.ImageResources.Check;

            for (int j = 0; j < imgColds.Length - 1; j++)
            {
                imgColds[j] = Images.ImageResources.Uncheck;
            }
            imgColds[imgColds.Length - 1] = Images.ImageResources.Check;
           
            UpdateUtilityTable();

            if (_token != null)
            {
                container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
            }
            // The subscription runs on a background thread, keeps a strong reference to the
            // handler and only passes UtilityView changes; the handler moves to the UI dispatcher
            // before it touches the view.
            _token = container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe(
                input =>
                {
                    this.Dispatcher.Invoke(new Action(delegate()
                    {
                        //Raise Work flow state event to indicate the close of the operation.
                        container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs()
                        {
                            State = "close",
                            ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar
                        });

                        UpdateUtilityTable();
                    }));
                },
                Microsoft.Practices.Composite.Events.ThreadOption.BackgroundThread,
                true,
                (input) => (input.SourceType == DataSourceTypeEnum.UtilityView));

            HelpId = 13103;
            this.Loaded += new RoutedEventHandler(Landing_Exchangers_Loaded);
            this.SizeChanged += new SizeChangedEventHandler(Landing_Exchangers_SizeChanged);        
        }

        /// <summary>
        /// Container is not set when constructing, so the following should be done
        /// after the container is set.
        /// </summary>
        protected override void OnUnityContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
            // The base call runs first so that Container already holds the new container when the
            // agent is resolved here.
            base.OnUnityContainerChanged(oldValue, newValue);

            if (Container != null)
            {
                IEnergyAnalysisAgent analysisAgent = Container.Resolve<IEnergyAnalysisAgent>();
                if (analysisAgent != null)
                {
                    // The handler is attached each time a non-null container is set;
                    // UnRegisterEvents removes one such attachment.
                    analysisAgent.AnalysisCompleteEvent += new EventHandler(agent_AnalysisCompleteEvent);
                }
            }
        }

        /// <summary>
        /// Undoes what the constructor and OnUnityContainerChanged attached, and disposes the
        /// page's grid resource. It relies on Container to reach the agent and the event
        /// aggregator, so it does nothing to them when Container is null.
        /// </summary>
        public void UnRegisterEvents()
        {
            if (Container != null)
            {    
                //Dipose the agent event
                IEnergyAnalysisAgent analysisAgent = Container.Resolve<IEnergyAnalysisAgent>();
                if (analysisAgent != null)
                {
                    // Removing a newly created delegate works because delegates pointing at the
                    // same method on the same instance compare equal.
                    analysisAgent.AnalysisCompleteEvent -= new EventHandler(agent_AnalysisCompleteEvent);
                }
                // Dispose the token.
                if(_token !=null)
                {
                    Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
                }          
            }

            // Dispose the resources
            LandingFormGridResource gridResource = this.TryFindResource("GridResource") as LandingFormGridResource;
            if (gridResource != null)
                gridResource.Dispose();
        }

        private void Landing_Exchangers_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only height changes matter: the grid's maximum height is recomputed from the main
            // grid and layout is forced at once so the new limit applies straight away.
            if (e.HeightChanged)
            {
                this.HeatExchangerStatusGrid.MaxHeight = GetLimitedHeight(this.maingrid, 2);
                this.UpdateLayout();
            }
        }

        private void Landing_Exchangers_Loaded(object sender, RoutedEventArgs e)
        {
            // Applies the landing-page styles once the page is in the visual tree, then gives the
            // exchanger grid keyboard focus.
            ChangeStyleSetForLandingPage();
            this.HeatExchangerStatusGrid.Focus();
        }

        public void agent_AnalysisCompleteEvent(object sender, EventArgs e)
        {
            // Only EAUpdateEventArgs reporting CompletedGCC refresh the table; other operations
            // and other argument types are ignored.
            EAUpdateEventArgs eventArgs = e as EAUpdateEventArgs;
            if (eventArgs != null)
            {
                if (eventArgs.opt == EAOperations.CompletedGCC)
                {
                    this.UpdateUtilityTable();
                }
            }

        }

        protected override void OnVariableChanged(Belnelia.EnergyAnalysis.ClassLibrary.DataVariable dataVariable, bool bIsBackground)
        {
            this.UpdateUtilityTable();
        }

        /// <summary>
        /// Reads the pinch temperatures for "Project 1" and raises change notifications for every
        /// property that depends on them; HeatExchangerDetails reloads when its binding reads it
        /// again. Any exception is swallowed, which leaves the last values and bindings as they
        /// were.
        /// </summary>
        private void UpdateUtilityTable()
        {
            try
            {
                UtilityView item = DataResolver.ResolveData<UtilityView>(DataMoniker.BuildMoniker(DataMonikerType.HeatExchangersMonitorView, "Project 1", null, null, null));
                if (item != null)
                {
                    // The pinch inlet value feeds the hot side and the outlet value feeds the cold
                    // side.
                    _pinchHotSide = item.ProcessPinchTemperature.Inlet;
                    _pinchColdSide = item.ProcessPinchTemperature.Outlet;

                    OnPropertyChanged("ProcessPinchHotSideTemperature");
                    OnPropertyChanged("ProcessPinchColdSideTemperature");
                    OnPropertyChanged("HotSideFluidTooltip");
                    OnPropertyChanged("ColdSideFluidTooltip");
                    OnPropertyChanged("HeatExchangerDetails");
                    OnPropertyChanged("IsHeatExchangerTableExpanded");
                }

            }
            catch(Exception)
            {           
            }
        }

        /// <summary>
        /// Pinch value followed by the user's temperature unit, e.g. "120 C"; when no value has
        /// been read, only the unit is shown after a space.
        /// </summary>
        public string ProcessPinchHotSideTemperature
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0} {1}", _pinchHotSide, Converts.SystemUnit_Label.Instance.TempUserUnit);
            }
        }

        public string ProcessPinchColdSideTemperature
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, "{0} {1}", _pinchColdSide, Converts.SystemUnit_Label.Instance.TempUserUnit);
            }
        }

        public string HotSideFluidTooltip
        {
            get
            {
                return string.Format("{0} = {1}", UIResources.HotSidePinchTemp, ProcessPinchHotSideTemperature);
            }
        }

        public string ColdSideFluidTooltip
        {
            get
            {
                return string.Format("{0} = {1}", UIResources.ColdSidePinchTemp, ProcessPinchColdSideTemperature);
            }
        }

        /// <summary>
        /// Resolves the rows again on every read rather than caching them, sorted by CPDutyValue
        /// with the largest first. If no analysis collection exists, it falls back to the
        /// exchangers of every utility item, and when that is also empty it returns one blank
        /// placeholder row.
        /// </summary>
        public IEnumerable<SurfaceAreanBaseView> HeatExchangerDetails
        {
            get
            {
                SurfaceAreanBaseViewCollection sa = DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(DataMoniker.BuildMoniker(DataMonikerType.HeatExchangerJsonAnalysisView, "Project 1", null, null, null));
                if (sa != null)
                    return sa.OrderByDescending(item => item.CPDutyValue);
                else 
                {
                    UtilityView ut = DataResolver.ResolveData<UtilityView>("UtilityView");

                    if (ut == null || ut.UtilityItems == null || ut.UtilityItems.Count == 0)
                        return new SurfaceAreanBaseView[] { new SurfaceAreanBaseView(new SurfaceAreanBaseEntity()) };
                    return ut.UtilityItems.SelectMany(item => item.HeatExchangers);
                }

            }
        }

        /// <summary>
        /// Builds the list of columns offered in the column menu the first time it is read, then
        /// keeps returning that same list.
        /// </summary>
        public IEnumerable<Field> HeatExchangerGridFields
        {
            get
            {

                if (_surfaceAreaFields == null)
                {
                    int invisibleNum = 0;     // Default visible.
                    List<Field> fieldList = new List<Field>();
                    // Index 0 is skipped, and a field spanning several columns hides the next
                    // ColumnSpan-1 fields from the list. Example: spans 1, 3, 1, 1, 1 at indexes 1
                    // to 5 give fields 1, 2 and 5.
                    for (int i = 1; i < this.HeatExchangerStatusGrid.FieldLayouts[0].Fields.Count; i++)  // First is row handle, skip.
                    {      
                        if (invisibleNum == 0)
                        {
                            Field currentField = this.HeatExchangerStatusGrid.FieldLayouts[0].Fields[i];
                            fieldList.Add(currentField); 

                            // If not 1 we need calculate invisible items.
                            if (currentField.ColumnSpan > 1)
                                    invisibleNum = currentField.ColumnSpan - 1;
                        }
                        else
                        {
                            invisibleNum--;
                        }
                    }

                    _surfaceAreaFields = fieldList;
                }

                return _surfaceAreaFields;

            }

        }
        private DelegateCommand<object> _chkboxCmd;
        /// <summary>
        /// Toggles a column's visibility from a menu entry whose parameter is label text. It
        /// searches the cache filled by HeatExchangerGridFields, so that property must have been
        /// read first.
        /// </summary>
        public ICommand HXGridMenuItemCommand
        {
            get
            {
                if (this._chkboxCmd == null)
                {
                    this._chkboxCmd = new DelegateCommand<object>((arg) =>
                    {
                        if (arg == null)
                            return;
                        if ((string)arg == "Heat Exchanger")
                            return; // Can't control this column always show to check relative with detail column.

                        // Matches the first cached field whose label contains the parameter text,
                        // not only an exact label.
                        var field = _surfaceAreaFields.FirstOrDefault(item => item.Label.ToString().IndexOf(arg.ToString()) >= 0);
                        if (field == null)
                            return;


                        Visibility visibilityToSet = field.Visibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                        field.Visibility = visibilityToSet;

                        // A spanning field takes the fields that follow it along, e.g. span 3 at
                        // index 4 also sets indexes 5 and 6, stopping at the end of the
                        // collection.
                        if (field.ColumnSpan > 1)
                        {
                            FieldCollection fields = this.HeatExchangerStatusGrid.FieldLayouts[0].Fields;
                            int fieldIndex = fields.IndexOf(field);
                            for (int i = fieldIndex + 1; i < fieldIndex + field.ColumnSpan && i < fields.Count; i++)
                            {
                                fields[i].Visibility = visibilityToSet;
                            }
                        }
                    });
                }
                return this._chkboxCmd;
            }
        }

        private void HeatTransCoeffMethodChangedEvent(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Marks entry nIndex on the hot side and resets the cold side to "Show all", so only one
        /// side shows an active filter. The arrays are read when a drop-down opens, so the marks
        /// appear the next time it opens.
        /// </summary>
        void SetHotFilterCheck(int nIndex)
        {
            for (int i = 0; i < imgHots.Length; i++)
            {
                imgHots[i] = Images.ImageResources.Uncheck;
            }
            imgHots[nIndex] = Images.ImageResources.Check;

            for (int i = 0; i < imgColds.Length - 1; i++)
            {
                imgColds[i] = Images.ImageResources.Uncheck;
            }
            imgColds[imgColds.Length - 1] = Images.ImageResources.Check;

        }

        /// <summary>
        /// Mirror of SetHotFilterCheck: marks entry nIndex on the cold side and resets the hot side
        /// to "Show all".
        /// </summary>
        void SetColdFilterCheck(int nIndex)
        {
            for (int i = 0; i < imgColds.Length; i++)
            {
                imgColds[i] = Images.ImageResources.Uncheck;
            }
            imgColds[nIndex] = Images.ImageResources.Check;

            for (int i = 0; i < imgHots.Length - 1; i++)
            {
                imgHots[i] = Images.ImageResources.Uncheck;
            }
            imgHots[imgColds.Length - 1] = Images.ImageResources.Check;

        }

        /// <summary>
        /// Replaces the grid's standard filter list with four pinch filters. The pinch temperature
        /// in their labels comes from the hot side when the field is named HotSideField, ignoring
        /// case, and from the cold side otherwise.
        /// </summary>
        void HeatExchangerDetailsGrid_RecordFilterDropDownOpening(object sender, Infragistics.Windows.DataPresenter.Events.RecordFilterDropDownOpeningEventArgs e)
        {
            var items = e.DropDownItems;

            String temp = String.Compare("HotSideField", e.Field.Name, StringComparison.CurrentCultureIgnoreCase) == 0
                ? ProcessPinchHotSideTemperature
                : ProcessPinchColdSideTemperature;
            items.Clear();
            // Each entry's command receives a RecordFilter and finds the side again from its field
            // name, then passes its own comparison to CrossPinchCompare.
            items.Add(new FilterDropDownItem(new DelegateCommand<object>((arg) =>
            {
                var recordFilter = (RecordFilter)arg;
                var field = recordFilter.Field;
                CrossPinchCompare(field, String.Compare("HotSideField", field.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.Above);

            }), string.Format(CultureInfo.CurrentCulture, UIResources.HeatExchangerDetailsGrid_AbovePinch, temp))
            {
                // Image lookup uses an exact, case-sensitive name match, whereas the label and the
                // command ignore case.
                Image = e.Field.Name == "HotSideField"
                            ? imgHots[0]
                            : imgColds[0]
            });
            items.Add(new FilterDropDownItem(new DelegateCommand<object>((arg) =>
            {
                var recordFilter = (RecordFilter)arg;
                var field = recordFilter.Field;
                CrossPinchCompare(field, String.Compare("HotSideField", field.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.Below);

            }), string.Format(CultureInfo.CurrentCulture, UIResources.HeatExchangerDetailsGrid_BelowPinch, temp))
            {
                Image = e.Field.Name == "HotSideField"
                            ? imgHots[1]
                            : imgColds[1]
            });
            items.Add(new FilterDropDownItem(new DelegateCommand<object>((arg) =>
            {
                var recordFilter = (RecordFilter)arg;
                var field = recordFilter.Field;
                CrossPinchCompare(field, String.Compare("HotSideField", field.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.Across);

            }), string.Format(CultureInfo.CurrentCulture, UIResources.HeatExchangerDetailsGrid_AcrossPinch, temp))
            {
                Image = e.Field.Name == "HotSideField"
                            ? imgHots[2]
                            : imgColds[2]
            });

            items.Add(new FilterDropDownItem(new DelegateCommand<object>((arg) =>
            {
                var recordFilter = (RecordFilter)arg;
                var field = recordFilter.Field;
                CrossPinchCompare(field, String.Compare("HotSideField", field.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.All);

            }), UIResources.HeatExchangerDetailsGrid_ShowAll)
            {
                Image = e.Field.Name == "HotSideField"
                            ? imgHots[3]
                            : imgColds[3]
            });
        }

        
        /// <summary>
        /// Filters rows by where each exchanger sits against the pinch on the chosen side, with All
        /// showing every row, and then moves the check marks. The work is posted, so it runs after
        /// the calling command returns.
        /// </summary>
        private void CrossPinchCompare(Field currentField, Boolean? isHotStream, HeatExchangerPinchValueComparison comparison)
        {
            syncContext.Post(delegate(Object state)
            {
               
                DataPresenterBase dpBase = currentField.Owner.DataPresenter;
                if (dpBase == null)
                    return;

               
                RecordCollectionBase records = dpBase.Records;

                IEnumerable<SurfaceAreanBaseView> surfaceViewItems = new SurfaceAreanBaseViewCollection();
                // The items are resolved again, and row i is assumed to be record i of the grid,
                // so this depends on the grid keeping the same order as HeatExchangerDetails.
                surfaceViewItems = HeatExchangerDetails;    // Retrieve items source of grid

         
                if (surfaceViewItems != null)
                {
                    for (int i = 0; i < surfaceViewItems.Count(); i++)
                    {
                        var cdRecord = records[i] as DataRecord;
                        SurfaceAreanBaseView item = cdRecord.DataItem as SurfaceAreanBaseView;
                        if (comparison == HeatExchangerPinchValueComparison.All)
                        {
                            cdRecord.Visibility = Visibility.Visible;
                        }
                        else if (isHotStream.Value)
                        {
                            cdRecord.Visibility = item.HotStreamPinchValueComparison == comparison
                                              ? Visibility.Visible
                                              : Visibility.Collapsed;
                        }
                        else
                        {
                            cdRecord.Visibility = item.ColdStreamPinchValueComparison == comparison
                                              ? Visibility.Visible
                                              : Visibility.Collapsed;
                        }
                    }

                    // The switch maps each comparison to its drop-down entry: Above 0, Below 1,
                    // Across 2, and anything else 3 ("Show all").
                    switch (comparison)
                    {
                        case HeatExchangerPinchValueComparison.Above:
                            if (isHotStream.Value)
                                SetHotFilterCheck(0);
                            else
                                SetColdFilterCheck(0);
                            break;
                        case HeatExchangerPinchValueComparison.Below:
                            if (isHotStream.Value)
                                SetHotFilterCheck(1);
                            else
                                SetColdFilterCheck(1);
                            break;
                        case HeatExchangerPinchValueComparison.Across:
                            if (isHotStream.Value)
                                SetHotFilterCheck(2);
                            else
                                SetColdFilterCheck(2);
                            break;
                        default:
                            if (isHotStream.Value)
                                SetHotFilterCheck(3);
                            else
                                SetColdFilterCheck(3);
                            break;
                    }

                }

            }, null);

        }


        #region IPersitent Methods

        /// <summary>
        /// Stores both expansion flags, the field index of each visible column and, for every field
        /// in collection order, its current display column.
        /// </summary>
        Object IPersistent.Save()
        {
            SavingPotentialPageState state = new SavingPotentialPageState()
            {
                IsUtilitiesViewExpanded = this.IsUtilitiesViewExpanded,
                IsHeatExchangerDetailsViewExpanded = this.IsHeatExchangerDetailsViewExpanded
            };

            foreach (Field item in this.HeatExchangerStatusGrid.FieldLayouts[0].Fields)
            {
                if ((Visibility)item.VisibilityResolved == Visibility.Visible)
                {
                    state.VisibleHeatExchangerDetailsColumns.Add(item.Index);
                }     
                state.ColumnDisplayIndexes.Add(item.ActualPosition.Column);
            }
            return state;
        }

        /// <summary>
        /// Ignores state that is not a SavingPotentialPageState. Empty lists leave the grid as it
        /// is, so a state with no visible columns keeps the current visibility.
        /// </summary>
        void IPersistent.Restore(Object state)
        {
            SavingPotentialPageState selectionState = state as SavingPotentialPageState;
            if(selectionState != null)
            {
                IsUtilitiesViewExpanded = selectionState.IsUtilitiesViewExpanded;
                IsHeatExchangerDetailsViewExpanded = selectionState.IsHeatExchangerDetailsViewExpanded;
                if (selectionState.VisibleHeatExchangerDetailsColumns.Count > 0)
                {
                    foreach (Field item in this.HeatExchangerStatusGrid.FieldLayouts[0].Fields)
                    {
                        // Every field is set, so a field whose index was not saved as visible is
                        // collapsed.
                        if (selectionState.VisibleHeatExchangerDetailsColumns.Contains(item.Index))
                        {
                            item.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            item.Visibility = Visibility.Collapsed;
                        }
                    }
                }

                if (selectionState.ColumnDisplayIndexes.Count > 0)
                {
                    FieldCollection fields = this.HeatExchangerStatusGrid.FieldLayouts[0].Fields;
                    Dictionary<Field, int> fdDict = new Dictionary<Field, int>();
                    // Saved columns are matched to fields by position, up to the shorter of the
                    // two counts. They are applied from the lowest column up, so fields placed
                    // earlier are not moved by later ones; row and spans are kept.
                    for(int i = 0; i< selectionState.ColumnDisplayIndexes.Count && i < fields.Count; i++ )
                        fdDict[fields[i]] = selectionState.ColumnDisplayIndexes[i];

                    foreach (var itemFd in fdDict.OrderBy(x => x.Value))
                    {
                         FieldPosition position = itemFd.Key.ActualPosition;
                         itemFd.Key.ActualPosition = new FieldPosition
                                         (               
                                            itemFd.Value,
                                            position.Row,
                                            position.ColumnSpan,
                                            position.RowSpan
                                         );
                    }
                }

            }
        }

        #endregion

        /// <summary>
        /// When a spanning field is moved, the fields that belong to its span are moved after it
        /// into row 1. Example: a field at index 3 with span 3 moved to column 6 puts fields 4 and
        /// 5 at columns 7 and 8, keeping their current left-to-right order.
        /// </summary>
        private void HeatExchangerDetailsGrid_FieldPositionChanged(object sender, Infragistics.Windows.DataPresenter.Events.FieldPositionChangedEventArgs e)
        {
            if (e.Field.ColumnSpan > 1)
            {
                FieldCollection fields = this.HeatExchangerStatusGrid.FieldLayouts[0].Fields;
                int fieldIndex = fields.IndexOf(e.Field);
                int fieldColumnIndex = e.Field.ActualPosition.Column;

                List<Field> moveFieldList = new List<Field>();
                for (int i = 1; i < e.Field.ColumnSpan && (i + fieldIndex < fields.Count); i++)
                {
                    moveFieldList.Add(fields[i + fieldIndex]);
                }

                List<Field> orderList = moveFieldList.OrderBy(f => f.ActualPosition.Column).ToList();
                 for (int i = 0; i < orderList.Count; i++)
                 {
                     orderList[i].ActualPosition = new FieldPosition
                                     (                                         
                                        fieldColumnIndex + 1 + i,
                                        1,
                                        1,
                                        1
                                     );
                 }
            }
        }

        /// <summary>
        /// Resolved from the container on every access, so Container must be set before any data is
        /// read.
        /// </summary>
        protected IDataResolver DataResolver
        {
            get
            {
                return Container.Resolve<IDataResolver>();
            }
        }

        #endregion
    }
}
