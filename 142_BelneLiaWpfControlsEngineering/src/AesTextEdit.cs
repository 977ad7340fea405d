/*
 * Provides a WPF text-editing control whose Text is bound to a property of the variable object
 * held by the base class, with the editing done by a template part. Most dependency properties
 * reuse TextBox's through AddOwner. The selection properties read and write the visible inner
 * element of the editor part, which is either a masked editor or a plain TextBox. Selection values
 * set before the template exists are cached in fields and applied again in OnApplyTemplate. Clear
 * and Paste put a whole value into the editor, start edit mode if needed and end it on a later
 * dispatcher callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows;
using Infragistics.Windows.Editors;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// The template has to supply an AesXamValueEdit named PART_editControl; when it is missing,
    /// Editor returns null and the selection members and SetEditorValue do nothing.
    /// </summary>
    [TemplatePart(Name = "PART_editControl", Type = typeof(AesXamValueEdit))]
    public class AesTextEdit : AesVariableControlBase
    {
        /// <summary>
        /// Last values given to the selection setters, kept so OnApplyTemplate can apply them once
        /// the template exists; 0, 0 and null mean there is nothing to apply.
        /// </summary>
        private int _selectionLength;
        private int _selectionStart;
        private string _selectedText;
        /// <summary>
        /// Filled lazily by Editor and never cleared, so a later template change keeps the first
        /// editor found.
        /// </summary>
        private AesXamValueEdit _editor;      
        
        public static readonly DependencyProperty TextProperty;
        public static readonly DependencyProperty ValueTypeProperty;
        public static readonly DependencyProperty AcceptsReturnProperty;
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty;
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty;
        public static readonly DependencyProperty MaxLengthProperty;
        public static readonly DependencyProperty MaxLinesProperty;
        public static readonly DependencyProperty TextAlignmentProperty;
        public static readonly DependencyProperty TextWrappingProperty;
        public static readonly DependencyProperty DisplayedCaseProperty;
        public static readonly DependencyProperty MaskProperty;
        public static readonly DependencyProperty IsInScrollAreaProperty;
        public static readonly DependencyProperty VariableDataMemberProperty;
        public static readonly DependencyProperty CharacterCasingProperty;

        static AesTextEdit()
        {
            // AddOwner reuses TextBox's property identifiers, so these keep TextBox's names and
            // default metadata unless metadata is passed.
            TextProperty = TextBox.TextProperty.AddOwner(typeof(AesTextEdit));
            ValueTypeProperty = DependencyProperty.Register("ValueType", typeof(Type), typeof(AesTextEdit), new FrameworkPropertyMetadata(typeof(string)));
            AcceptsReturnProperty = TextBoxBase.AcceptsReturnProperty.AddOwner(typeof(AesTextEdit));
            // Both scrollbars default to Hidden for this control.
            HorizontalScrollBarVisibilityProperty = TextBoxBase.HorizontalScrollBarVisibilityProperty.AddOwner(typeof(AesTextEdit), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));
            VerticalScrollBarVisibilityProperty = TextBoxBase.VerticalScrollBarVisibilityProperty.AddOwner(typeof(AesTextEdit), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));
            MaxLengthProperty = TextBox.MaxLengthProperty.AddOwner(typeof(AesTextEdit));
            MaxLinesProperty = TextBox.MaxLinesProperty.AddOwner(typeof(AesTextEdit), new FrameworkPropertyMetadata(TextBox.MaxLinesProperty.DefaultMetadata.DefaultValue));
            TextAlignmentProperty = TextBox.TextAlignmentProperty.AddOwner(typeof(AesTextEdit));
            TextWrappingProperty = TextBox.TextWrappingProperty.AddOwner(typeof(AesTextEdit));
            DisplayedCaseProperty = DependencyProperty.Register("DisplayedCase", typeof(AesDisplayedCase), typeof(AesTextEdit), new FrameworkPropertyMetadata(AesDisplayedCase.None));
            MaskProperty = DependencyProperty.Register("Mask", typeof(AesMaskOption), typeof(AesTextEdit), new FrameworkPropertyMetadata(AesMaskOption.None));
            IsInScrollAreaProperty = DependencyProperty.Register("IsInScrollArea", typeof(bool), typeof(AesTextEdit), new UIPropertyMetadata(false));
            VariableDataMemberProperty = DependencyProperty.Register("VariableDataMember", typeof(string), typeof(AesTextEdit));
            CharacterCasingProperty = TextBox.CharacterCasingProperty.AddOwner(typeof(AesTextEdit), new FrameworkPropertyMetadata(TextBox.CharacterCasingProperty.DefaultMetadata.DefaultValue));

            // Makes WPF look up the default style keyed by AesTextEdit.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(AesTextEdit), new FrameworkPropertyMetadata(typeof(AesTextEdit)));
            // Sets the default of this base-class property to false for this control type.
            ShouldBindIsEnabledToIsReadOnlyProperty.OverrideMetadata(typeof(AesTextEdit), new FrameworkPropertyMetadata(false));
        }  
        
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Type ValueType
        {
            get { return (Type)GetValue(ValueTypeProperty); }
            set { SetValue(ValueTypeProperty, value); }
        }

        public bool AcceptsReturn
        {
            get { return (bool)GetValue(AcceptsReturnProperty); }
            set { SetValue(AcceptsReturnProperty, value); }
        }

        public ScrollBarVisibility HorizontalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); }
            set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
        }

        public ScrollBarVisibility VerticalScrollBarVisibility
        {
            get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); }
            set { SetValue(VerticalScrollBarVisibilityProperty, value); }
        }

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        public AesDisplayedCase DisplayedCase
        {
            get { return (AesDisplayedCase)GetValue(DisplayedCaseProperty); }
            set { SetValue(DisplayedCaseProperty, value); }
        }

        public int MaxLines
        {
            get { return (int)GetValue(MaxLinesProperty); }
            set { SetValue(MaxLinesProperty, value); }
        }

        public TextAlignment TextAlignment
        {
            get { return (TextAlignment)GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }

        public TextWrapping TextWrapping
        {
            get { return (TextWrapping)GetValue(TextWrappingProperty); }
            set { SetValue(TextWrappingProperty, value); }
        }

        public AesMaskOption Mask
        {
            get { return (AesMaskOption)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public bool IsInScrollArea
        {
            get { return (bool)GetValue(IsInScrollAreaProperty); }
            set { SetValue(IsInScrollAreaProperty, value); }
        }

        public string VariableDataMember
        {
            get { return (string)GetValue(VariableDataMemberProperty); }
            set { SetValue(VariableDataMemberProperty, value); }
        }

        public CharacterCasing CharacterCasing
        {
            get { return (CharacterCasing)GetValue(CharacterCasingProperty); }
            set { SetValue(CharacterCasingProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionLength
        {
            // Reads the live inner control each time rather than the cached field, so it gives 0
            // before the template is applied or when no inner element is visible.
            get { return (int?)GetSelectedValue("SelectionLength") ?? 0; }
            set
            {
                // The cache is written first, so the value survives even when SetSelectedValue
                // cannot apply it yet; applying it also starts edit mode.
                _selectionLength = value;
                SetSelectedValue("SelectionLength", value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionStart
        {
            get { return (int?)GetSelectedValue("SelectionStart") ?? 0; }
            set
            {
                _selectionStart = value;
                SetSelectedValue("SelectionStart", value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedText
        {
            // Gives an empty string, never null, when no inner element can answer.
            get { return (string)GetSelectedValue("SelectedText") ?? string.Empty; }
            set
            {
                _selectedText = value;
                SetSelectedValue("SelectedText", value);
            }
        }

        protected override void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            // A null list makes the method return without calling the base, so no items are added
            // at all.
            if (items == null)
                return;
            base.GenerateVariableToValueBindingItems(items);
            // Text follows the variable member named by VariableDataMember, or its Value member
            // when that is null or empty; for example, "Setpoint" binds Text to the variable's
            // Setpoint. The PropertyChanged trigger pushes each change of Text at once instead of
            // on focus loss.
            items.Add(new VariableToValueBindingItem(VariableProperty, TextProperty, string.IsNullOrEmpty(this.VariableDataMember) ? "Value" : this.VariableDataMember) { Trigger = UpdateSourceTrigger.PropertyChanged });
            // The three state flags are only read from same-named members of the variable, never
            // written back.
            items.Add(new VariableToValueBindingItem(VariableProperty, AesControlBase.IsReadOnlyProperty, AesControlBase.IsReadOnlyProperty.Name) { Mode = BindingMode.OneWay });
            items.Add(new VariableToValueBindingItem(VariableProperty, AesControlBase.IsCalculatedProperty, AesControlBase.IsCalculatedProperty.Name) { Mode = BindingMode.OneWay });
            items.Add(new VariableToValueBindingItem(VariableProperty, AesControlBase.IsEnteredProperty, AesControlBase.IsEnteredProperty.Name) { Mode = BindingMode.OneWay });
        }

        protected override void OnCanClear(CanExecuteRoutedEventArgs e)
        {
            // Clear is offered only when all four conditions hold; for example, a read-only
            // variable or one with no entered value disables it.
            if (IsMMEnabled && !IsReadOnly && IsEntered && Variable != null)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        protected override void OnClear(ExecutedRoutedEventArgs e)
        {
            // Clearing means writing null through the same path that Paste uses.
            SetEditorValue(null, e);
        }

        private void SetEditorValue(object value, ExecutedRoutedEventArgs e)
        {
            // Searches the template by name on every call instead of using the cached Editor; when
            // the part is absent, nothing happens and e stays unhandled.
            if (Template.FindName("PART_editControl", this) is AesXamValueEdit editor)
            {
                // The value is set before edit mode is entered.
                editor.Value = value;
                // Recorded before any change so the method only ends an edit session that it
                // opened itself.
                var isAlreadyEditing = editor.IsInEditMode;
                if (!isAlreadyEditing)
                {
                    editor.StartEditMode();
                }
                else
                {
                    // An editor that is already editing only gets focus back and stays in edit
                    // mode, so the user can keep typing.
                    editor.Focus();
                }
                if (e != null)
                {
                    // Marks the routed command as handled so it is not processed further along the
                    // route.
                    e.Handled = true;
                }
                // EndEditMode(true, false) is queued with BeginInvoke, so it runs after the
                // current command handler returns rather than inside the StartEditMode call.
                if (!isAlreadyEditing)
                {
                    // Needed to force a data change
                    Dispatcher.BeginInvoke(new Action<bool, bool>(editor.EndEditMode), true, false);
                }
            }
        }

        protected override void OnPaste(ExecutedRoutedEventArgs e)
        {
            // Paste replaces the whole editor value with the clipboard text instead of inserting
            // it at the caret.
            SetEditorValue(ClipboardWrapper.GetText(), e);
        }

        public AesXamValueEdit Editor
        {
            get
            {
                // Returns null until a template is applied; the first successful lookup is cached.
                if (_editor == null && this.Template != null)
                {
                    _editor = Template.FindName("PART_editControl", this) as AesXamValueEdit;
                }
                return _editor;
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Start and length are applied together whenever any cached selection value differs
            // from its default, length before start.
            if (_selectionLength != 0 || _selectionStart != 0 || _selectedText != null)
            {
                SetSelectedValue("SelectionLength", _selectionLength);
                SetSelectedValue("SelectionStart", _selectionStart);
            }
            // SelectedText is applied last, so it acts on the selection just restored.
            if (_selectedText != null)
            {
                SetSelectedValue("SelectedText", _selectedText);
            }
            // Ends any edit mode the editor is in with the arguments true, false, including the
            // edit mode that the replay above opens through SetSelectedValue.
            if (Editor != null && Editor.IsInEditMode)
            {
                Editor.EndEditMode(true, false);
            }
        }

        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            base.BuildDefaultContextMenu(menu);
            // The base fills the menu first, then the menu and the inner editor are passed to
            // CorrectCommandTarget.
            this.CorrectCommandTarget(menu, this.Editor);
        }

        /// <summary>
        /// Prefers the masked editor when it exists and is visible, and otherwise falls back to the
        /// TextBox named PART_TextBox. It returns null when no editor exists, when neither element
        /// is visible or when the key is not one of the three names, and the property getters turn
        /// null into their defaults.
        /// </summary>
        private object GetSelectedValue(string key)
        {
            if (Editor == null)
            {
                return null;
            }

            // Descendants are looked up by name on each call, so the result reflects which element
            // the template currently shows.
            var mastedEditor = Utilities.GetDescendantFromName(Editor, "PART_XamMaskedEditor") as XamMaskedEditor;
            if (mastedEditor != null && mastedEditor.Visibility == Visibility.Visible)
            {
                if (string.Compare(key, "SelectedText", StringComparison.Ordinal) == 0)
                {
                    return mastedEditor.SelectedText;
                }

                if (string.Compare(key, "SelectionStart", StringComparison.Ordinal) == 0)
                {
                    return mastedEditor.SelectionStart;
                }

                if (string.Compare(key, "SelectionLength", StringComparison.Ordinal) == 0)
                {
                    return mastedEditor.SelectionLength;
                }

            }
            else
            {
                var editor = Utilities.GetDescendantFromName(Editor, "PART_TextBox") as TextBox;
                if (editor != null && editor.Visibility == Visibility.Visible)
                {
                    if (string.Compare(key, "SelectedText", StringComparison.Ordinal) == 0)
                    {
                        return editor.SelectedText;
                    }

                    if (string.Compare(key, "SelectionStart", StringComparison.Ordinal) == 0)
                    {
                        return editor.SelectionStart;
                    }

                    if (string.Compare(key, "SelectionLength", StringComparison.Ordinal) == 0)
                    {
                        return editor.SelectionLength;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Has side effects beyond the selection: it starts edit mode on the outer editor and
        /// focuses the inner element, even when the key matches nothing. The value must be an int
        /// for SelectionStart and SelectionLength and a string for SelectedText, or the cast
        /// throws.
        /// </summary>
        private void SetSelectedValue(string key, object value)
        {
            if (Editor == null)
            {
                return;
            }
            if (!Editor.IsInEditMode)
            {
                Editor.StartEditMode();
            }

            var mastedEditor = Utilities.GetDescendantFromName(Editor, "PART_XamMaskedEditor") as XamMaskedEditor;
            if (mastedEditor != null && mastedEditor.Visibility == Visibility.Visible)
            {
                // The masked editor needs its own edit mode before its selection can be set.
                if (!mastedEditor.IsInEditMode)
                {
                    mastedEditor.StartEditMode();
                }
                // While the masked editor's Text is null the value is not applied; only the cached
                // field in the property setter keeps it.
                if (mastedEditor.Text != null)
                {
                    if (string.Compare(key, "SelectedText", StringComparison.Ordinal) == 0)
                    {
                        mastedEditor.SelectedText = (string)value;
                    }
                    else if (string.Compare(key, "SelectionStart", StringComparison.Ordinal) == 0)
                    {
                        mastedEditor.SelectionStart = (int)value;
                    }
                    else if (string.Compare(key, "SelectionLength", StringComparison.Ordinal) == 0)
                    {
                        mastedEditor.SelectionLength = (int)value;
                    }
                }

                // Focus comes after the selection is set in the masked branch, while the TextBox
                // branch below focuses first.
                if (!mastedEditor.IsFocusWithin)
                {
                    mastedEditor.Focus();
                }
            }
            else
            {
                var editor = Utilities.GetDescendantFromName(Editor, "PART_TextBox") as TextBox;
                if (editor != null && editor.Visibility == Visibility.Visible)
                {
                    // Focus comes first here, so the selection is set on a focused TextBox.
                    if (!editor.IsFocused)
                    {
                        editor.Focus();
                    }

                    // A null Text skips the update, the same rule the masked branch uses.
                    if (editor.Text != null)
                    {
                        if (string.Compare(key, "SelectedText", StringComparison.Ordinal) == 0)
                        {
                            editor.SelectedText = (string)value;
                        }
                        else if (string.Compare(key, "SelectionStart", StringComparison.Ordinal) == 0)
                        {
                            editor.SelectionStart = (int)value;
                        }
                        else if (string.Compare(key, "SelectionLength", StringComparison.Ordinal) == 0)
                        {
                            editor.SelectionLength = (int)value;
                        }
                    }
                }
            }
        }
    }
}
