/*
 * A templated control for a column header's filter, with a button that opens an operator menu and
 * a combo box for the operand. Opening or closing the operand dropdown reloads the parent column
 * filter's operands, refills the combo box while keeping its text, and tells the grid's filter
 * helper. Typed operand text is pushed to its binding source when Return is pressed or the
 * dropdown closes. Two class-level commands open the operator menu and clear the operand.
 */
namespace BelneLia.Engineering.GridControls.Filter 
{
    using BelneLia.Engineering.GridControls.Internal;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    public class DataColumnFilterControl : Control 
    {
        /// <summary>
        /// The operator, operand and list properties are plain dependency properties with no
        /// callbacks; they depend on the template or bindings to connect them to a filter.
        /// </summary>
        public static readonly DependencyProperty SelectedOperatorProperty = DependencyProperty.Register("SelectedOperator", typeof(DataColumnFilterOperator), typeof(DataColumnFilterControl));
        public static readonly DependencyProperty SelectedOperandProperty = DependencyProperty.Register("SelectedOperand", typeof(string), typeof(DataColumnFilterControl));
        public static readonly DependencyProperty AvailableOperatorsProperty = DependencyProperty.Register("AvailableOperators", typeof(System.Collections.Generic.IEnumerable<DataColumnFilterOperator>), typeof(DataColumnFilterControl));
        public static readonly DependencyProperty AvailableOperandsProperty = DependencyProperty.Register("AvailableOperands", typeof(System.Collections.Generic.IEnumerable<string>), typeof(DataColumnFilterControl));
        /// <summary>
        /// Defaults to false; the callback drives the operand reload and the notifications to the
        /// filter helper.
        /// </summary>
        public static readonly DependencyProperty IsOperandDropdownOpenProperty = DependencyProperty.Register("IsOperandDropdownOpen", typeof(bool), typeof(DataColumnFilterControl), new FrameworkPropertyMetadata(OnIsOperandDropdownOpenPropertyChanged));
        /// <summary>
        /// These commands are handled for every instance through the class command bindings
        /// registered in the static constructor.
        /// </summary>
        public static readonly RoutedCommand OperatorSelectCommand = new RoutedCommand("OperatorSelectionCommand", typeof(DataColumnFilter));
        public static readonly RoutedCommand FilterClearCommand = new RoutedCommand("FilterClearCommand", typeof(DataColumnFilter));
        /// <summary>
        /// Cached after the first successful lookup through the visual tree; it stays null until a
        /// suitable header ancestor is found.
        /// </summary>
        private DataColumn _parentColumn;
        private Button _operatorButton;
        private ComboBox _operandComboBox;
        /// <summary>
        /// Sets the default style key so the theme template is applied, and keeps the control out
        /// of tab order.
        /// </summary>
        static DataColumnFilterControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataColumnFilterControl), new FrameworkPropertyMetadata(typeof(DataColumnFilterControl)));
            IsTabStopProperty.OverrideMetadata(typeof(DataColumnFilterControl), new FrameworkPropertyMetadata(false));
            CommandManager.RegisterClassCommandBinding(typeof(DataColumnFilterControl), new CommandBinding(OperatorSelectCommand, OperatorSelectCommand_Executed, OperatorSelectCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(DataColumnFilterControl), new CommandBinding(FilterClearCommand, FilterClearCommand_Executed, FilterClearCommand_CanExecute));
        }
        /// <summary>
        /// Looks up the template parts by name; either may be missing, and the code below checks
        /// for null before using them.
        /// </summary>
        public override void OnApplyTemplate()
        {
            _operatorButton = this.GetTemplateChild("PART_Operator") as Button;
            _operandComboBox = this.GetTemplateChild("PART_ComboBox") as ComboBox;
            if (_operandComboBox != null)
            {
                _operandComboBox.SelectionChanged += new SelectionChangedEventHandler(_operandComboBox_SelectionChanged);
            }
            base.OnApplyTemplate();
        }
        private void _operandComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
        }
        /// <summary>
        /// Commits the text typed in the combo box by pushing its Text binding to the source, which
        /// matters for text that doesn't match any list item.
        /// </summary>
        private void ApplySelection()
        {
            if (_operandComboBox != null)
            {
                var bindingExpression = _operandComboBox.GetBindingExpression(ComboBox.TextProperty);
                if (bindingExpression != null)
                {
                    bindingExpression.UpdateSource();
                }
            }
        }
        /// <summary>
        /// Return commits the typed operand before the base class handles the key.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ApplySelection();
            }
            base.OnPreviewKeyDown(e);
        }
        /// <summary>
        /// Reloads the filter's operands on both opening and closing, then refills the combo box
        /// from this control's AvailableOperands.
        /// </summary>
        protected virtual void OnIsOperandDropdownOpenChanged(bool oldValue, bool newValue)
        {
            if (ParentColumn != null)
            {
                ParentColumn.Filter.UpdateAvailableOperands();
                UpdateComoboBox(_operandComboBox);
                if (newValue)
                {
                    ParentColumn.TargetGridColumn.GridControlOwner.InternalFilterHelper.OnColumnFilterDropdownReopened(ParentColumn);
                }
                else
                {
                    ParentColumn.TargetGridColumn.GridControlOwner.InternalFilterHelper.OnColumnFilterDropdownClosed(ParentColumn);
                }
            }
            // Only the change from open to closed commits the text, so typing is applied when the
            // dropdown closes.
            if (oldValue && !newValue)
            {
                ApplySelection();
            }
        }
        /// <summary>
        /// Reassigning ItemsSource can reset the combo box text, so the text is saved first and
        /// restored afterwards.
        /// </summary>
        private void UpdateComoboBox(ComboBox box)
        {
            if (box == null)
            {
                return;
            }
            var text = box.Text;
            box.ItemsSource = this.AvailableOperands;
            box.Text = text;
        }
        /// <summary>
        /// Finds the DataGridColumnHeader above this control and, if its column is a
        /// GridControlColumn, uses that column's DataColumn.
        /// </summary>
        private DataColumn ParentColumn
        {
            get
            {
                if (_parentColumn == null)
                {
                    var parentColumnHeader = GridControlHelper.GetAncestor<DataGridColumnHeader>(this);
                    if (parentColumnHeader != null)
                    {
                        var gridControlColumn = parentColumnHeader.Column as GridControlColumn;
                        if (gridControlColumn != null)
                        {
                            _parentColumn = gridControlColumn.DataColumn;
                        }
                    }
                }
                return _parentColumn;
            }
        }
        public DataColumnFilterOperator SelectedOperator
        {
            get { return (DataColumnFilterOperator)GetValue(SelectedOperatorProperty); }
            set { SetValue(SelectedOperatorProperty, value); }
        }
        public string SelectedOperand
        {
            get { return (string)GetValue(SelectedOperandProperty); }
            set { SetValue(SelectedOperandProperty, value); }
        }
        public System.Collections.Generic.IEnumerable<DataColumnFilterOperator> AvailableOperators
        {
            get { return (System.Collections.Generic.IEnumerable<DataColumnFilterOperator>)GetValue(AvailableOperatorsProperty); }
            set { SetValue(AvailableOperatorsProperty, value); }
        }
        public System.Collections.Generic.IEnumerable<string> AvailableOperands
        {
            get { return (System.Collections.Generic.IEnumerable<string>)GetValue(AvailableOperandsProperty); }
            set { SetValue(AvailableOperandsProperty, value); }
        }
        public bool IsOperandDropdownOpen
        {
            get { return (bool)GetValue(IsOperandDropdownOpenProperty); }
            set { SetValue(IsOperandDropdownOpenProperty, value); }
        }
        /// <summary>
        /// Builds a new context menu each time it is called, placed under the operator button;
        /// nothing opens while AvailableOperators is null.
        /// </summary>
        private void OpenOperatorPopup()
        {
            if (AvailableOperators != null)
            {
                ContextMenu cm = new ContextMenu()
                {
                    PlacementTarget = _operatorButton,
                    Placement = PlacementMode.Bottom
                };
                // One menu item per operator, in list order, with the image and text FilterHelper
                // gives for it.
                foreach (var op in AvailableOperators)
                {
                    MenuItem mi = new MenuItem()
                    {
                        Icon = new System.Windows.Controls.Image()
                        {
                            Source = FilterHelper.GetFilterOperatorImage(op),
                        },
                        Header = FilterHelper.GetFilterOperatorText(op),
                        Tag = op
                    };
                    // The operator is stored in Tag, so the shared click handler can read back
                    // which one was picked.
                    mi.Click += new RoutedEventHandler(mi_Click);
                    cm.Items.Add(mi);
                }
                cm.IsOpen = true;
            }
        }
        /// <summary>
        /// Setting SelectedOperator here is the only way the menu changes the operator.
        /// </summary>
        private void mi_Click(object sender, RoutedEventArgs e)
        {
            DataColumnFilterOperator op = (DataColumnFilterOperator)((sender as MenuItem).Tag);
            SelectedOperator = op;
        }
        private static void OnIsOperandDropdownOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DataColumnFilterControl).OnIsOperandDropdownOpenChanged((bool)e.OldValue, (bool)e.NewValue);
        }
        #region OperatorSelectCommand
        private static void OperatorSelectCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as DataColumnFilterControl).OpenOperatorPopup();
        }
        private static void OperatorSelectCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        #endregion
        #region ClearFilter Command
        /// <summary>
        /// Clearing sets the operand to null, which is also why clearing is disabled while the
        /// operand is already null or empty.
        /// </summary>
        private static void FilterClearCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as DataColumnFilterControl).SelectedOperand = null;
        }
        /// <summary>
        /// Enabled only when an operand is present, e.g. "5" enables clearing, and null or "" does
        /// not.
        /// </summary>
        private static void FilterClearCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            DataColumnFilterControl control = sender as DataColumnFilterControl;
            e.CanExecute = !string.IsNullOrEmpty(control.SelectedOperand);
        }
        #endregion
    }
}
