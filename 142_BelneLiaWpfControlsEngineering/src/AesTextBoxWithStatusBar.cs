using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BelneLia.WpfControls.Engineering.Properties;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Editor for a variable's text that keeps the caret's one-based row and column in RowNumber
    /// and ColNumber for the template's status bar. Its right-click menu offers Copy, Cut and Paste
    /// plus one entry per DefVarList item. The template must supply PART_TextBoxControl as a
    /// TextBox.
    /// </summary>
    [TemplatePart(Name = "PART_STATUSBAR", Type = typeof(StatusBar))]
    [TemplatePart(Name = "PART_TextBoxControl", Type = typeof(TextBox))]
    public class AesTextBoxWithStatusBar : AesTextEdit
    {
        #region Fields

        /// <summary>
        /// The template's text box. Every handler and both menus act on this instance, so it is
        /// swapped in OnApplyTemplate whenever the template part changes.
        /// </summary>
        private TextBox _richTextBox;

        /// <summary>
        /// identifies the AesTextBoxWithStatusBar's dependency property <see cref="RowNumber"/>
        /// </summary>
        public static readonly DependencyProperty RowNumberProperty =
            DependencyProperty.Register("RowNumber", typeof(string), typeof(AesTextBoxWithStatusBar), new FrameworkPropertyMetadata("1"));

        /// <summary>
        /// identifies the AesTextBoxWithStatusBar's dependency property <see cref="ColNumber"/>
        /// </summary>
        public static readonly DependencyProperty ColNumberProperty =
            DependencyProperty.Register("ColNumber", typeof(string), typeof(AesTextBoxWithStatusBar), new FrameworkPropertyMetadata("1"));

        /// <summary>
        /// identifies the AesTextBoxWithStatusBar's dependency property <see cref="DefVarList"/>
        /// </summary>
        public static readonly DependencyProperty DefVarListProperty =
            DependencyProperty.Register("DefVarList", typeof(IEnumerable), typeof(AesTextBoxWithStatusBar), new FrameworkPropertyMetadata(null));

        /// <summary>
        /// identifies the AesTextBoxWithStatusBar's dependency property <see cref="HideStatusBar"/>
        /// </summary>
        public static readonly DependencyProperty HideStatusBarProperty =
            DependencyProperty.Register("HideStatusBar", typeof(bool), typeof(AesTextBoxWithStatusBar), new FrameworkPropertyMetadata(false));


        #endregion

        #region dependency property and properties

        static AesTextBoxWithStatusBar()
        {
            // Points the default style at this type so the theme template that provides both parts
            // is applied.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AesTextBoxWithStatusBar), new FrameworkPropertyMetadata(typeof(AesTextBoxWithStatusBar)));
        }

        /// <summary>
        /// Generates variable-to-value bindings. This method is invoked after the control template is mounted in the <see cref="AesVariableControlBase.OnApplyTemplate"/> method.
        /// Child classes may override this method if it is necessary to provide additional bindings between the <see cref="AesVariableControlBase.VariableProperty"/> and other dependency properties (dependency properties are populated by the
        /// borrowing of values from the CPF file). The <see cref="AesVariableControlBase.VariableProperty"/> can be considered as a template item source for the control, and the other dependency properties to bind to can be regarded as
        /// destinations that are automatically handled by the control for content population.
        /// </summary>
        /// <param name="items">The bining collection where new bindings are added. It cannot be null.</param>
        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            // Base bindings are kept, and the def var list is filled from the variable's
            // ValueOptions member.
            base.GenerateVariableToValueBindingItems(items);

            // Used to define the list of variables stored as def vars in the NGP.
            items.Add(new VariableToValueBindingItem(VariableProperty, DefVarListProperty, "ValueOptions"));
        }

        #region RowNumber

        /// <summary>
        /// Gets or sets the row number.
        /// </summary>
        /// <value>
        /// The row number.
        /// </value>
        public string RowNumber
        {
            get { return (string)GetValue(RowNumberProperty); }
            set { SetValue(RowNumberProperty, value); }
        }

        #endregion

        #region ColNumber

        /// <summary>
        /// Gets or sets the column number.
        /// </summary>
        /// <value>
        /// The column number.
        /// </value>
        public string ColNumber
        {
            get { return (string)GetValue(ColNumberProperty); }
            set { SetValue(ColNumberProperty, value); }
        }

        /// <summary>
        /// Gets or sets the def variable list.
        /// </summary>
        /// <value>
        /// The def variable list.
        /// </value>
        public IEnumerable DefVarList
        {
            get { return (IEnumerable)GetValue(DefVarListProperty); }
            set { SetValue(DefVarListProperty, value); }
        }

        #endregion

        #region HideStatusBar

        /// <summary>
        /// Gets or sets a value indicating whether the status bar should be hidden or not in the control.
        /// </summary>
        /// <value>
        /// true if the status bar is hidden; otherwise, false.
        /// </value>
        /// <remarks>Default value is false.</remarks>
        public bool HideStatusBar
        {
            get { return (bool)GetValue(HideStatusBarProperty); }
            set { SetValue(HideStatusBarProperty, value); }
        }

        #endregion

        #endregion

        #region overrides

        /// <summary>
        /// Called when the template is applied.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var _newRichTextControl = GetTemplateChild("PART_TextBoxControl") as TextBox;
            // Handlers are moved only when the part instance changes, so reapplying the same
            // template does not subscribe twice.
            if (_newRichTextControl != _richTextBox)
            {
                if (_richTextBox != null)
                {
                    // Unhooks the old text box so it no longer drives this control's row, column
                    // or menu.
                    _richTextBox.TextChanged -= RichTextBox_TextChanged;
                    _richTextBox.KeyUp -= RichTextBox_KeyUp;
                    _richTextBox.KeyDown -= RichTextBox_KeyDown;
                    _richTextBox.MouseDown -= richTextBox_MouseDown;
                    _richTextBox.MouseLeftButtonDown -= richTextBox_MouseLeftButtonDown;
                    _richTextBox.MouseLeftButtonUp -= richTextBox_MouseLeftButtonUp;
                    _richTextBox.PreviewMouseDown -= richTextBox_MouseDown;
                    _richTextBox.SelectionChanged -= RichTextBox_SelectionChanged;
                    _richTextBox.PreviewMouseRightButtonDown -= RichTextBox_MouseRightButtonDown;
                    _richTextBox.PreviewKeyDown -= RichTextBox_KeyDown;
                }

                _richTextBox = _newRichTextControl;

                // The new part is hooked without a null check, so the template has to provide it.
                _richTextBox.TextChanged += RichTextBox_TextChanged;
                _richTextBox.KeyUp += RichTextBox_KeyUp;
                _richTextBox.KeyDown += RichTextBox_KeyDown;
                _richTextBox.MouseDown += richTextBox_MouseDown;
                _richTextBox.MouseLeftButtonDown += richTextBox_MouseLeftButtonDown;
                _richTextBox.MouseLeftButtonUp += richTextBox_MouseLeftButtonUp;
                _richTextBox.GotKeyboardFocus += richTextBox_GotKeyboardFocus;
                _richTextBox.LostKeyboardFocus += richTextBox_LostKeyboardFocus;
                // MouseDown and PreviewMouseDown share a handler, as do KeyDown and
                // PreviewKeyDown. UpdateColRow only reads the caret, so repeated calls rewrite the
                // same values.
                _richTextBox.PreviewMouseDown += richTextBox_MouseDown;
                _richTextBox.SelectionChanged += RichTextBox_SelectionChanged;
                // Handled at the preview stage so the def var menu is assigned on button down,
                // before the text box opens its context menu on release.
                _richTextBox.PreviewMouseRightButtonDown += RichTextBox_MouseRightButtonDown;
                _richTextBox.PreviewKeyDown += RichTextBox_KeyDown;
            }
        }

        /// <summary>
        /// Handles the LostKeyboardFocus event of the richTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyboardFocusChangedEventArgs"/> instance containing the event data.</param>
        private void richTextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Commits the edited text to its source as focus leaves. It does nothing when Text is
            // not bound.
            var expressionBinding = _richTextBox.GetBindingExpression(TextBox.TextProperty);
            if (expressionBinding != null)
            {
                expressionBinding.UpdateSource();
            }
        }

        /// <summary>
        /// Handles the GotKeyboardFocus event of the richTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyboardFocusChangedEventArgs"/> instance containing the event data.</param>
        private void richTextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the MouseDown event of the richTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void richTextBox_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Down events can arrive before the caret has moved. The up and SelectionChanged
            // handlers recompute the position afterwards.
            UpdateColRow();
        }

        /// <summary>
        /// Handles the MouseLeftButtonDown event of the richTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void richTextBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the richTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void richTextBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the RichTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void RichTextBox_SelectionChanged(object sender, RoutedEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the TextChanged event of the RichTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TextChangedEventArgs"/> instance containing the event data.</param>
        private void RichTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the KeyDown event of the RichTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void RichTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the KeyUp event of the RichTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void RichTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateColRow();
        }

        /// <summary>
        /// Handles the MouseRightButtonDown event of the RichTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void RichTextBox_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            RichTextBox_DefVarsMenu();
        }

        /// <summary>
        /// Builds the default context menu.
        /// </summary>
        /// <param name="menu">The menu.</param>
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            // Retargets the base menu's undo and clipboard commands to the inner text box so they
            // act on its text and selection. Other items are left as they are, and a null menu is
            // ignored.
            base.BuildDefaultContextMenu(menu);

            if (menu != null)
            {
                foreach (Object item in menu.Items)
                {
                    if (item is MenuItem)
                    {
                        var mnu = item as MenuItem;
                        {
                            if (mnu.Command == ApplicationCommands.Undo)
                            {
                                mnu.CommandTarget = _richTextBox;
                            }
                            else if (mnu.Command == ApplicationCommands.Copy)
                            {
                                mnu.CommandTarget = _richTextBox;
                            }
                            else if (mnu.Command == ApplicationCommands.Paste)
                            {
                                mnu.CommandTarget = _richTextBox;
                            }
                            else if (mnu.Command == ApplicationCommands.Cut)
                            {
                                mnu.CommandTarget = _richTextBox;
                            }
                            else if (mnu.Command == ApplicationCommands.SelectAll)
                            {
                                mnu.CommandTarget = _richTextBox;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the MenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // OriginalSource is the clicked def var item. Its header is the name inserted at the
            // caret.
            string headerString = ((MenuItem)e.OriginalSource).Header.ToString();
            InsertText(headerString);
        }

        /// <summary>
        /// Builds the context menu with the clipboard commands and the def variables if it does not exist yet.
        /// </summary>
        private void RichTextBox_DefVarsMenu()
        {
            // The menu is built once per text box, so later changes to DefVarList are not
            // reflected. A new template part gets a fresh menu.
            if (_richTextBox.ContextMenu == null)
            {
                var menu = new ContextMenu();
                // Icons are read from the Images folder compiled into this assembly, addressed by
                // the assembly's full name.
                var uriString = string.Format("pack://application:,,,/{0};component/Images/", typeof(AesTextBoxWithStatusBar).Assembly.FullName);

                {
                    var menuItem = new MenuItem
                    {
                        Header = Properties.Resources.ContextMenuHeaderCopy,
                        Command = ApplicationCommands.Copy,
                        CommandTarget = _richTextBox
                    };
                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri(uriString + "Copy16.ico")) };
                    menu.Items.Add(menuItem);
                }

                {
                    var menuItem = new MenuItem
                    {
                        Header = Properties.Resources.ContextMenuHeaderCut,
                        Command = ApplicationCommands.Cut,
                        CommandTarget = _richTextBox
                    };
                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri(uriString + "Cut16.ico")) };
                    menu.Items.Add(menuItem);
                }

                {
                    var menuItem = new MenuItem
                    {
                        Header = Properties.Resources.ContextMenuHeaderPaste,
                        Command = ApplicationCommands.Paste,
                        CommandTarget = _richTextBox
                    };
                    menuItem.Icon = new Image { Source = new BitmapImage(new Uri(uriString + "Paste16.ico")) };
                    menu.Items.Add(menuItem);
                }

                // Without a list, only the clipboard items appear, and an empty list leaves a
                // trailing separator. Every item must be a string, because the loop casts each
                // one.
                if (DefVarList != null)
                {
                    menu.Items.Add(new Separator());
                    foreach (string current in DefVarList)
                    {
                        var menuItem = new MenuItem { Header = current };
                        menuItem.Click += MenuItem_Click;
                        menu.Items.Add(menuItem);
                    }
                }
                _richTextBox.ContextMenu = menu;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Inserts the text to the position of cursor in the _richTextBox.
        /// </summary>
        /// <param name="sInsertText">The insert text.</param>
        private void InsertText(string sInsertText)
        {
            // Nothing happens for empty text or before the template is applied.
            if (string.IsNullOrEmpty(sInsertText) || _richTextBox == null)
            {
                return;
            }
            // Replaces the selection, or inserts at the caret when nothing is selected.
            _richTextBox.SelectedText = sInsertText;
            // focus on richTextBox after inserting text
            Keyboard.Focus(_richTextBox);
        }

        /// <summary>
        /// Gets the line number of caret.
        /// </summary>
        /// <returns>The line number.</returns>
        private int LineNumberCalc()
        {
            if (_richTextBox == null)
            {
                return 0;
            }
            // The line index is zero-based, so adding 1 makes the first line read 1. The method
            // returns 0 before the template is applied.
            int charIndex = _richTextBox.SelectionStart;
            int lineNum = _richTextBox.GetLineIndexFromCharacterIndex(charIndex);
            return lineNum + 1;
        }

        /// <summary>
        /// Gets the col number of caret.
        /// </summary>
        /// <returns>The column number.</returns>
        private int ColumnNumberCalc()
        {
            if (_richTextBox == null)
            {
                return 0;
            }
            int charIndex = _richTextBox.SelectionStart;
            int lineNum = _richTextBox.GetLineIndexFromCharacterIndex(charIndex);
            // A negative line index means no layout is available yet, and the column is then
            // counted from the start of the text. Example: in "ab\ncd" with the caret at index 4,
            // the line is 1 and starts at 3, so the column is 4 - 3 + 1 = 2.
            int lineBegin = lineNum < 0 ? 0 : _richTextBox.GetCharacterIndexFromLineIndex(lineNum);
            return charIndex - lineBegin + 1;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Updates the col number and row number shown in the _richTextBox.
        /// </summary>
        public void UpdateColRow()
        {
            // While the bar is hidden, the values are not recomputed and keep their last state.
            if (!HideStatusBar)
            {
                ColNumber = ColumnNumberCalc().ToString();
                RowNumber = LineNumberCalc().ToString();
            }
        }

        private void SetEditorValue(object value, ExecutedRoutedEventArgs e)
        {
            // Clear and paste write the whole text here. Nothing happens when the template has no
            // such text box.
            var editor = Template.FindName("PART_TextBoxControl", this) as TextBox;
            if (editor != null)
            {
                if (value == null)
                {
                    editor.Text = null;
                }
                else
                {
                    editor.Text = value.ToString();
                }

                // Setting Text alone leaves the source unchanged until focus leaves. When the
                // inner binding exists, it is pushed first and this control's own Text binding
                // after it, so the value reaches the variable during the command.
                var expressionBinding = BindingOperations.GetBindingExpression(editor, TextProperty);
                if (expressionBinding != null)
                {
                    expressionBinding.UpdateSource();

                    var exp = BindingOperations.GetBindingExpression(this, TextProperty);
                    if (exp != null)
                    {
                        exp.UpdateSource();
                    }
                }
            }
        }

        /// <summary>
        /// Called when [clear].
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            // Clearing writes a null value through the same commit path as paste.
            SetEditorValue(null, e);
        }

        /// <summary>
        /// Called when [paste].
        /// </summary>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs" /> instance containing the event data.</param>
        protected override void OnPaste(ExecutedRoutedEventArgs e)
        {
            object value = null;
            var editor = Template.FindName("PART_TextBoxControl", this) as TextBox;
            if (editor != null)
            {
                // The caret position is read before the text is replaced, and it is used
                // afterwards to place the caret past the pasted text.
                var selStart = editor.SelectionStart;
                var clipboardText = ClipboardWrapper.GetText();

                // The full resulting text is built here and committed through SetEditorValue.
                // Example: "12345" with SelectionStart 1, SelectionLength 2 and "x" on the
                // clipboard gives "1x45", and the caret lands at 2.
                if (string.IsNullOrEmpty(editor.Text))
                {
                    value = clipboardText;
                }
                else if (editor.SelectionLength == 0)
                {
                    value = editor.Text.Insert(editor.SelectionStart, clipboardText);
                }
                else if (editor.SelectionLength > 0)
                {
                    value = editor.Text.Remove(selStart, editor.SelectionLength).Insert(selStart, clipboardText);
                }

                SetEditorValue(value, e);

                // With empty clipboard text, the caret stays where the text replacement put it.
                if (!string.IsNullOrEmpty(clipboardText))
                {
                    editor.SelectionStart = selStart + clipboardText.Length;
                }
            }
        }

        #endregion
    }
}
