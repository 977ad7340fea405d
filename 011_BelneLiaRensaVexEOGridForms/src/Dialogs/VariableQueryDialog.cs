/*
 * A WPF dialog that builds a text query by adding one condition at a time at the caret of
 * textBoxQuery. SelectedType picks the condition kind: 0 compares a field with a value, 1 emits
 * IsModified(field), 2 emits InObjective(function). Choosing a field sets the operator list and
 * decides which of three value editors is shown. CanAddCondition enables the command, AddCondition
 * formats the text, and AppendQueryString splices it in. The keyword buttons feed
 * AppendQueryString directly, and OK or Cancel closes the dialog with a DialogResult. State lives
 * in dependency properties, and the two commands are bound once per class in the static
 * constructor.
 */
namespace BelneLia.RensaVex.EOGridForms.Dialogs
{
    using BelneLia.RensaVex.EOGridForms.Data;
    using BelneLia.RensaVex.Localization;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for VariableQueryDialog.xaml
    /// </summary>
    public partial class VariableQueryDialog : Window
    {
        /// <summary>
        /// Operators for fields that are not int or double; comboBoxVariable_SelectionChanged
        /// switches between this list and the numeric one.
        /// </summary>
        private static readonly string[] AllOperators = new string[]
        {
            "=", "<>"
        };

        /// <summary>
        /// Full comparison set, offered only when the field's DataType is exactly int or double, so
        /// a float or decimal field gets only "=" and "&lt;&gt;".
        /// </summary>
        private static readonly string[] AllOperatorsForNumeric = new string[]
        {
            "=", "<>", "<", "<=", ">", ">="
        };

        /// <summary>
        /// Read by CanAddCondition and AddCondition: 0 is a field comparison, 1 is IsModified, 2 is
        /// InObjective, and any other value leaves adding disabled.
        /// </summary>
        public static readonly DependencyProperty SelectedTypeProperty =
            DependencyProperty.Register("SelectedType", typeof(int), typeof(VariableQueryDialog));

        /// <summary>
        /// AppendQueryString splits textBoxQuery.Text at the caret but compares the caret with this
        /// value's length, so the splice relies on both holding the same text.
        /// </summary>
        public static readonly DependencyProperty QueryStringProperty =
            DependencyProperty.Register("QueryString", typeof(string), typeof(VariableQueryDialog));

        public static readonly DependencyProperty CanMatchWithModifiedProperty =
            DependencyProperty.Register("CanMatchWithModified", typeof(bool), typeof(VariableQueryDialog));

        public static readonly DependencyProperty CanMatchInObjectiveFunctionProperty =
            DependencyProperty.Register("CanMatchInObjectiveFunction", typeof(bool), typeof(VariableQueryDialog));

        public static readonly DependencyProperty SelectedFieldProperty =
            DependencyProperty.Register("SelectedField", typeof(QueryableFieldItem), typeof(VariableQueryDialog));

        /// <summary>
        /// Defaults to "=", the first entry of both operator lists; it is reset to the list's first
        /// entry each time a field is chosen.
        /// </summary>
        public static readonly DependencyProperty SelectedQueryOperatorProperty =
            DependencyProperty.Register("SelectedQueryOperator", typeof(string), typeof(VariableQueryDialog), new FrameworkPropertyMetadata("="));

        /// <summary>
        /// Defaults to true; AddCondition writes it as TRUE or FALSE by upper-casing
        /// bool.ToString().
        /// </summary>
        public static readonly DependencyProperty SelectedQueryRightBoolProperty =
            DependencyProperty.Register("SelectedQueryRightBool", typeof(bool), typeof(VariableQueryDialog), new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty SelectedQueryRightTextProperty =
            DependencyProperty.Register("SelectedQueryRightText", typeof(string), typeof(VariableQueryDialog));

        /// <summary>
        /// Item picked from the selected field's ItemsSource; it is set to that source's first item
        /// after a field change, and AddCondition inserts it through its ToString.
        /// </summary>
        public static readonly DependencyProperty SelectedQueryRightItemProperty =
            DependencyProperty.Register("SelectedQueryRightItem", typeof(object), typeof(VariableQueryDialog));

        public static readonly DependencyProperty SelectedObjectiveFunctionProperty =
            DependencyProperty.Register("SelectedObjectiveFunction", typeof(string), typeof(VariableQueryDialog));

        public static readonly DependencyProperty SelectedModifiedFieldProperty =
            DependencyProperty.Register("SelectedModifiedField", typeof(QueryableFieldItem), typeof(VariableQueryDialog));

        /// <summary>
        /// Each new value runs OnFieldsPropertyChanged, which rebuilds ModifiableFields.
        /// </summary>
        public static readonly DependencyProperty FieldsProperty =
            DependencyProperty.Register("Fields", typeof(IEnumerable<QueryableFieldItem>), typeof(VariableQueryDialog), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnFieldsPropertyChanged)));

        /// <summary>
        /// Read-only registration, so only the dialog's private setter can replace the operator
        /// list; outside code reads it through QueryOperatorsProperty.
        /// </summary>
        private static readonly DependencyPropertyKey QueryOperatorsPropertyKey =
            DependencyProperty.RegisterReadOnly("QueryOperators", typeof(IEnumerable<string>), typeof(VariableQueryDialog), new FrameworkPropertyMetadata());

        public static readonly DependencyProperty QueryOperatorsProperty =
            QueryOperatorsPropertyKey.DependencyProperty;

        /// <summary>
        /// Holds the CanModify subset of Fields, recomputed in OnFieldsChanged.
        /// </summary>
        public static readonly DependencyPropertyKey ModifiableFieldsPropertyKey =
            DependencyProperty.RegisterReadOnly("ModifiableFields", typeof(IEnumerable<QueryableFieldItem>), typeof(VariableQueryDialog), new PropertyMetadata());

        public static readonly DependencyProperty ModifiableFieldsProperty =
            ModifiableFieldsPropertyKey.DependencyProperty;

        /// <summary>
        /// Display text comes from the localized resources; handlers are attached in the static
        /// constructor.
        /// </summary>
        public static readonly RoutedUICommand AddConditionCommand = new RoutedUICommand(GridFormResources.VariableQueryDialog_Button_AddCondition, "AddConditionCommand", typeof(VariableQueryDialog));
        public static readonly RoutedUICommand ClearCommand = new RoutedUICommand(GridFormResources.VariableQueryDialog_Button_Clear, "ClearCommand", typeof(VariableQueryDialog));

        /// <summary>
        /// Counts Loaded events, because a window can raise Loaded more than once and only the
        /// first should move the caret.
        /// </summary>
        private int _loadedTimes;

        public VariableQueryDialog()
        {
            this.InitializeComponent();
            this.Loaded += VariableQueryDialog_Loaded;
        }

        private void VariableQueryDialog_Loaded(object sender, RoutedEventArgs e)
        {
            _loadedTimes++;

            // Moving the caret past any preset text makes the first AppendQueryString take its
            // at-end branch and add a new line, rather than splicing at position 0.
            if (_loadedTimes == 1 && !string.IsNullOrEmpty(textBoxQuery.Text))
            {
                textBoxQuery.SelectionStart = textBoxQuery.Text.Length;
            }
        }

        static VariableQueryDialog()
        {
            // Class-level bindings apply to every instance; the static handlers cast the sender
            // back to the dialog.
            CommandManager.RegisterClassCommandBinding(typeof(VariableQueryDialog), new CommandBinding(AddConditionCommand, AddConditionCommand_Executed, AddConditionCommand_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(VariableQueryDialog), new CommandBinding(ClearCommand, ClearCommand_Executed, ClearCommand_CanExecute));
        }

        public int SelectedType
        {
            get { return (int)GetValue(SelectedTypeProperty); }
            set { SetValue(SelectedTypeProperty, value); }
        }

        public string QueryString
        {
            get { return (string)GetValue(QueryStringProperty); }
            set { SetValue(QueryStringProperty, value); }
        }

        public bool CanMatchWithModified
        {
            get { return (bool)GetValue(CanMatchWithModifiedProperty); }
            set { SetValue(CanMatchWithModifiedProperty, value); }
        }

        public bool CanMatchInObjectiveFunction
        {
            get { return (bool)GetValue(CanMatchInObjectiveFunctionProperty); }
            set { SetValue(CanMatchInObjectiveFunctionProperty, value); }
        }

        public QueryableFieldItem SelectedField
        {
            get { return (QueryableFieldItem)GetValue(SelectedFieldProperty); }
            set { SetValue(SelectedFieldProperty, value); }
        }

        public string SelectedQueryOperator
        {
            get { return (string)GetValue(SelectedQueryOperatorProperty); }
            set { SetValue(SelectedQueryOperatorProperty, value); }
        }

        public bool SelectedQueryRightBool
        {
            get { return (bool)GetValue(SelectedQueryRightBoolProperty); }
            set { SetValue(SelectedQueryRightBoolProperty, value); }
        }

        public string SelectedQueryRightText
        {
            get { return (string)GetValue(SelectedQueryRightTextProperty); }
            set { SetValue(SelectedQueryRightTextProperty, value); }
        }

        public object SelectedQueryRightItem
        {
            get { return GetValue(SelectedQueryRightItemProperty); }
            set { SetValue(SelectedQueryRightItemProperty, value); }
        }

        public QueryableFieldItem SelectedModifiedField
        {
            get { return (QueryableFieldItem)GetValue(SelectedModifiedFieldProperty); }
            set { SetValue(SelectedModifiedFieldProperty, value); }
        }

        public string SelectedObjectiveFunction
        {
            get { return (string)GetValue(SelectedObjectiveFunctionProperty); }
            set { SetValue(SelectedObjectiveFunctionProperty, value); }
        }

        public IEnumerable<QueryableFieldItem> Fields
        {
            get { return (IEnumerable<QueryableFieldItem>)GetValue(FieldsProperty); }
            set { SetValue(FieldsProperty, value); }
        }

        public IEnumerable<string> QueryOperators
        {
            get { return (IEnumerable<string>)GetValue(QueryOperatorsProperty); }
            private set { SetValue(QueryOperatorsPropertyKey, value); }
        }

        public IEnumerable<QueryableFieldItem> ModifiableFields
        {
            get { return (IEnumerable<QueryableFieldItem>)GetValue(ModifiableFieldsProperty); }
            private set { SetValue(ModifiableFieldsPropertyKey, value); }
        }

        /// <summary>
        /// Fixed true/false choices, built as a new array on each read.
        /// </summary>
        public IEnumerable<bool> BooleanValues
        {
            get { return new bool[] { true, false }; }
        }

        /// <summary>
        /// ModifiableFields becomes a deferred LINQ query, so CanModify is checked again on each
        /// enumeration rather than captured once; null Fields gives null.
        /// </summary>
        protected virtual void OnFieldsChanged(IEnumerable<QueryableFieldItem> oldValue, IEnumerable<QueryableFieldItem> newValue)
        {
            if (newValue == null)
            {
                this.ModifiableFields = null;
                return;
            }
            else
            {
                this.ModifiableFields = from x in newValue
                                        where x.CanModify
                                        select x;
            }
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Ends the dialog with a true result; the built text stays in QueryString for the
            // caller.
            this.DialogResult = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void buttonConditionAnd_Click(object sender, RoutedEventArgs e)
        {
            // The keyword buttons below use the same caret-based splice as full conditions.
            this.AppendQueryString("AND");
        }

        private void buttonConditionOr_Click(object sender, RoutedEventArgs e)
        {
            this.AppendQueryString("OR");
        }

        private void buttonConditionNot_Click(object sender, RoutedEventArgs e)
        {
            this.AppendQueryString("NOT");
        }

        private void buttonConditionLeftBracket_Click(object sender, RoutedEventArgs e)
        {
            this.AppendQueryString("(");
        }

        private void buttonConditionRightBracket_Click(object sender, RoutedEventArgs e)
        {
            this.AppendQueryString(")");
        }

        /// <summary>
        /// Tests the field in the same order as CanAddCondition and AddCondition: bool first, then
        /// a non-null ItemsSource, then free text. For example, a double field with no ItemsSource
        /// gets six operators and the text box.
        /// </summary>
        private void comboBoxVariable_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.SelectedField != null)
            {
                if (this.SelectedField.DataType == typeof(int) || this.SelectedField.DataType == typeof(double))
                {
                    this.QueryOperators = AllOperatorsForNumeric;
                }
                else
                {
                    this.QueryOperators = AllOperators;
                }

                // Keeps the operator valid for the new list; switching from a double field set to
                // "<" over to a string field falls back to "=".
                this.SelectedQueryOperator = this.QueryOperators.FirstOrDefault();

                if (this.SelectedField.DataType == typeof(bool))
                {
                    this.comboBoxOperatorRightBool.Visibility = Visibility.Visible;
                    this.comboBoxOperatorRightItem.Visibility = Visibility.Collapsed;
                    this.textBoxRightText.Visibility = Visibility.Collapsed;

                }
                else if (this.SelectedField.ItemsSource != null)
                {
                    this.comboBoxOperatorRightBool.Visibility = Visibility.Collapsed;
                    this.comboBoxOperatorRightItem.Visibility = Visibility.Visible;
                    this.textBoxRightText.Visibility = Visibility.Collapsed;

                }
                else
                {
                    this.comboBoxOperatorRightBool.Visibility = Visibility.Collapsed;
                    this.comboBoxOperatorRightItem.Visibility = Visibility.Collapsed;
                    this.textBoxRightText.Visibility = Visibility.Visible;
                }

                // Queued at Loaded priority, which is below data binding and render, so it runs
                // after those pending updates; the lambda reads SelectedField again when it runs.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.SelectedField.ItemsSource != null)
                    {
                        this.SelectedQueryRightItem = this.SelectedField.ItemsSource.Cast<object>().FirstOrDefault();
                    }
                }), System.Windows.Threading.DispatcherPriority.Loaded);
            }
        }

        /// <summary>
        /// Mirrors AddCondition's branches, so the command is enabled only when AddCondition would
        /// produce text.
        /// </summary>
        private bool CanAddCondition()
        {
            if (this.SelectedType == 0 && this.SelectedField != null && !string.IsNullOrWhiteSpace(this.SelectedQueryOperator))
            {
                if (this.SelectedField.DataType == typeof(bool))
                {
                    // Checks the combo box selection because SelectedQueryRightBool is a
                    // non-nullable bool and always holds a value.
                    return comboBoxOperatorRightBool.SelectedItem != null;
                }
                else if (this.SelectedField.ItemsSource != null)
                {
                    return this.SelectedQueryRightItem != null;
                }
                else
                {
                    // Whitespace-only text counts as empty; text values are later inserted as
                    // typed, without quoting.
                    return !string.IsNullOrWhiteSpace(this.SelectedQueryRightText);
                }
            }
            else if (this.SelectedType == 1)
            {
                return this.SelectedModifiedField != null;
            }
            else if (this.SelectedType == 2)
            {
                return !string.IsNullOrWhiteSpace(this.SelectedObjectiveFunction);
            }
            return false;
        }

        /// <summary>
        /// Produces "EngineName operator value", "IsModified(EngineName)" or
        /// "InObjective(function)". Example: a bool field with EngineName X, operator "&lt;&gt;"
        /// and value false gives "X &lt;&gt; FALSE".
        /// </summary>
        private void AddCondition()
        {
            string queryCondition = string.Empty;

            if (this.SelectedType == 0 && this.SelectedField != null && !string.IsNullOrWhiteSpace(this.SelectedQueryOperator))
            {
                if (this.SelectedField.DataType == typeof(bool))
                {
                    queryCondition = string.Format("{0} {1} {2}", this.SelectedField.EngineName, this.SelectedQueryOperator, this.SelectedQueryRightBool.ToString().ToUpper());
                }
                else if (this.SelectedField.ItemsSource != null)
                {
                    queryCondition = string.Format("{0} {1} {2}", this.SelectedField.EngineName, this.SelectedQueryOperator, this.SelectedQueryRightItem);
                }
                else
                {
                    queryCondition = string.Format("{0} {1} {2}", this.SelectedField.EngineName, this.SelectedQueryOperator, this.SelectedQueryRightText);
                }
            }
            else if (this.SelectedType == 1)
            {
                queryCondition = string.Format("IsModified({0})", this.SelectedModifiedField.EngineName);
            }
            else if (this.SelectedType == 2)
            {
                queryCondition = string.Format("InObjective({0})", this.SelectedObjectiveFunction);
            }

            // The text is empty only when no branch applied, and then the query is left unchanged.
            if (!string.IsNullOrWhiteSpace(queryCondition))
            {
                this.AppendQueryString(queryCondition);
            }
        }

        /// <summary>
        /// Replaces the selection in textBoxQuery with text, in one of three ways.
        /// </summary>
        private void AppendQueryString(string text)
        {
            int selectionStart = this.textBoxQuery.SelectionStart;
            int selectionEnd = this.textBoxQuery.SelectionStart + this.textBoxQuery.SelectionLength;
            string headQueryString = this.textBoxQuery.Text.Substring(0, selectionStart);
            string tailQueryString = this.textBoxQuery.Text.Substring(selectionEnd);

            // If the query is empty or whitespace-only, text replaces it whole and the head and
            // tail are dropped.
            if (string.IsNullOrWhiteSpace(this.QueryString))
            {
                this.QueryString = text;
                this.textBoxQuery.SelectionStart = this.QueryString.Length;
            }
            else
            {
                // Caret at the end: Trim strips the head on both sides, then text is added on a
                // new CRLF line.
                if (selectionStart == this.QueryString.Length)
                {
                    this.QueryString = headQueryString.Trim() + "\r\n" + text;
                    this.textBoxQuery.SelectionStart = this.QueryString.Length;
                }
                else
                {
                    // Mid-text: text is padded with single spaces and the caret lands after the
                    // trailing pad. Example: "A = 1 B" with the caret at 5 and text "AND" gives "A
                    // = 1 AND  B" with the caret at 10.
                    this.QueryString = headQueryString + " " + text + " " + tailQueryString;
                    this.textBoxQuery.SelectionStart = this.QueryString.Length - tailQueryString.Length;
                }
            }
        }

        /// <summary>
        /// Forwards the static change callback to the protected virtual OnFieldsChanged, so
        /// subclasses can override the reaction.
        /// </summary>
        private static void OnFieldsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as VariableQueryDialog).OnFieldsChanged((IEnumerable<QueryableFieldItem>)e.OldValue, (IEnumerable<QueryableFieldItem>)e.NewValue);
        }

        private static void AddConditionCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as VariableQueryDialog).AddCondition();
        }

        /// <summary>
        /// WPF queries this again on input and focus changes, which keeps any control bound to the
        /// command enabled or disabled to match the current selections.
        /// </summary>
        private static void AddConditionCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            VariableQueryDialog dialog = sender as VariableQueryDialog;
            e.CanExecute = dialog.CanAddCondition();
        }

        private static void ClearCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            (sender as VariableQueryDialog).QueryString = string.Empty;
        }

        private static void ClearCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            VariableQueryDialog dialog = sender as VariableQueryDialog;
            // Whitespace-only text still counts as non-empty here, so Clear stays enabled for it.
            e.CanExecute = !string.IsNullOrEmpty(dialog.QueryString);
        }

        /// <summary>
        /// Chooses which button Enter activates: buttonAddCondition while focus moves into one of
        /// the listed condition-editing controls, buttonOK anywhere else.
        /// </summary>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);

            FrameworkElement element = e.NewFocus as FrameworkElement;
            if (element == this.textBoxRightText || element == this.comboBoxModifiedAttr || element == this.textBoxObjFunc
                || element == this.comboBoxVariable || element == this.comboBoxOperator)
            {
                this.buttonAddCondition.IsDefault = true;
                this.buttonOK.IsDefault = false;
            }
            else
            {
                this.buttonAddCondition.IsDefault = false;
                this.buttonOK.IsDefault = true;
            }
        }
    }
}
