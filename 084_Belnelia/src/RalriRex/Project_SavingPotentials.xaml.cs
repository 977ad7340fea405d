/*
 * Drives a WPF tab page with two grids: a utilities table and a heat exchanger details table tied
 * to the project's pinch temperatures. Data comes from DataResolver keyed by the project key.
 * UpdateUtilityTable refreshes the utilities grid and pinch values, then raises change
 * notifications so bound properties such as HeatExchangerDetails are read again; it runs on a
 * variable change or on a DataSourceChangedEvent for the utility view. The pinch filter menus on
 * the details grid hide or show rows through CrossPinchCompare, which runs later on the captured
 * UI context and records the choice in the hot and cold filter indexes and check images.
 * Expansion, column visibility, column order, filter indexes and zoom round-trip through
 * SavingPotentialPageState, and a restored filter is applied again when the details grid loads.
 */
using DataEngine = Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

namespace RalriRex
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using Belnelia.EnergyAnalysis.ClassLibrary;
    using Belnelia.EnergyAnalysis.UserInterface;
    using Belnelia.EnergyAnalysis.UserInterface.Images;
    using Infragistics.Windows.Controls.Events;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.Editors;
    using Infragistics.Windows.Editors.Events;
    using EditModeStartingEventArgs = Infragistics.Windows.Editors.Events.EditModeStartingEventArgs;
    using EditModeEndingEventArgs = Infragistics.Windows.Editors.Events.EditModeEndingEventArgs;
    using EditModeStartedEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeStartedEventArgs;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Unity;
    using System.Windows.Controls;
    using System.Text.RegularExpressions;
    using System.Threading;

    /// <summary>
    /// Interaction logic for Project_SavingPotentials.xaml
    /// </summary>
    public partial class Project_SavingPotentials : BelneLia.LanroVex.MMControls.MMTabPage, IPersistent
    {

        #region Dependency properties
        /// <summary>
        /// Backs IsUtilitiesViewExpanded; defaults to true and is carried through Save and Restore.
        /// </summary>
        public static readonly DependencyProperty IsUtilitiesViewExpandedProperty =
            DependencyProperty.Register("IsUtilitiesViewExpanded", typeof(bool), typeof(Project_SavingPotentials), new UIPropertyMetadata(true));
        public bool IsUtilitiesViewExpanded
        {
            get
            {
                return (bool)this.GetValue(Project_SavingPotentials.IsUtilitiesViewExpandedProperty);
            }
            set
            {
                this.SetValue(Project_SavingPotentials.IsUtilitiesViewExpandedProperty, value);
            }
        }

        /// <summary>
        /// Backs IsHeatExchangerDetailsViewExpanded; defaults to true and is carried through Save
        /// and Restore.
        /// </summary>
        public static readonly DependencyProperty IsHeatExchangerDetailsViewExpandedProperty =
            DependencyProperty.Register("IsHeatExchangerDetailsViewExpanded", typeof(bool), typeof(Project_SavingPotentials), new UIPropertyMetadata(true));
        public bool IsHeatExchangerDetailsViewExpanded
        {
            get
            {
                return (bool)this.GetValue(Project_SavingPotentials.IsHeatExchangerDetailsViewExpandedProperty);
            }
            set
            {
                this.SetValue(Project_SavingPotentials.IsHeatExchangerDetailsViewExpandedProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// Token of the DataSourceChangedEvent subscription made in the container constructor;
        /// OnClosing uses it to unsubscribe.
        /// </summary>
        private SubscriptionToken _token;

        /// <summary>
        /// Parameterless constructor. It sets up the same placeholder data, utilities sort comparer
        /// and filter images as the container constructor, but makes no event subscription and
        /// leaves the heat exchanger grid's sort comparer unset.
        /// </summary>
        public Project_SavingPotentials()
        {
            InitializeComponent();
            HelpId = 13035;
            // A one-item placeholder source keeps the grid populated until UpdateUtilityTable
            // assigns the real utility items.
            this.xdg.DataSource = new object[] { string.Empty };
            this.xdg.FieldSettings.SortComparer = new UtilityCompare();

            // Captured here, on the thread creating the control, so CrossPinchCompare can post its
            // work back to that thread.
            syncContext = SynchronizationContext.Current;
            // Each array has four slots, one per filter menu entry. Only the last, the show-all
            // entry, starts checked, and both filter indexes start at 3 to match.
            for (int i = 0; i < imgHots.Length - 1; i++)
            {
                imgHots[i] = ImageResources.Uncheck;
            }
            imgHots[imgHots.Length - 1] = ImageResources.Check;
            for (int i = 0; i < imgColds.Length - 1; i++)
            {
                imgColds[i] = ImageResources.Uncheck;
            }
            imgColds[imgColds.Length - 1] = ImageResources.Check;
            HotSideFluidFilterIndex = imgHots.Length - 1;
            ColdSideFluidFilterIndex = imgColds.Length - 1;
        }
        /// <summary>
        /// Clicking an editable cell enters edit mode at once, so a single click is enough to start
        /// typing; read-only editors are left alone.
        /// </summary>
        private void CellValuePresenter_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CellValuePresenter numeditor = sender as CellValuePresenter;
            if (numeditor != null)
            {
                ValueEditor editor = numeditor.Editor;
                if (editor != null && !editor.IsReadOnly)
                {
                    editor.StartEditMode();
                }
            }
        }
        /// <summary>
        /// Blocks any keystroke that would turn the cell text into something maskDoubleValue
        /// rejects. The candidate text is built as if the keystroke replaced the current selection.
        /// </summary>
        private void CellValuePresenter_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            CellValuePresenter numeditor = sender as CellValuePresenter;
            if (numeditor != null)
            {
                ValueEditor editor = numeditor.Editor;
                if (editor != null && !editor.IsReadOnly)
                {
                    TextBox node = Infragistics.Windows.Utilities.GetDescendantFromType(editor, typeof(TextBox), false) as TextBox;
                    if (node != null)
                    {
                        string temString = string.Empty;
                        if (e.Text == " ")
                        {
                            temString = GetPreviewInputStringWhenAddText(node, " ");
                        }
                        else if (e.Text == ".")
                        {
                            // A typed period stands for the decimal separator of the current
                            // culture, so the culture's symbol is what gets tested and inserted.
                            temString = GetPreviewInputStringWhenAddText(node, GetSystemDecimalSymbol());
                        }
                        else
                        {
                            temString = GetPreviewInputStringWhenAddText(node, e.Text);
                        }

                        // A MaxLength of 0 means no length limit is applied.
                        if (!maskDoubleValue(temString, 0))
                        {
                            e.Handled = true;
                        }
                        else if (e.Text == ".")
                        {
                            // When a period passes the check, the text is written here with the
                            // culture symbol and the caret is moved to the end. The event is then
                            // marked handled so the raw period is not inserted as well.
                            node.Text = temString;
                            node.SelectionStart = temString.Length;
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the text box content as it would look after previewAddingText replaces the
        /// current selection. Example: text "12.5" with SelectionStart 2 and SelectionLength 1
        /// gives "12" + added text + "5". A null Text yields just the added text.
        /// </summary>
        public static string GetPreviewInputStringWhenAddText(TextBox tb, string previewAddingText)
        {
            string oldTempString = tb.Text;
            string newTempString = string.Empty;
            if (oldTempString != null)
            {
                int selectStart = tb.SelectionStart;
                // Start and end are clamped to the text length so Substring cannot run past the
                // end.
                selectStart = selectStart > oldTempString.Length ? oldTempString.Length : selectStart;
                int selectLength = tb.SelectionLength;
                int selectEnd = selectStart + selectLength;
                selectEnd = selectEnd > tb.Text.Length ? tb.Text.Length : selectEnd;

                string firstString = selectStart == 0 ? string.Empty : oldTempString.Substring(0, selectStart);
                // When the selection reaches the end of the text, nothing follows the inserted
                // text.
                string lastString = selectEnd >= oldTempString.Length ? string.Empty : oldTempString.Substring(selectStart + selectLength);
                newTempString = firstString + previewAddingText + lastString;
            }
            else
            {
                newTempString = previewAddingText;
            }
            return newTempString;
        }

        /// <summary>
        /// 获得系统小数点符号
        /// </summary>
        /// <returns></returns>
        public static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 in the current culture and strips the digits, leaving only the
            // separator: "0.1" gives "." and "0,1" gives ",".
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// Both regexes are built on first use and then reused.
        /// </summary>
        private static Regex _validDoubleRegex = null;
        private static Regex _maskDoubleRegex = null;

        //Provide valid double # for checking against	
        public static Regex validDoubleRegex
        {
            get
            {
                if (_validDoubleRegex == null)
                {
                    // Complete number: optional sign, digits, an optional fraction and, if
                    // present, an exponent with at least one digit. The empty string also matches.
                    _validDoubleRegex = new Regex(@"^$|^[+-]?\d*(\.\d*)?([Ee][+-]?\d+)?$");
                }
                return _validDoubleRegex;
            }
        }

        public static Regex maskDoubleRegex
        {
            get
            {
                if (_maskDoubleRegex == null)
                {
                    // Looser pattern for text still being typed. It accepts partial forms such as
                    // "-", "1." or "1e-", whose exponent has no digits yet.
                    _maskDoubleRegex = new Regex(@"^[+-]?\d*(\.)?\d*([eE][+-]?\d*)?$");
                }
                return _maskDoubleRegex;
            }
        }

        /// <summary>
        /// Decides whether a partly typed number may stay in the box. Text that fails the mask, or
        /// is longer than a non-zero MaxLength, is refused. Text without an exponent is accepted
        /// once it passes the mask.
        /// </summary>
        public static bool maskDoubleValue(string testString, int MaxLength)
        {
            // Turns the culture separator into "." before matching, because both patterns only
            // know ".".
            testString = testString.Replace(GetSystemDecimalSymbol(), ".");
            if (!maskDoubleRegex.IsMatch(testString) || (MaxLength != 0 && testString.Length > MaxLength))
            {
                return false;
            }
            else if (!string.IsNullOrEmpty(testString))
            {
                // Only exponent forms get range checks. Magnitudes beyond 1e300 and printed
                // exponents outside -300..300 are refused.
                if (testString.Contains("e") || testString.Contains("E"))
                {
                    double result;
                    if (Double.TryParse(testString, out result))
                    {
                        if (result < -1.0e300 || result > 1.0e300)
                        {
                            return false;
                        }

                        // The exponent is read back from the parsed value's own text. For example,
                        // "1e-5" prints as "1E-05", which gives -5.
                        int eIndex = result.ToString().IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        if (eIndex > -1 && eIndex > 0)
                        {
                            int num;
                            if (Int32.TryParse(result.ToString().Substring(eIndex + 1), out num))
                            {
                                if (num < -300 || num > 300)
                                {
                                    return false;
                                }
                            }
                        }

                        eIndex = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        double output;
                        // Refuses a non-zero mantissa whose value parsed to zero, as happens when
                        // the exponent is too small to represent.
                        if (result == 0 && Double.TryParse(testString.Substring(0, eIndex), out output) && output != 0)
                        {
                            return false;
                        }
                    }
                    else if (!Double.TryParse(testString, out result) && validDoubleRegex.IsMatch(testString))
                    {
                        // Reached when parsing fails but the complete-number pattern matches, so
                        // the exponent digits decide. An exponent of 400 lies outside -300..300
                        // and the text is refused. Text such as "1e" does not match the complete
                        // pattern, so it falls through to true and typing can continue.
                        int eIndex = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        int num;
                        if (eIndex > -1 && Int32.TryParse(testString.Substring(eIndex + 1), out num))
                        {
                            if (num >= -300 && num <= 300)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Cancels entering edit mode on a read-only text editor.
        /// </summary>
        private void XamTextEditor_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            XamTextEditor editor = sender as XamTextEditor;
            if (editor != null)
            {
                if (editor.IsReadOnly)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// On leaving edit mode, copies the editor text into the active heat exchanger row's
        /// HeatTransCoeffValue. Text that does not parse leaves outresult at 0, so the stored value
        /// becomes "0".
        /// </summary>
        private void XamTextEditor_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            XamTextEditor editor = sender as XamTextEditor;
            if (editor != null)
            {
                if (HeatExchangerDetailsGrid.ActiveDataItem != null &&
                    HeatExchangerDetailsGrid.ActiveDataItem is SurfaceAreanBaseView)
                {
                    SurfaceAreanBaseView surData = HeatExchangerDetailsGrid.ActiveDataItem as SurfaceAreanBaseView;
                    if (surData != null)
                    {
                        double outresult = 0.0;
                        double.TryParse(editor.Text, out outresult);
                        surData.HeatTransCoeffValue = outresult.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Constructor used by Unity. Besides the setup shared with the parameterless constructor,
        /// it installs the heat exchanger sort comparer and subscribes to DataSourceChangedEvent.
        /// </summary>
        [InjectionConstructor]
        public Project_SavingPotentials(IUnityContainer container)
            : base(container)
        {
            InitializeComponent();
            HelpId = 13035;
            this.xdg.DataSource = new object[] { string.Empty };
            this.xdg.FieldSettings.SortComparer = new UtilityCompare();
            HeatExchangerDetailsGrid.FieldSettings.SortComparer = new HeatExchangerDetailsSortComparer();

            this.xdg.Unloaded += this.xdg_Unloaded;
            if (_token != null) container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);
            // Subscribes on a background thread, keeps the subscriber reference alive, and accepts
            // only events whose source type is the utility view. The handler moves to the
            // dispatcher because it closes the process bar and changes the grid.
            this._token = container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Subscribe(arg =>
            {
                this.Dispatcher.Invoke(() =>
                {
                    // Closes the modify heat exchanger process bar before the table is refreshed.
                    container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs()
                    {
                        State = "close",
                        ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar
                    });
                    UpdateUtilityTable();
                });
            }, ThreadOption.BackgroundThread, true, filter => filter.SourceType == DataSourceTypeEnum.UtilityView);

            syncContext = SynchronizationContext.Current;
            for (int i = 0; i < imgHots.Length - 1; i++)
            {
                imgHots[i] = ImageResources.Uncheck;
            }
            imgHots[imgHots.Length - 1] = ImageResources.Check;
            for (int i = 0; i < imgColds.Length - 1; i++)
            {
                imgColds[i] = ImageResources.Uncheck;
            }
            imgColds[imgColds.Length - 1] = ImageResources.Check;
            HotSideFluidFilterIndex = imgHots.Length - 1;
            ColdSideFluidFilterIndex = imgColds.Length - 1;
        }

        /// <summary>
        /// Unsubscribes from DataSourceChangedEvent and disposes the GridResource resource, if it
        /// is disposable, before the base closing logic runs.
        /// </summary>
        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            //取消订阅
            if (_token != null && Container != null) Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Unsubscribe(_token);

            IDisposable resource = TryFindResource("GridResource") as IDisposable;
            if (resource != null) resource.Dispose();

            base.OnClosing(sender, args);
        }

        private void xdg_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Any variable change reloads the utility table, whatever the variable or the background
        /// flag.
        /// </summary>
        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            UpdateUtilityTable();
        }

        /// <summary>
        /// 更新UtilityTable视图
        /// </summary>
        private void UpdateUtilityTable()
        {
            // Resolves the project's UtilityView; a null result leaves everything as it was. Any
            // exception raised in this block is caught and discarded.
            try
            {
                UtilityView utilities =
                     DataResolver.ResolveData<UtilityView>(
                             DataEngine.DataMoniker.BuildMoniker(DataEngine.DataMonikerType.UtilityView,
                                                                 Variable.ProjectKey));
                if (utilities != null)
                {
                    this.xdg.DataSource = utilities.UtilityItems;
                    // The process pinch inlet is shown as the hot side temperature and the outlet
                    // as the cold side temperature.
                    _pinchHotSide = utilities.ProcessPinchTemperature.Inlet;
                    _pinchColdSide = utilities.ProcessPinchTemperature.Outlet;
                    // These notifications make bindings read the computed properties again.
                    // HeatExchangerDetails is resolved anew on each read, so this is how the
                    // details grid picks up new data.
                    OnPropertyChanged("ProcessPinchHotSideTemperature");
                    OnPropertyChanged("ProcessPinchColdSideTemperature");
                    OnPropertyChanged("HotSideFluidTooltip");
                    OnPropertyChanged("ColdSideFluidTooltip");
                    OnPropertyChanged("HeatExchangerDetails");
                    OnPropertyChanged("IsHeatExchangerTableExpanded");
                }
            }
            catch { }
        }
        #region Binding
        #region 热流夹点温度 Hot side Fluid Pinch Point Temperature
        public string ProcessPinchHotSideTemperature
        {
            // Value, a space, then the user's temperature unit label, formatted in the current
            // culture.
            get { return string.Format(CultureInfo.CurrentCulture, "{0} {1}", _pinchHotSide, Belnelia.EnergyAnalysis.ClassLibrary.Converts.SystemUnit_Label.Instance.TempUserUnit); }
        }
        /// <summary>
        /// Set by UpdateUtilityTable. Before the first refresh it is null, so the displayed text is
        /// only the unit.
        /// </summary>
        string _pinchHotSide;
        #endregion

        #region 冷流夹点温度 Cold side Fluid Pinch Point Temperature
        public string ProcessPinchColdSideTemperature
        {
            get { return string.Format(CultureInfo.CurrentCulture, "{0} {1}", _pinchColdSide, Belnelia.EnergyAnalysis.ClassLibrary.Converts.SystemUnit_Label.Instance.TempUserUnit); }
        }
        string _pinchColdSide;
        #endregion

        #region 热侧流体夹点ToolTip
        public string HotSideFluidTooltip
        {
            get
            {
                // The resource label, then " = ", then the formatted hot side pinch temperature.
                return string.Format(@"{0} = {1}", UIResources.HotSidePinchTemp, ProcessPinchHotSideTemperature);
            }
        }
        #endregion
        #region 冷侧流体夹点ToolTip
        public string ColdSideFluidTooltip
        {
            get
            {
                return string.Format(@"{0} = {1}", UIResources.ColdSidePinchTemp, ProcessPinchColdSideTemperature);
            }
        }
        #endregion
        #region sort
        /// <summary>
        /// Replaces the grid's own sorting. Whatever header is clicked, the grid sorts on
        /// "sortField" with the direction flipped, and the default sort is cancelled. With no prior
        /// sort, dir is 0 (Ascending), so the first click sorts descending; a later click on a
        /// descending sort switches to ascending.
        /// </summary>
        private void xdg_Sorting(object sender, SortingEventArgs e)
        {
            // remember what the sort direction was
            int dir = (e.FieldLayout.SortedFields.Count > 0) ? (int)(e.FieldLayout.SortedFields[0].Direction) : 0;
            // clear the sorted fields
            e.FieldLayout.SortedFields.Clear();
            if (dir == (int)System.ComponentModel.ListSortDirection.Descending)
            {
                e.FieldLayout.SortedFields.Add(new FieldSortDescription() { FieldName = "sortField", Direction = System.ComponentModel.ListSortDirection.Ascending });
            }
            else
            {
                e.FieldLayout.SortedFields.Add(new FieldSortDescription() { FieldName = "sortField", Direction = System.ComponentModel.ListSortDirection.Descending });
            }
            ((CancelableRoutedEventArgs)e).Cancel = true;
        }
        #endregion
        #region 换热器详细信息 Heat Exchanger Details
        /// <summary>
        /// 换热器详细信息
        /// </summary>
        public IEnumerable<SurfaceAreanBaseView> HeatExchangerDetails
        {
            // Resolved again on every read. When the surface area collection exists, it is
            // returned in descending CPDutyValue order.
            get
            {
                SurfaceAreanBaseViewCollection surfaceArean =
                   DataResolver.ResolveData<SurfaceAreanBaseViewCollection>(
                       DataEngine.DataMoniker.BuildMoniker(DataEngine.DataMonikerType.SurfaceAreanBaseViewCollection,
                                                           Variable.ProjectKey));
                if (surfaceArean != null)
                {
                    return surfaceArean.OrderByDescending(item => item.CPDutyValue);
                }
                else
                {
                    // Otherwise falls back to the utility view resolved by the enum's name and
                    // flattens the heat exchangers of every utility. With no utilities, a single
                    // empty row is returned so the grid still has one record.
                    var uillity = DataResolver.ResolveData<UtilityView>(DataSourceTypeEnum.UtilityView.ToString());
                    if (uillity == null || uillity.UtilityItems == null || uillity.UtilityItems.Count == 0)
                    {
                        return new SurfaceAreanBaseView[] { new SurfaceAreanBaseView(new SurfaceAreanBaseEntity()) };
                    }
                    else
                    {
                        return uillity.UtilityItems.SelectMany(item => item.HeatExchangers);
                    }

                }

            }
        }
        #region HeatExchangerGridFields
        /// <summary>
        /// 设置列为visibility==true的字段
        /// </summary>
        public IEnumerable<Field> HeatExchangerGridFields
        {
            // Built once and cached. Field 0 is skipped. A field spanning several columns is kept,
            // and the fields under its extra columns are left out. Example: a field with
            // ColumnSpan 3 causes the next two fields to be skipped.
            get
            {
                if (_surfaceAreaFields == null)
                {
                    int hiddenColumn = 0;
                    List<Field> fields = new List<Field>();
                    for (int i = 1; i < this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields.Count; i++)
                    {
                        if (hiddenColumn == 0)
                        {
                            Field fItem = this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields[i];
                            fields.Add(fItem);
                            if (fItem.ColumnSpan > 1) hiddenColumn = fItem.ColumnSpan - 1;
                        }
                        else
                        {
                            hiddenColumn--;
                        }
                    }
                    _surfaceAreaFields = fields;
                }
                return _surfaceAreaFields;
            }
        }
        private IEnumerable<Field> _surfaceAreaFields;
        #endregion
        #region 设置列标题右键菜单菜单命令
        /// <summary>
        /// Toggles a details column from the header context menu. The argument is matched against
        /// field labels by substring, and the first match in the list cached by
        /// HeatExchangerGridFields is used. Null and "Heat Exchanger" are ignored.
        /// </summary>
        public ICommand HXGridMenuItemCommand
        {
            get
            {
                if (_chkboxCmd == null)
                {
                    _chkboxCmd = new DelegateCommand<object>(arg =>
                    {
                        if (arg == null) return;
                        if ((string)arg == "Heat Exchanger") return;
                        var field = this._surfaceAreaFields.FirstOrDefault(item => item.Label.ToString().IndexOf(arg.ToString()) >= 0);
                        if (field == null) return;
                        var hide = field.Visibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                        field.Visibility = hide;
                        // For a spanning field, the next ColumnSpan-1 fields in layout order take
                        // the same visibility, stopping at the end of the collection.
                        if (field.ColumnSpan > 1)
                        {
                            var fields = this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields;
                            int index = fields.IndexOf(field);
                            for (int i = index + 1; i < index + field.ColumnSpan; i++)
                            {
                                if (i >= fields.Count) break;
                                fields[i].Visibility = hide;
                            }
                        }
                    });
                }
                return this._chkboxCmd;
            }
        }

        /// <summary>
        /// The backing data field for the checkbox mgtt command
        /// </summary>
        private DelegateCommand<object> _chkboxCmd;
        #endregion
        #endregion






        #endregion

        /// <summary>
        /// datagrid的记录处于编辑状态时
        /// </summary>
        private void xdg_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            // Ends editing at once on rows whose utility type is None or Unknown, so those rows
            // cannot be changed. Rows with no active cell value are left alone.
            XamDataGrid xdg = (XamDataGrid)sender;
            DataRecord record = xdg.ActiveRecord as DataRecord;
            if (record == null || xdg.ActiveCell.Value == null) return;

            UtilityInformationView view = record.DataItem as UtilityInformationView;
            if (view == null ||
                view.UtilityType == Belnelia.EnergyAnalysis.ClassLibrary.UtilityTypeEnum.None ||
                view.UtilityType == Belnelia.EnergyAnalysis.ClassLibrary.UtilityTypeEnum.Unknown)
            {
                xdg.ActiveCell.EndEditMode();
                return;
            }
        }

        private void HeatTransCoeffMethodChangedEvent(object sender, SelectionChangedEventArgs e)
        {
        }

        #region Filter Index
        /// <summary>
        /// Marks nIndex as the chosen hot side filter. The cold side is cleared and its index set
        /// to -1, so only one side holds a filter at a time. The exception is nIndex being the last
        /// entry (show all): then the cold side also reverts to show all.
        /// </summary>
        private void SetHotFilterCheck(int nIndex)
        {
            for (int i = 0; i < imgHots.Length; i++)
            {
                imgHots[i] = ImageResources.Uncheck;
            }
            imgHots[nIndex] = ImageResources.Check;
            HotSideFluidFilterIndex = nIndex;

            for (int i = 0; i < imgColds.Length; i++)
            {
                imgColds[i] = ImageResources.Uncheck;
            }
            ColdSideFluidFilterIndex = -1;
            if (this.HotSideFluidFilterIndex == imgHots.Length - 1)
            {
                ColdSideFluidFilterIndex = imgColds.Length - 1;
                imgColds[ColdSideFluidFilterIndex] = ImageResources.Check;
            }
        }

        /// <summary>
        /// Mirror of SetHotFilterCheck with the hot and cold sides swapped.
        /// </summary>
        private void SetColdFilterCheck(int nIndex)
        {
            for (int i = 0; i < imgColds.Length; i++)
            {
                imgColds[i] = ImageResources.Uncheck;
            }
            imgColds[nIndex] = ImageResources.Check;
            ColdSideFluidFilterIndex = nIndex;

            for (int i = 0; i < imgHots.Length; i++)
            {
                imgHots[i] = ImageResources.Uncheck;
            }
            HotSideFluidFilterIndex = -1;
            if (this.ColdSideFluidFilterIndex == imgColds.Length - 1)
            {
                HotSideFluidFilterIndex = imgHots.Length - 1;
                imgHots[HotSideFluidFilterIndex] = ImageResources.Check;
            }
        }
        #endregion
        /// <summary>
        /// One image per filter menu entry. Indexes 0 to 3 follow the menu order: above, below and
        /// across pinch, then show all.
        /// </summary>
        readonly ImageSource[] imgHots = new ImageSource[4];
        readonly ImageSource[] imgColds = new ImageSource[4];

        /// <summary>
        /// Handles the RecordFilterDropDownOpening event of the HeatExchangerDetailsGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Windows.DataPresenter.Events.RecordFilterDropDownOpeningEventArgs"/> instance containing the event data.</param>
        private void HeatExchangerDetailsGrid_RecordFilterDropDownOpening(object sender, RecordFilterDropDownOpeningEventArgs e)
        {
            // Replaces the grid's default filter entries with four pinch choices for this field.
            // Each entry is labelled with the field's pinch temperature and shows the check image
            // of the current choice. Each command passes the field to CrossPinchCompare, along
            // with whether it is the hot side column.
            var dropDownItems = e.DropDownItems;
            string temString = string.Compare("HotSideField", e.Field.Name, StringComparison.CurrentCultureIgnoreCase) == 0 ? ProcessPinchHotSideTemperature : ProcessPinchColdSideTemperature;

            dropDownItems.Clear();
            dropDownItems.Add(new FilterDropDownItem(new DelegateCommand<object>(arg =>
            {
                var filter = ((RecordFilter)arg).Field;
                CrossPinchCompare(filter, string.Compare("HotSideField", filter.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.Above);
            }), string.Format(CultureInfo.CurrentCulture, UIResources.HeatExchangerDetailsGrid_AbovePinch, temString))
            {
                Image = e.Field.Name == "HotSideField" ? imgHots[0] : imgColds[0]
            });
            dropDownItems.Add(new FilterDropDownItem(new DelegateCommand<object>(arg =>
            {
                var filter = ((RecordFilter)arg).Field;
                CrossPinchCompare(filter, string.Compare("HotSideField", filter.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.Below);
            }), string.Format(CultureInfo.CurrentCulture, UIResources.HeatExchangerDetailsGrid_BelowPinch, temString))
            {
                Image = e.Field.Name == "HotSideField" ? imgHots[1] : imgColds[1]
            });
            dropDownItems.Add(new FilterDropDownItem(new DelegateCommand<object>(arg =>
            {
                var filter = ((RecordFilter)arg).Field;
                CrossPinchCompare(filter, string.Compare("HotSideField", filter.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.Across);
            }), string.Format(CultureInfo.CurrentCulture, UIResources.HeatExchangerDetailsGrid_AcrossPinch, temString))
            {
                Image = e.Field.Name == "HotSideField" ? imgHots[2] : imgColds[2]
            });
            dropDownItems.Add(new FilterDropDownItem(new DelegateCommand<object>(arg =>
            {
                var filter = ((RecordFilter)arg).Field;
                CrossPinchCompare(filter, string.Compare("HotSideField", filter.Name, StringComparison.CurrentCultureIgnoreCase) == 0, HeatExchangerPinchValueComparison.None);
            }), UIResources.HeatExchangerDetailsGrid_ShowAll)
            {
                Image = e.Field.Name == "HotSideField" ? imgHots[3] : imgColds[3]
            });
        }
        /// <summary>
        /// Applies a pinch filter by hiding or showing records. The work is posted to the context
        /// captured in the constructor, so it runs after the current handler returns. isHotStream
        /// is read through .Value for every comparison, including None, so callers pass a value.
        /// </summary>
        private void CrossPinchCompare(Field currentField, bool? isHotStream, HeatExchangerPinchValueComparison comparison)
        {
            syncContext.Post(state =>
            {
                if (((FieldItem)currentField).Owner.DataPresenter != null)
                {
                    var dataItems = ((FieldItem)currentField).Owner.DataPresenter.Records;
                    IEnumerable<SurfaceAreanBaseView> surfaceDataItems = new SurfaceAreanBaseViewCollection();
                    surfaceDataItems = this.HeatExchangerDetails;

                    if (surfaceDataItems != null
                        && dataItems != null)
                    {
                        // Records and data items are paired by position, so a count mismatch means
                        // the grid does not yet reflect the data; in that case nothing changes.
                        if (dataItems.Count() != surfaceDataItems.Count())
                        {
                            // The table has been Expended and the surfaceDataItems is not completely built.
                            // This can only happen when the User trigger the command pretty soon after the projec was initialized
                            // Should skip the comparer in this case.
                            return;
                        }
                        for (int i = 0; i < surfaceDataItems.Count(); i++)
                        {
                            DataRecord record = dataItems[i] as DataRecord;
                            SurfaceAreanBaseView surfaceDataItem = record.DataItem as SurfaceAreanBaseView;
                            // None shows every record. Any other choice keeps only the records
                            // whose hot or cold pinch comparison equals the choice.
                            if (comparison == HeatExchangerPinchValueComparison.None)
                            {
                                record.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                if (isHotStream.Value)
                                {
                                    record.Visibility = surfaceDataItem.HotStreamPinchValueComparison != comparison
                                        ? Visibility.Collapsed
                                        : Visibility.Visible;
                                }
                                else
                                {
                                    record.Visibility = surfaceDataItem.ColdStreamPinchValueComparison != comparison
                                        ? Visibility.Collapsed
                                        : Visibility.Visible;
                                }
                            }
                        }
                        // Updates the check images and filter indexes. Above, Below and Across map
                        // to 0, 1 and 2; anything else maps to 3.
                        switch (comparison)
                        {
                            case HeatExchangerPinchValueComparison.Above:
                                if (isHotStream.Value)
                                {
                                    SetHotFilterCheck(0);
                                }
                                else
                                {
                                    SetColdFilterCheck(0);
                                }
                                break;
                            case HeatExchangerPinchValueComparison.Below:
                                if (isHotStream.Value)
                                {
                                    SetHotFilterCheck(1);
                                }
                                else
                                {
                                    SetColdFilterCheck(1);
                                }
                                break;
                            case HeatExchangerPinchValueComparison.Across:
                                if (isHotStream.Value)
                                {
                                    SetHotFilterCheck(2);
                                }
                                else
                                {
                                    SetColdFilterCheck(2);
                                }
                                break;
                            default:
                                if (isHotStream.Value)
                                {
                                    SetHotFilterCheck(3);
                                }
                                else
                                {
                                    SetColdFilterCheck(3);
                                }
                                break;
                        }
                    }

                }

            }, null);
        }




        #region IPersists
        /// <summary>
        /// Saves the expansion flags, filter indexes and zoom factor, the indexes of fields whose
        /// resolved visibility is Visible, and the current display column of every field in layout
        /// order.
        /// </summary>
        object IPersistent.Save()
        {
            var state = new SavingPotentialPageState()
            {
                IsUtilitiesViewExpanded = this.IsUtilitiesViewExpanded,
                IsHeatExchangerDetailsViewExpanded = this.IsHeatExchangerDetailsViewExpanded
            };

            foreach (var field in this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields)
            {
                if (field.VisibilityResolved == Visibility.Visible)
                {
                    state.VisibleHeatExchangerDetailsColumns.Add(field.Index);
                }
                state.ColumnDisplayIndexes.Add(field.ActualPosition.Column);
            }
            state.HotSideFluidFilterIndex = this.HotSideFluidFilterIndex;
            state.ColdSideFluidFilterIndex = this.ColdSideFluidFilterIndex;
            state.ScreenZoomFactor = this._zoomFactor;
            return state;
        }

        /// <summary>
        /// Restores what Save wrote. Any state that is not a SavingPotentialPageState is ignored. A
        /// zoom of 0 is treated as 1.0. Empty column lists leave the grid's current layout as it
        /// is.
        /// </summary>
        void IPersistent.Restore(object state)
        {
            var pageState = state as SavingPotentialPageState;

            if (pageState != null)
            {
                _zoomFactor = pageState.ScreenZoomFactor;
                if (pageState.ScreenZoomFactor == 0.0)
                {
                    _zoomFactor = 1.0;
                }

                IsUtilitiesViewExpanded = pageState.IsUtilitiesViewExpanded;
                IsHeatExchangerDetailsViewExpanded = pageState.IsHeatExchangerDetailsViewExpanded;

                if (pageState.VisibleHeatExchangerDetailsColumns.Count > 0)
                {
                    foreach (var field in this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields)
                    {
                        if (pageState.VisibleHeatExchangerDetailsColumns.Contains(field.Index))
                        {
                            field.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            field.Visibility = Visibility.Collapsed;
                        }
                    }
                }

                if (pageState.ColumnDisplayIndexes.Count > 0)
                {
                    var fields = this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields;
                    var ds = new Dictionary<Field, int>();
                    // Display columns are paired with fields by position, up to the shorter list.
                    // They are applied in ascending column order so each field lands where it was
                    // saved; row and spans are kept.
                    for (int i = 0; i < pageState.ColumnDisplayIndexes.Count && i < fields.Count; i++)
                    {
                        ds[fields[i]] = pageState.ColumnDisplayIndexes[i];
                    }
                    foreach (var item in ds.OrderBy(x => x.Value))
                    {
                        var orignalPosition = item.Key.ActualPosition;
                        item.Key.ActualPosition = new FieldPosition(item.Value, orignalPosition.Row, orignalPosition.ColumnSpan, orignalPosition.RowSpan);
                    }
                }

                // The filter indexes are only stored here; HeatExchangerDetailsGrid_Loaded applies
                // them.
                HotSideFluidFilterIndex = pageState.HotSideFluidFilterIndex;
                ColdSideFluidFilterIndex = pageState.ColdSideFluidFilterIndex;
            }
        }
        #endregion

        /// <summary>
        /// A value from 0 to 3 selects a filter menu entry, with 3 meaning show all. A value of -1
        /// means the other side holds the filter.
        /// </summary>
        int HotSideFluidFilterIndex;
        int ColdSideFluidFilterIndex;

        SynchronizationContext syncContext;

        /// <summary>
        /// When a spanning field is moved, the fields under its extra columns are placed in the
        /// columns right after its new column. They keep their current relative order and get row 1
        /// and single spans. Example: a field with ColumnSpan 3 landing at column 5 puts its two
        /// following fields at columns 6 and 7.
        /// </summary>
        private void HeatExchangerDetailsGrid_FieldPositionChanged(object sender, FieldPositionChangedEventArgs e)
        {
            if (e.Field.ColumnSpan > 1)
            {
                var fields = this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields;
                int colSpanIndex = fields.IndexOf(e.Field);
                int index = e.Field.ActualPosition.Column;
                List<Field> tems = new List<Field>();
                for (int i = 1; i < e.Field.ColumnSpan; i++)
                {
                    if (colSpanIndex + i >= fields.Count) break;
                    tems.Add(fields[colSpanIndex + i]);
                }
                var tem = tems.OrderBy(f => f.ActualPosition.Column).ToList();

                for (int i = 0; i < tem.Count(); i++)
                {
                    tem[i].ActualPosition = new FieldPosition(index + 1 + i, 1, 1, 1);
                }
            }
        }

        /// <summary>
        /// Reapplies a restored filter once the grid exists. A hot index from 0 to 2 filters
        /// through the field at position 14; otherwise, a cold index from 0 to 2 filters through
        /// position 15. Show all or -1 does nothing. The index is cast directly to
        /// HeatExchangerPinchValueComparison.
        /// </summary>
        private void HeatExchangerDetailsGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.HotSideFluidFilterIndex < this.imgHots.Length - 1 && this.HotSideFluidFilterIndex > -1)
            {
                var field = this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields[14];
                this.CrossPinchCompare(field, true, (HeatExchangerPinchValueComparison)this.HotSideFluidFilterIndex);
            }
            else if (this.ColdSideFluidFilterIndex < this.imgHots.Length - 1 && this.ColdSideFluidFilterIndex > -1)
            {
                var field = this.HeatExchangerDetailsGrid.FieldLayouts[0].Fields[15];
                this.CrossPinchCompare(field, false, (HeatExchangerPinchValueComparison)this.ColdSideFluidFilterIndex);
            }
        }
    }
    /// <summary>
    /// The state of the SavingPotentialPage
    /// </summary>
    [Serializable]
    public class SavingPotentialPageState
    {
        public bool IsUtilitiesViewExpanded { get; set; }
        public bool IsHeatExchangerDetailsViewExpanded { get; set; }
        /// <summary>
        /// Display column of every details field in layout order, as written by Save.
        /// </summary>
        public List<int> ColumnDisplayIndexes { get; set; }
        /// <summary>
        /// Layout indexes of the details fields that were visible when saved.
        /// </summary>
        public List<int> VisibleHeatExchangerDetailsColumns { get; set; }
        /// <summary>
        /// The filter index of the hot side fluid pinch
        /// </summary>
        public int HotSideFluidFilterIndex { get; set; }
        /// <summary>
        /// The filter index of the cold side fluid pinch
        /// </summary>
        public int ColdSideFluidFilterIndex { get; set; }


        /// <summary>
        /// Zoom factor of the page; Restore reads 0 back as 1.0.
        /// </summary>
        public double ScreenZoomFactor { get; set; }

        /// <summary>
        /// The lists are created here so Save can add to them and Restore can count them without
        /// null checks.
        /// </summary>
        public SavingPotentialPageState()
        {
            ColumnDisplayIndexes = new List<int>();
            VisibleHeatExchangerDetailsColumns = new List<int>();
        }
    }

}
