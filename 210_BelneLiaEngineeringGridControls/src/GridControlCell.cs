#region Using Directives
using BelneLia.Engineering.GridControls.AutomationPeers;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using Infragistics.Windows.Editors;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
#endregion

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// A custom <see cref="DataGridCell"/>.
    /// </summary>
    /// <remarks>
    /// This cell class is not designed to be created explicitly. The GridControl creates it automatically and enables it to host the user-provided <see cref="DataCell"/> object.
    /// </remarks>
    public class GridControlCell : DataGridCell
    {
        #region Private Fields

        /// <summary>
        /// The name of the template part in which content will be displayed when the cell is in edit mode.
        /// </summary>
        private const string PART_FocusSite = "PART_FocusSite";

        /// <summary>
        /// The current popup status of the cell.
        /// </summary>
        private CellPopupManager _popupManager = null;

        /// <summary>
        /// The current value change reporting status of the cell.
        /// </summary>
        private ValueChangeReporter _changeReporter = null;

        /// <summary>
        /// The flag that is open when this cell has entered edit mode.
        /// </summary>
        private bool _isInEditModeFlag = false;

        /// <summary>
        /// Used to cache the 'commitEditing' argument in the OnIsInEditModeChanged call, to avoid verb-wide suppression of unnecesary value reports.
        /// </summary>
        private bool? _commitChangeFlag = null;
        #endregion Private Fields

        /// <summary>
        /// The regular expression for double values.
        /// </summary>
        public static readonly string DoubleMask;

        /// <summary>
        /// Identifies the <see cref="Cell"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CellProperty;

        /// <summary>
        /// The backing property key for the read-only <see cref="IsInEditMode"/> dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey IsInEditModePropertyKey;

        /// <summary>
        /// Identifies the <see cref="IsInEditMode"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsInEditModeProperty;

        /// <summary>
        /// Identifies the <see cref="IsCurrent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCurrentProperty;

        /// <summary>
        /// Identifies the <see cref="IsDropDownOpen"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty;

        /// <summary>
        /// Identifies the <see cref="IsColumnSelected"/> dependency property of the <see cref="DataGridCell"/> class.
        /// </summary>
        public static readonly DependencyProperty IsColumnSelectedProperty;

        /// <summary>
        /// Returns the decimal separator symbol of the system current culture.
        /// </summary>
        /// <returns></returns>
        public static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 with the current culture and strips both digits, so only the separator
            // is left. For example "0.1" gives "." and "0,1" gives ",". The result is read once,
            // by the static constructor into DoubleMask, so later culture changes do not reach the
            // mask.
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        /// <summary>
        /// Returns class-specific <see cref="System.Windows.Automation.Peers.AutomationPeer"/> subclass to call the appropriate event handlers.
        /// </summary>
        /// <returns>
        /// The 'AutomationPeer' related to this control.
        /// </returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            if (!AutomationPeerHelpers.UseCustomAutomationPeers)
            {
                return base.OnCreateAutomationPeer();
            }
            else
            {
                return new GridControlCellAutomationPeer(this);
            }
        }

        #region Public CLR Properties#

        /// <summary>
        /// Gets or sets the cell owned by this visual cell instance.
        /// </summary>
        public IDataCell Cell
        {
            get
            {
                return (IDataCell)GetValue(CellProperty);
            }
            set
            {
                SetValue(CellProperty, value);
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the cell is currently in edit mode for data input.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                return (bool)GetValue(IsInEditModeProperty);
            }
            private set
            {
                SetValue(IsInEditModePropertyKey, value);
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether this cell is the current focus in the grid control.
        /// </summary>
        public bool IsCurrent
        {
            get
            {
                return (bool)GetValue(IsCurrentProperty);
            }
            private set
            {
                SetValue(IsCurrentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a boolean value that determines whether the drop-down portion of the combo box cell is currently open.
        /// </summary>
        public bool IsDropDownOpen
        {
            get
            {
                return (bool)GetValue(IsDropDownOpenProperty);
            }
            set
            {
                SetValue(IsDropDownOpenProperty, value);
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the column to which this cell belongs is selected.
        /// </summary>
        public bool IsColumnSelected
        {
            get
            {
                return (bool)GetValue(IsColumnSelectedProperty);
            }
            private set
            {
                SetValue(IsColumnSelectedProperty, value);
            }
        }

        /// <summary>
        /// Sets the cell value using a string representation.
        /// </summary>
        /// <param name="value"></param>
        public void SetCellValue(string value)
        {
            // Parse failures are swallowed; on bad input the cell keeps whatever state Parse left
            // it in.
            try
            {
                Cell.Parse(value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether the cell is in a combo box edit mode.
        /// </summary>
        public bool IsEditModeCombo
        {
            get
            {
                return Cell != null && CellControlTemplates.IsEditableCombo(Cell);
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether this cell can enter edit mode when it gains focus.
        /// </summary>
        public bool ShouldEnterEditModeWhenFocused
        {
            get
            {
                return (IsEditModeCombo || (Cell != null && Cell.ShouldEnterEditModeWhenFocused));
            }
        }

        /// <summary>
        /// Gets the grid column owner of this cell (if any).
        /// </summary>
        public GridControlColumn GridColumn
        {
            get
            {
                return Column as GridControlColumn;
            }
        }

        /// <summary>
        /// Gets a boolean value determines whether the cell is a place holder.
        /// </summary>
        public bool IsPlaceHolder
        {
            get { return (Column as PlaceholderColumn) != null; }
        }
        #endregion Public CLR Properties

        #region Private CLR Properties#

        /// <summary>
        /// Gets or sets the popup manager for this cell.
        /// </summary>
        private CellPopupManager PopupManager
        {
            get
            {
                if (this._popupManager == null)
                    this._popupManager = new CellPopupManager(this);

                return this._popupManager;
            }
        }

        /// <summary>
        /// Gets or sets the value change reporter for this cell.
        /// </summary>
        private ValueChangeReporter ChangeReporter
        {
            get
            {
                if (this._changeReporter == null)
                    this._changeReporter = new ValueChangeReporter(this);

                return this._changeReporter;
            }
        }

        /// <summary>
        /// Gets a boolean value that determines whether there is a popup window for this cell.
        /// </summary>
        public bool HasPopup
        {
            get
            {
                return this.PopupManager.Popup != null;
            }
        }

        /// <summary>
        /// Gets the grid control owner based on current column.
        /// </summary>
        public GridControl GridControlOwner
        {
            get
            {
                if (this.Column is GridControlColumn)
                    return ((GridControlColumn)this.Column).GridControlOwner;
                else if (this.Column is PlaceholderColumn)
                    return ((PlaceholderColumn)this.Column).GridControlOwner;
                return null;
            }
        }

        /// <summary>
        /// Gets or sets a boolean value that determines whether to suppress immediate change reporting.
        /// </summary>
        internal bool SupressImmediateChangeReport
        {
            // While a popup is present, or a combo is editable with items, changes are gathered
            // and reported later by ValueChangeReporter rather than on every edit.
            get
            {
                // there are potential re-entrancy issue caused by immediate ImmediateModificationContext
                // creation  which may cause OnCellValueChanged to execute prematurely during popup
                // so we will suppress it here
                if (this.HasPopup)
                    return true;

                if (this.Cell != null && this.Cell.ItemsSource != null && this.Cell.IsComboEditable)
                    return true;              

                return false;
            }
        }

        /// <summary>
        /// Gets a boolean value determines if cell is current taking a grouped cell into account.
        /// </summary>
        public bool ResolvedIsCurrent
        {
            get
            {
                if (this.IsCurrent)
                    return true;

                GridControl gridControlOwner = this.GridControlOwner;

                if (gridControlOwner != null)
                {
                    // A grouped cell can be current through its data's HostControl even when the
                    // IsCurrent binding gives false.
                    var cellData = gridControlOwner.CurrentCell.Data;
                    if (cellData != null && cellData.HostControl == this)
                        return true;
                }

                return false;
            }
        }

        #endregion Private CLR Properties

        #region Static Constructor#

        /// <summary>
        /// Initializes static members of the <see cref="GridControlCell"/> class.
        /// </summary>
        static GridControlCell()
        {
            // The mask accepts a sign, digits, an exponent letter and the decimal separator of the
            // culture that was current when the type was first used.
            DoubleMask = "{char:16:-+0-9eE" + GetSystemDecimalSymbol() + "}";

            CellProperty = DependencyProperty.Register("Cell", typeof(IDataCell), typeof(GridControlCell), new FrameworkPropertyMetadata(OnCellPropertyChanged));
            IsInEditModePropertyKey = DependencyProperty.RegisterReadOnly("IsInEditMode", typeof(bool), typeof(GridControlCell), new FrameworkPropertyMetadata(OnIsInEditModePropertyChanged));
            IsInEditModeProperty = IsInEditModePropertyKey.DependencyProperty;
            // AffectsRender makes WPF redraw the cell when IsCurrent changes, because OnRender
            // paints current-cell state without a template.
            IsCurrentProperty = DependencyProperty.Register("IsCurrent", typeof(bool), typeof(GridControlCell), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender, OnIsCurrentPropertyChanged));
            IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(GridControlCell), new FrameworkPropertyMetadata(OnIsDropDownOpenPropertyChanged));
            IsColumnSelectedProperty = DependencyProperty.Register("IsColumnSelected", typeof(bool), typeof(GridControlCell));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(GridControlCell), new FrameworkPropertyMetadata(typeof(GridControlCell)));
        }
        #endregion Static Constructor

        /// <summary>
        /// Invoked when the <see cref="P:System.Windows.Controls.DataGridCell.Column"/> property changes.
        /// </summary>
        /// <param name="oldColumn">Old value of the <see cref="P:System.Windows.Controls.DataGridCell.Column"/> property.</param>
        /// <param name="newColumn">New value of the <see cref="P:System.Windows.Controls.DataGridCell.Column"/> property.</param>
        protected override void OnColumnChanged(DataGridColumn oldColumn, DataGridColumn newColumn)
        {
            UpdateIsColumnSelected();

            Binding currentCellBinding = new Binding();
            // The source is resolved when this runs. A column without a grid owner gives a null
            // source and so the fallback value of false.
            currentCellBinding.Source = GridControlOwner;
            currentCellBinding.Path = new PropertyPath(GridControl.CurrentCellProperty);
            currentCellBinding.Converter = new IsCurrentConverter();
            // The converter needs the cell itself to compare column and row with the grid's
            // current cell.
            currentCellBinding.ConverterParameter = this;
            currentCellBinding.Mode = BindingMode.OneWay;
            currentCellBinding.FallbackValue = false;

            this.SetBinding(IsCurrentProperty, currentCellBinding);

            base.OnColumnChanged(oldColumn, newColumn);
        }

        /// <summary>
        /// Binds IsColumnSelected
        /// </summary>
        private void UpdateIsColumnSelected()
        {
            if (this.IsPlaceHolder)
            {
                // Never bind to DataGridColumn for PlaceHolderColumn as its of invalid type
                this.IsColumnSelected = false;
            }
            else
            {
                // This binding is set again on every column change, replacing any previous one.
                Binding columnSelectionBinding = new Binding("DataColumn.IsColumnSelected");
                columnSelectionBinding.Source = this.Column;
                columnSelectionBinding.Mode = BindingMode.OneWay;

                this.SetBinding(IsColumnSelectedProperty, columnSelectionBinding);
            }
        }

        /// <summary>
        /// Begins edit mode and moves the input focus to the editor placed inside this cell (if possible).
        /// </summary>
        /// <param name="syncTemplateImmediately"></param>
        /// <returns></returns>
        public bool BeginEditModeIfPossible(bool syncTemplateImmediately)
        {
            IDataCell cell = Cell;
            // When the cell is already editing or cannot edit, this returns false and does nothing
            // else.
            if (cell != null && cell.CanHaveEditMode && !IsInEditMode)
            {
                IsInEditMode = true;
                if (syncTemplateImmediately)
                {
                    if (!IsEditModeCombo)
                    {
                        // normal text editor
                        this.Dispatcher.Invoke((Action)(() =>
                        {
                            UIElement focusSite = GetTemplateChild(PART_FocusSite) as UIElement;

                            if (focusSite != null)
                            {
                                focusSite.Focus();
                            }

                            // Setting focus alone does not put the masked editor into its own edit
                            // mode, so that is switched on here and the text is selected for
                            // overwrite.
                            if (focusSite is XamMaskedEditor)
                            {
                                // Infragistics line, mark as in edit mode
                                XamMaskedEditor editor = focusSite as XamMaskedEditor;
                                if (!editor.IsInEditMode)
                                {
                                    editor.IsInEditMode = true;
                                }
                                editor.SelectAll();
                            }
                            else if (focusSite is TextBox)
                            {
                                TextBox textBox = focusSite as TextBox;
                                textBox.Focus();
                                textBox.SelectAll();
                            }
                            else
                            {
                                // search for infragistics editor (PresenterSite)
                                XamMaskedEditor iNumericEditor = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(XamMaskedEditor), true) as XamMaskedEditor;
                                if (iNumericEditor != null && iNumericEditor.Visibility == System.Windows.Visibility.Visible)
                                {
                                    if (!iNumericEditor.IsInEditMode)
                                    {
                                        iNumericEditor.IsInEditMode = true;
                                    }
                                    iNumericEditor.SelectAll();
                                }
                                else
                                {
                                    // search for the test box
                                    TextBox innerTextBox = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(TextBox), true) as TextBox;
                                    if (innerTextBox != null && innerTextBox.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        innerTextBox.Focus();
                                        innerTextBox.SelectAll();
                                    }
                                }
                            }
                        }), System.Windows.Threading.DispatcherPriority.Render);
                    }
                }
                // The return value is true even when syncTemplateImmediately is false and focus
                // was not moved.
                return true;
            }
            return false;

        }

        /// <summary>
        /// Ends edit mode.
        /// </summary>
        public void EndEditModeIfPossible(bool commitChange)
        {
            this.EndEditModeIfPossible(commitChange, null);
        }

        /// <summary>
        /// Ends edit mode.
        /// </summary>
        /// <param name="commitChange"></param>
        /// <param name="editModeEnding"></param>
        internal void EndEditModeIfPossible(bool commitChange, Action editModeEnding)
        {
            // Both the dependency property and the flag must be true. The flag is cleared before
            // IsInEditMode is set to false, so a nested call made during the change, or from
            // editModeEnding, finds it false and does nothing.
            if (this.IsInEditMode && this._isInEditModeFlag)
            {
                this._isInEditModeFlag = false;

                // if someone is listening...well, let them know...
                if (editModeEnding != null)
                {
                    editModeEnding();
                }

                // Let OnIsInEditModeChanged know about the desired
                // CommitEdit value
                _commitChangeFlag = new bool?(commitChange);

                try
                {
                    // Setting the property synchronously runs OnIsInEditModeChanged, which commits
                    // or discards depending on _commitChangeFlag.
                    this.IsInEditMode = false;
                }
                finally
                {
                    // Clear CommitEdit flag on the way out
                    _commitChangeFlag = null;
                }
            }
        }

        /// <summary>
        /// Tries to move input focus to the internal editor for this grid control cell.
        /// </summary>
        public void TryFocusInternalEditor()
        {
            if (!IsInEditMode)
                return;

            UIElement editor = GetTemplateChild(PART_FocusSite) as UIElement;
            Debug.Assert(editor != null, string.Format("Cannot find element \"{0}\" in template", PART_FocusSite));
            if (editor == null)
                return;

            if (editor.Focusable)
            {
                editor.Focus();
            }
            else if (editor is ContentPresenter)
            {
                var content = editor as ContentPresenter;
                // When the focus site cannot take focus itself, only its first visual child is
                // tried.
                if (VisualTreeHelper.GetChildrenCount(content) > 0)
                {
                    var child = VisualTreeHelper.GetChild(content, 0) as UIElement;
                    if (child.Focusable)
                        child.Focus();
                }
            }
        }

        /// <summary>
        /// Raises the TemplateChanged routed event if the value of the Template property changes.
        /// </summary>
        /// <param name="oldTemplate">The old template.</param>
        /// <param name="newTemplate">The new template.</param>
        protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate)
        {
            // Placeholder cells skip the redraw and also the base template change handling.
            if (IsPlaceHolder)
                return;

            this.InvalidateVisual();

            base.OnTemplateChanged(oldTemplate, newTemplate);
        }

        /// <summary>
        /// Measures the cell, taking the size of its displayed text into account when no template is applied.
        /// </summary>
        /// <param name="constraint">Size of element.</param>
        /// <returns>The desired size of the cell.</returns>
        protected override Size MeasureOverride(Size constraint)
        {
            if (this.IsPlaceHolder)
                return base.MeasureOverride(constraint);

            var desiredSize = base.MeasureOverride(constraint);
            // The text is measured by hand only in display mode without a template, because then
            // OnRender draws the text itself and there is no content to measure.
            if (!IsInEditMode && Template == null)
            {
                if (Column != null)
                {
                    if (Column.Width.IsAuto)
                    {
                        Size desiredTextSize = GridControlCellHelper.MeasureText(this);
                        desiredSize = new Size(Math.Max(desiredSize.Width, desiredTextSize.Width), Math.Max(desiredSize.Height, desiredTextSize.Height));
                    }
                }

                if (GridColumn != null)
                {
                    if (GridColumn.GridControlOwner != null && GridColumn.GridControlOwner.IsMultilineAllowedInCell)
                    {
                        double heightToDisplayText = GridControlCellHelper.GetDesiredHeightToRenderText(this);
                        // With multiline allowed, the returned height is raised to fit the wrapped
                        // text; the width is kept.
                        return new Size(desiredSize.Width, Math.Max(desiredSize.Height, heightToDisplayText)); ;
                    }
                }
            }            

            return desiredSize;
        }

        /// <summary>
        /// Draws the content of a <see cref="T:System.Windows.Windows.UIElement"/> into the provided drawing context.
        /// </summary>
        /// <param name="drawingContext">The drawing instructions for a <see cref="T:System.Windows.Windows.UIElement"/>.</param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Placeholder cells draw nothing at all, not even base content.
            if (IsPlaceHolder)
                return;

            // add cell border area before content
            GridControlCellHelper.RenderBorderAndBackground(this, drawingContext);
            base.OnRender(drawingContext);

            if (!IsInEditMode && this.Template == null)
            {
                // When the cell or its column is selected, the cell's own background is not drawn,
                // so the selection look can show through.
                if (!this.IsSelected && !this.IsColumnSelected)
                {
                    GridControlCellHelper.RenderCellBackground(this, drawingContext);
                }

                // Add content of a cell
                if (this.Cell != null && this.Cell.UIType != CellUIType.CheckBox && (this.Cell.UIType == CellUIType.ComboBox || this.Cell.ValueType != DataRow.NullableBooleanType))
                {
                    GridControlCellHelper.RenderText(this, drawingContext);
                }
            }
        }

        /// <summary>
        /// Occurs when cell value changes
        /// </summary>
        protected internal virtual void OnCellValueAsStringChanged()
        {
            this.InvalidateVisual();
        }

        #region Internal Methods#

        /// <summary>
        /// Called when the Cell property changes.
        /// </summary>
        /// <param name="oldValue">Cell old value.</param>
        /// <param name="newValue">Cell new value.</param>
        protected virtual void OnCellChanged(IDataCell oldValue, IDataCell newValue)
        {
            // The old cell is detached only when it still points at this control, so a cell
            // already moved to another host keeps its new host.
            if (oldValue != null && oldValue.HostControl == this)
                ((IDataCellInternal)oldValue).HostControl = null;

            if (newValue != null)
                ((IDataCellInternal)newValue).HostControl = this;

            //update templates before requesting a rendering pass
            CellControlTemplates.UpdateTemplates(this);

            this.InvalidateVisual();
        }

        /// <summary>
        /// Raises the IsInEditModeChanged event when the IsInEditMode property changes.
        /// </summary>
        /// <param name="oldValue">IsInEditMode old value.</param>
        /// <param name="newValue">IsInEditMode new value.</param>
        protected virtual void OnIsInEditModeChanged(bool oldValue, bool newValue)
        {
            // This keeps the flag matching the property on every change, including
            // BeginEditModeIfPossible, which sets only the property.
            _isInEditModeFlag = newValue;

            // we need to check the value of CommitEdit that this
            // was invoked from...
            bool shouldCommitChange = !_commitChangeFlag.HasValue || _commitChangeFlag.Value;

            // When leaving edit mode with commit requested, commit the editor's value to the data table.

            if (oldValue && !newValue && shouldCommitChange)
            {
                // When focus is inside an editor, focus first moves to the cell itself, and the
                // value is then committed in the same call.
                if (!this.IsKeyboardFocused && this.IsKeyboardFocusWithin)
                {
                    this.Focus();
                }

                if (!IsEditModeCombo) // No combo , navigation sync ok
                {
                    var container = GetTemplateChild(PART_FocusSite) as FrameworkElement;
                    if (Cell != null && Cell.Row != null && Cell.Row.DataTable != null)
                    {
                        // The editor container is passed so the data table can read the edited
                        // value from it; it may be null if the template lacks PART_FocusSite.
                        Cell.Row.DataTable.CommitEditingValue(Cell, container);
                    }
                }
            }

            //update templates before requesting a rendering pass
            CellControlTemplates.UpdateTemplates(this);

            // sync popup state to edit mode
            PopupManager.UpdatePopupStatusIfPossible();

            if (newValue)
            {
                ChangeReporter.OnEnteringEditMode();

            }
            else
            {
                ChangeReporter.OnLeavingEditMode();
            }

            // This checks Cell.Column but then dereferences GridColumn, which comes from this
            // cell's own Column.
            if (Cell != null && Cell.Column != null && Cell.Column.TargetGridColumn != null)
            {
                GridColumn.GridControlOwner.OnCellControlEditModeChanged(this);
            }
        }

        /// <summary>
        /// Raises the IsCurrentChanged event when the IsCurrent property changes.
        /// </summary>
        /// <param name="oldValue">IsCurrent old value.</param>
        /// <param name="newValue">IsCurrent new value.</param>
        protected virtual void OnIsCurrentChanged(bool oldValue, bool newValue)
        {
            // Typically placeholder column cell edit state should not be updated like other GridControlCell's
            if (IsPlaceHolder)
                return;

            // When a cell stops being current while editing, its value is always committed. Every
            // other change goes through TryUpdateEditModeIfPossible, which only acts on cells that
            // enter edit mode on focus.
            if (newValue == false && IsInEditMode)
            {
                // cell is in edit and loosing current state, end edit then
                EndEditModeIfPossible(true);
            }
            else
            {
                TryUpdateEditModeIfPossible();
            }
        }

        /// <summary>
        /// Raises the IsDropDownOpenChanged event when the IsDropDownOpen property changes.
        /// </summary>
        /// <param name="oldValue">IsDropDownOpen old value.</param>
        /// <param name="newValue">IsDropDownOpen new value.</param>
        protected virtual void OnIsDropDownOpenChanged(bool oldValue, bool newValue)
        {
            if (newValue)
            {
                // Items are loaded before observers are told the drop-down is opening, so a
                // ComboBox cell is not opened empty.
                TryLoadItemsSourceIfAny();

                if (GridControlOwner != null)
                {
                    // GridColumn can be null for a placeholder cell even though GridControlOwner
                    // is not null.
                    GridControlOwner.OnCellDropDownOpening(new GridControlCellEventArgs(this, GridControl.CellDropDownOpeningEvent, GridColumn.GridControlOwner));
                }
            }
            else
            {
                // The deferred report is sent when the drop-down closes, not only when edit mode
                // ends. The baseline advance in TryReportValueChanged stops the same change from
                // being reported twice.
                if (SupressImmediateChangeReport)
                {
                    // cell value change report delayed, report it now
                    ChangeReporter.TryReportValueChanged();
                }
            }
        }

        /// <summary>
        /// Invoked when an unhandled <see cref="E:System.Windows.Input.Keyboard.KeyboardFocusChanged"/> attached event reaches an element in its route that is derived from this class.
        /// </summary>
        /// <param name="e">The <see cref="T:System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            if (IsPlaceHolder)
                return;

            // if mouse is pressed, don't listen focus event
            if (Mouse.RightButton == MouseButtonState.Pressed)
                return;

            // Check if focus going to popup menu
            // (right button click move focus away from current cell
            // but we want to stay current after that)
            var menu = Keyboard.FocusedElement as ContextMenu;
            if (menu != null)
            {
                var target = menu.PlacementTarget;
                if (target != null)
                {
                    // A context menu opened on this cell or on one of its children keeps the
                    // cell's state.
                    if (target == this || this.IsAncestorOf(target))
                        return;
                }

                // In some case the popup may get its focus back, in such case we need to check
                // the location of mouse again
                //
                // Make sure the mouse is still inside the cell, otherwise stop editing
                var screenPoint = menu.TranslatePoint(new Point(0, 0), this);
                if (screenPoint.X >= 0 && screenPoint.Y >= 0 &&
                    screenPoint.X <= this.ActualWidth && screenPoint.Y <= this.ActualHeight)
                {
                    return;
                }
            }

            // Post operation to dispatcher queue easy the chance actual keyboard focus become
            // keyboard focus within (remember donet will fire OnIsKeyboardFocusWithinChanged twice for
            // a new focus: focus lost then focus within)
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (this.IsKeyboardFocusWithin && this.ResolvedIsCurrent)
                {
                    // try activate edit mode if possible
                    if (!IsInEditMode && this.ShouldEnterEditModeWhenFocused)
                    {
                        // edit mode is not active yet, try to activate it
                        BeginEditModeIfPossible(false);
                    }
                }
                else if (!this.IsKeyboardFocusWithin)
                {
                    // cell is no longer has the focus

                    // Check popup subcontrol has focus
                    // If yes, this means we are touching a popup and still editing cell's value
                    if ((PopupManager.Popup != null) && PopupManager.Popup.IsKeyboardFocusWithin)
                    {
                        return;
                    }

                    if (this.IsInEditMode)
                    {
                        EndEditModeIfPossible(true);
                    }
                }
            }));

            // sync popup state to current state
            PopupManager.UpdatePopupStatusIfPossible();

            base.OnIsKeyboardFocusWithinChanged(e);
        }

        /// <summary>
        /// Occurs when the popup window opens.
        /// </summary>
        /// <returns></returns>
        protected virtual GridControlCellPopupEventArgs OnPopupOpening()
        {
            // Observers may supply content. When they do not, the units combo is built and used as
            // a fallback.
            var args = new GridControlCellPopupEventArgs(this, GridControl.CellPopupOpeningEvent, GridColumn.GridControlOwner);
            GridColumn.GridControlOwner.OnCellPopupOpening(args);

            // content is not set by subscriber, create it ourselves
            if (args.Content == null)
            {
                PopupManager.Initialize(args);
            }

            return args;
        }

        /// <summary>
        /// Invoked before the PreviewKeyDown event occurs.
        /// </summary>
        /// <param name="e">Event data for the event.</param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // For placeholder cells, base key handling is skipped as well.
            if (IsPlaceHolder)
                return;

            // Put the focus on combo box for editing, otherwise the combo box won't get the focus
            if (e.Key == Key.Space)
            {
                // Space moves focus into the popup combo and opens it; without this the combo
                // would not receive focus.
                if (PopupManager.Popup != null)
                {
                    PopupManager.TryFocus();
                    e.Handled = true;
                }
            }
            base.OnPreviewKeyDown(e);
        }
        #endregion Internal Methods

        #region Event Handlers#

        /// <summary>
        /// Invoked before the PreviewMouseLeftButtonDown event occurs.
        /// </summary>
        /// <param name="e">Event data for the event.</param>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (IsPlaceHolder)
                return;

            // Ctrl+Shift+click is marked handled before the base handler runs, so the grid does
            // not handle that click.
            if (Keyboard.Modifiers.HasFlag(ModifierKeys.Control) && Keyboard.Modifiers.HasFlag(ModifierKeys.Shift))
            {
                e.Handled = true;
            }

            base.OnPreviewMouseLeftButtonDown(e);
        }
        #endregion Event Handlers#

        #region Event Raising#

        /// <summary>
        /// Invoked when an unhandled Mouse.MouseEnter event reaches an element in its route that is derived from this class.
        /// </summary>
        /// <param name="e">The event data for the Mouse.MouseEnter event.</param>
        protected override void OnMouseEnter(MouseEventArgs e)
        {
            if (IsPlaceHolder)
                return;

            CheckTootip();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Checks if any tool tip is requested from cell
        /// </summary>
        private void CheckTootip()
        {
            // A tooltip that was already set, locally or by an earlier call, is left as it is.
            if (ToolTip != null)
                return;

            if (GridControlOwner != null)
            {
                // if user added event handler, do not create automatic tooltip
                GridControlCellEventArgs args = new GridControlCellEventArgs(this, GridControl.CellTooltipCheckingEvent, GridControlOwner);
                GridControlOwner.OnCellTooltipChecking(args);

                // User decided to override our logic, do not attach automatic tooltip
                if (args.Handled)
                    return;
            }

            if (BindingOperations.GetBindingExpression(this, ToolTipProperty) == null)
            {
                Binding toolTipBinding = new Binding("Cell.Tooltip");
                toolTipBinding.Source = this;
                toolTipBinding.Mode = BindingMode.OneWay;
                this.SetBinding(ToolTipProperty, toolTipBinding);
            }
        }

        /// <summary>
        /// Call the items source loader if any, prevent combobox from 
        /// being opened without the cell having a ItemsSource loaded
        /// </summary>
        private void TryLoadItemsSourceIfAny()
        {
            if (Cell != null && Cell.UIType == CellUIType.ComboBox)
            {
                Cell.EnsureItemsSource();
            }
        }

        /// <summary>
        /// Try to change whether cell is in edit mode based on its current state plus current state
        /// </summary>
        private void TryUpdateEditModeIfPossible()
        {
            // Cells that do not enter edit mode on focus are left in their current mode.
            if (this.ShouldEnterEditModeWhenFocused)
            {
                // cell need to be in edit mode when it gets the focus
                if (this.ResolvedIsCurrent)
                {
                    // this was the current cell, putting it in edit mode
                    BeginEditModeIfPossible(false);
                }
                else
                {
                    // cell is not current anymore, putting it out of edit mode
                    EndEditModeIfPossible(false);
                }
            }
        }

        /// <summary>
        /// Expand or collapse group.
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        internal bool ProcessMouseDownEventForGroup(MouseButtonEventArgs e)
        {
            // check if it is a group header
            if (Cell != null && Cell.Row != null && Cell.Row.GroupingState != RowGroupingState.None &&
                Cell.Column != null && Cell.Column == Cell.Row.DataTable.Columns.FirstOrDefault() && //first column
                this.Template != null// template has been applied
                )
            {
                Border groupBorder = GetTemplateChild("PART_GroupBorder") as Border;

                if (groupBorder != null && groupBorder.IsMouseOver)
                {
                    // expand or collapse groupting
                    if (Cell.Row.GroupingState == RowGroupingState.Expanded)
                    {
                        Cell.Row.GroupingState = RowGroupingState.Collapsed;
                        e.Handled = true;
                        return true;
                    }
                    else if (Cell.Row.GroupingState == RowGroupingState.Collapsed)
                    {
                        Cell.Row.GroupingState = RowGroupingState.Expanded;
                        e.Handled = true;
                        return true;
                    }                   
                }
            }
            // False means the event was not consumed and the caller should handle it as usual.
            return false;
        }

        #endregion Event Raising#

        #region Static Event Handlers#

        /// <summary>
        /// Handles Cell property changes.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The argument of event.</param>
        private static void OnCellPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GridControlCell).OnCellChanged((IDataCell)e.OldValue, (IDataCell)e.NewValue);
        }

        /// <summary>
        /// Handles IsInEditModeChanged events.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The argument of event.</param>
        private static void OnIsInEditModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GridControlCell).OnIsInEditModeChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Handles IsCurrentChanged events.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The argument of event.</param>
        private static void OnIsCurrentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GridControlCell).OnIsCurrentChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Handles IsDropDownOpenChanged events.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The argument of event.</param>
        private static void OnIsDropDownOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as GridControlCell).OnIsDropDownOpenChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        #endregion Static Event Handlers#

        #region Nested Classes#

        #region Nested Types

        /// <summary>
        /// The manager for cell popup.
        /// </summary>
        private class CellPopupManager
        {
            /// <summary>
            /// The grid control cell of this manager.
            /// </summary>
            private GridControlCell OwnerCell { get; set; }

            /// <summary>
            /// The units selected.
            /// </summary>
            public string SelectedUnits { get; private set; }

            /// <summary>
            /// The popup window.
            /// </summary>
            public Popup Popup { get; private set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="GridControlCell.CellPopupManager" /> class.
            /// </summary>
            /// <param name="cell">The control cell.</param>
            public CellPopupManager(GridControlCell cell)
            {
                if (cell == null)
                {
                    throw new ArgumentNullException("cell");
                }
                OwnerCell = cell;
            }

            /// <summary>
            /// Update popup status based on whether cell's edit mode.
            /// </summary>
            public void UpdatePopupStatusIfPossible()
            {
                // In edit mode the popup opens while the cell has focus and closes once focus
                // leaves both; outside edit mode it is always closed.
                if (OwnerCell.IsInEditMode)
                {
                    if (OwnerCell.IsKeyboardFocusWithin)
                    {
                        // cell and popup both need focus
                        OpenPopupIfPossible();
                    }
                    else if (Popup != null && !Popup.IsKeyboardFocusWithin)
                    {
                        // popup is open but lost focus, close it
                        ClosePopupIfPossible();
                    }
                }
                else
                {
                    ClosePopupIfPossible();
                }
            }

            /// <summary>
            /// Opens the popup if any.
            /// </summary>
            private void OpenPopupIfPossible()
            {
                if (!OwnerCell.IsInEditMode)
                    return;

                if (Popup != null && Popup.IsOpen)
                    return;

                var args = OwnerCell.OnPopupOpening();
                // No content means no popup, for example when there is only one unit.
                if (args.Content == null)
                    return;

                // create, setup and open popup
                if (Popup == null)
                {
                    Popup = new Popup();
                    Popup.StaysOpen = true;
                    Popup.Placement = PlacementMode.Right;
                    Popup.PlacementTarget = OwnerCell;
                    Popup.IsKeyboardFocusWithinChanged += new DependencyPropertyChangedEventHandler(Popup_IsKeyboardFocusWithinChanged);
                    Popup.Opened += new EventHandler(Popup_Opened);
                    Popup.Closed += new EventHandler(Popup_Closed);
                }

                // Event hander need to be removed when Cell is disconnected from GridControl, otherwise,
                // the handlers will be dangling
                Window win = Window.GetWindow(OwnerCell);
                if (win != null)
                {
                    // When the window moves, the popup no longer follows the cell, so editing is
                    // ended and committed instead.
                    win.LocationChanged += new EventHandler(window_LocationChanged);
                }

                Border border = new Border();
                border.Child = new ContentControl() { Content = args.Content };
                border.Background = Brushes.White;
                // The content is wrapped again on every open. TryFocus depends on this Border >
                // ContentControl > ComboBox shape.
                Popup.Child = border;

                Popup.IsOpen = true;
            }

            void window_LocationChanged(object sender, System.EventArgs e)
            {
                if (Popup != null && Popup.IsOpen)
                {
                    OwnerCell.EndEditModeIfPossible(true);
                }
            }

            /// <summary>
            /// Closes the popup if any.
            /// </summary>
            private void ClosePopupIfPossible()
            {
                if (Popup != null)
                {
                    if (Popup.IsOpen)
                    {
                        Popup.IsOpen = false;
                    }

                    // The reference is dropped even when the popup was already closed, so HasPopup
                    // turns false at once.
                    Popup = null;
                }
            }

            /// <summary>
            /// Handle OnPopupInitializing event.
            /// </summary>
            /// <param name="e">PopupInitializingEventArgs</param>
            public void Initialize(GridControlCellPopupEventArgs e)
            {
                // We are responsible for setting content
                var cell = OwnerCell.Cell;
                if (cell == null)
                    return;

                if (cell.UnitsSource == null)
                    return;

                // do not create combo box, if there is only one item in the source			
                if (cell.UnitsSource.Count() <= 1)
                    return;

                if (string.IsNullOrEmpty(cell.CurrentUnits))
                {
                    // The unit is not loaded yet in the cell
                    return;
                }

                // When the current unit is not in the source, the combo is not shown, because it
                // would have no matching selection.
                if (!cell.UnitsSource.Contains(cell.CurrentUnits))
                {
                    return;
                }

                ComboBox combo = new ComboBox();
                combo.ItemsSource = cell.UnitsSource;
                // SelectedUnits is set before the handler is attached, so this starting selection
                // does not count as a user change.
                combo.SelectedItem = SelectedUnits = cell.CurrentUnits;
                combo.PreviewKeyDown += new KeyEventHandler(combo_PreviewKeyDown);
                combo.SelectionChanged += new SelectionChangedEventHandler(combo_SelectionChanged);
                e.Content = combo;
            }


            /// <summary>
            /// Tries putting focus into internal editor within the popup (if any).
            /// </summary>
            public void TryFocus()
            {
                // Assumes the Border > ContentControl layout built in OpenPopupIfPossible. It is
                // called only when Popup is not null.
                Border border = Popup.Child as Border;
                ContentControl content = border.Child as ContentControl;
                if (content.Content is ComboBox)
                {
                    ComboBox combo = (content.Content as ComboBox);
                    combo.IsDropDownOpen = true;
                    combo.Focus();
                }
            }

            /// <summary>
            /// Handle combo's key down.
            /// </summary>
            /// <param name="sender">The combo box.</param>
            /// <param name="e">The event args.</param>
            void combo_PreviewKeyDown(object sender, KeyEventArgs e)
            {
                if (e.Key == Key.Return)
                {
                    ComboBox combo = sender as ComboBox;
                    if (combo.IsDropDownOpen)
                    {
                        // The commit is deferred so the combo can finish handling Return and apply
                        // its selection first.
                        combo.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            OwnerCell.EndEditModeIfPossible(true);
                            OwnerCell.Focus();
                        }));
                    }
                }
            }

            /// <summary>
            ///Handle combo's selection changed.
            /// </summary>
            /// <param name="sender">The combo box.</param>
            /// <param name="e">The event args.</param>
            void combo_SelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                ComboBox combo = sender as ComboBox;
                SelectedUnits = combo.SelectedItem as string;

                // The units are updated before edit mode ends, so the commit and the change report
                // see the new units.
                TryUpdateCellCurrentUnits();

                if (Popup != null && Popup.IsOpen)
                {
                    OwnerCell.EndEditModeIfPossible(true);
                }
            }

            /// <summary>
            /// Handle popup's IsKeyboardFocusWithinChanged.
            /// </summary>
            /// <param name="sender">The popup object.</param>
            /// <param name="e">The event args.</param>
            void Popup_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
            {
                // A null Popup means the handler fired after the popup was already discarded, so
                // there is nothing to sync.
                if (Popup == null)
                {
                    // Popup is closed, just return.
                    // This happens if Cell is modified when it has the focus,
                    // causing Cell to remove all of its cells. In such war,
                    // Cell will lose keyboard focus and cause popup to close.
                    return;
                }

                // The cell's edit mode is ended only when focus has left both the popup and the
                // cell.
                if (Popup.IsKeyboardFocusWithin == false)
                {
                    // Popup losing focus, first sync popup status to cell
                    UpdatePopupStatusIfPossible();

                    if (OwnerCell.IsKeyboardFocusWithin == false)
                    {
                        OwnerCell.EndEditModeIfPossible(true);
                    }
                }
            }

            /// <summary>
            /// Handle popup's Popup_Opened event.
            /// </summary>
            /// <param name="sender">The popup object.</param>
            /// <param name="e">The event args.</param>
            void Popup_Opened(object sender, System.EventArgs e)
            {
                Popup popup = sender as Popup;
                FrameworkElement content = popup.Child as FrameworkElement;
                if (content == null)
                    return;

                // align cell and popup at center
                if (content.ActualHeight < OwnerCell.ActualHeight)
                {
                    // Example: a 30-pixel cell and 20-pixel content give an offset of 5, which
                    // centres the content on the cell.
                    popup.VerticalOffset = (OwnerCell.ActualHeight - content.ActualHeight) / 2;
                }
            }

            /// <summary>
            /// Handle popup's Closed event.
            /// </summary>
            /// <param name="sender">The popup object.</param>
            /// <param name="e">The event args.</param>
            void Popup_Closed(object sender, System.EventArgs e)
            {
                (sender as Popup).Opened -= Popup_Opened;
                (sender as Popup).Closed -= Popup_Closed;

                // When editor is put out of view port, close the popup (avoid orphan popup)
                Popup = null;

                Window win = Window.GetWindow(OwnerCell);
                if (win != null)
                {
                    win.LocationChanged -= window_LocationChanged;
                }
            }

            /// <summary>
            /// Try updating cell's current units.
            /// </summary>
            private void TryUpdateCellCurrentUnits()
            {
                if (string.IsNullOrEmpty(SelectedUnits))
                    return;

                var cell = OwnerCell.Cell;
                if (cell == null)
                    return;

                if (cell.UnitsSource == null)
                    return;

                // Case is significant, so a choice that differs from the current unit only in
                // letter case is written back.
                if (!string.Equals(SelectedUnits, cell.CurrentUnits, StringComparison.Ordinal))
                {
                    cell.CurrentUnits = SelectedUnits;
                }
            }
        }

        /// <summary>
        /// Manager class that reports value changes.
        /// </summary>
        private class ValueChangeReporter
        {
            /// <summary>
            /// The reference to last cell value that was reported.
            /// </summary>
            private object _valueBeforeReport = null;

            /// <summary>
            /// The stack split by edit get in and out.
            /// </summary>
            private bool _stackedTag = false;

            /// <summary>
            /// Grid Control Cell Reference
            /// </summary>
            private GridControlCell OwnerCell
            {
                get;
                set;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ValueChangeReporter"/> class.
            /// </summary>
            /// <param name="cell">The control cell.</param>
            public ValueChangeReporter(GridControlCell cell)
            {
                if (cell == null)
                {
                    throw new ArgumentNullException("cell");
                }
                OwnerCell = cell;
            }

            /// <summary>
            /// Called when cell entering edit mode.
            /// </summary>
            public void OnEnteringEditMode()
            {
                // when cell is put into edit mode, 
                // see if we'll need to suppress-report the change when leaving


                if (!OwnerCell.SupressImmediateChangeReport)
                    return;

                // _stackedTag keeps the value from the first entry into edit mode. A nested
                // re-entry does not overwrite that baseline until the cell leaves edit mode.
                if (this._stackedTag == false)
                {
                    _stackedTag = true;
                    // Cell is assumed non-null here, because SupressImmediateChangeReport returned
                    // true.
                    _valueBeforeReport = OwnerCell.Cell.Value;
                }
            }

            /// <summary>
            /// Called when cell leaving edit mode.
            /// </summary>
            public void OnLeavingEditMode()
            {
                if (this._stackedTag)
                {
                    this._stackedTag = false;
                    TryReportValueChanged();
                }

            }

            /// <summary>
            /// Try report value changed if necessary.
            /// </summary>
            public void TryReportValueChanged()
            {
                var cell = OwnerCell.Cell;
                if (cell == null)
                    return;

                // Limit report only to actual value changed case (not just entering editmode)
                // if value changed via other route set _valueBeforeReport as well.
                object valueAfterReport = cell.Value;
                // Nothing is reported when the value is unchanged. The baseline is moved forward
                // even when reporting is disabled, so a later check does not report the same
                // change again.
                if (!object.Equals(_valueBeforeReport, valueAfterReport))
                {
                    if (cell.Row != null && cell.Row.DataTable != null &&  cell.Row.DataTable.IsCellValueChangedReportEnabled)
                    {
                        cell.Row.DataTable.CallCellValueChanged(cell, _valueBeforeReport, valueAfterReport);
                    }

                    _valueBeforeReport = valueAfterReport;
                }
            }
        }

        /// <summary>
        /// Convert IsCurrentProperty Value to a BindingExpression value.
        /// </summary>
        private class IsCurrentConverter : IValueConverter
        {
            /// <summary>
            /// Do convert.
            /// </summary>
            /// <param name="value">Value to convert.</param>
            /// <param name="targetType">Target type (used when value is null).</param>
            /// <param name="parameter">Parameter.</param>
            /// <param name="culture">Culture.</param>
            /// <returns></returns>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var cellInfo = value as DataCellInfo? ?? new DataCellInfo();
                var cell = parameter as GridControlCell;
                if (!cellInfo.IsEmpty && cell != null && cell.Column != null)
                {

                    DataGridColumn dataColumn;
                    if (cellInfo.Column != null)
                    {
                        dataColumn = cellInfo.Column.TargetGridColumn;
                    }
                    else
                    {
                        dataColumn = null;
                    }

                    // A cell is current only when both its column and its row DataContext match
                    // the current cell info.
                    return (cell.Column == dataColumn && cell.DataContext == cellInfo.Row);
                }
                return false;
            }

            /// <summary>
            /// Do not support convert back.
            /// </summary>
            /// <param name="value"></param>
            /// <param name="targetType"></param>
            /// <param name="parameter"></param>
            /// <param name="culture"></param>
            /// <returns></returns>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }


        #endregion

        #endregion Nested Classes
    }
}
