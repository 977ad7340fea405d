using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;


namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Implements a basic MM description control.
    /// </summary>
    [TemplatePart(Name = "PART_editControl", Type = typeof(TextBox))]
    public class MMDescription : AesTextEdit
    {
        /// <summary>
        /// Indentifies the MaxLineLength dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxLineLengthProperty =
            DependencyProperty.Register("MaxLineLength", typeof(int?), typeof(MMDescription),
              new FrameworkPropertyMetadata(120));

        /// <summary>
        /// Backs up the text box control the automatic updates of the model.
        /// </summary>
        private TextBox _editor;


        /// <summary>
        /// Initializes static members of the MMDescription class.
        /// </summary>
        static MMDescription()
        {
            // Enter inserts a line break instead of being passed on, which the multi-line wrapping
            // below relies on.
            AcceptsReturnProperty.OverrideMetadata(
                typeof(MMDescription),
                new FrameworkPropertyMetadata(true));

            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(MMDescription),
                new FrameworkPropertyMetadata(typeof(MMDescription)));

            // Both scroll bars stay visible, so text is scrolled rather than clipped.
            HorizontalScrollBarVisibilityProperty.OverrideMetadata(
                typeof(MMDescription),
                new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));

            VerticalScrollBarVisibilityProperty.OverrideMetadata(
                typeof(MMDescription),
                new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));
        }

        /// <summary>
        /// Gets or sets the length of the maximum line.
        /// </summary>
        /// <value>The length of the maximum line.</value>
        public int? MaxLineLength
        {
            // A null or non-positive value turns wrapping off in Editor_TextChanged. The default
            // is 120.
            get { return (int?)GetValue(MaxLineLengthProperty); }
            set { SetValue(MaxLineLengthProperty, value); }
        }

        /// <summary>
        /// Called when [apply template].
        /// </summary>
        /// <value>None.</value>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Add control-specific event handlers
            this.Editor.TextChanged += Editor_TextChanged;
            // The template must supply PART_editControl as a TextBox, because these lines
            // dereference Editor without a null check.
            this.Editor.PreviewTextInput += Editor_PreviewTextInput;
        }

        /// <summary>
        /// Handle the PreviewTextInput event.  This event is fired before utf-16 input text
        /// is actually entered into the text box.  This handler is overriden not to enter
        /// utf-16 functions into the textbox
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <remarks>System.Windows.Input.TextCompositionEventArgs</remarks>
        private void Editor_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // we want to prevent users from entering input starting with '"' for MaskType Utf16
            if (Mask == AesMaskOption.Utf16 && !string.IsNullOrEmpty(e.Text) && e.Text[0] == '"')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ensures that no line of this TextBox goes above MaxLineLength.
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Arguments</param>
        private void Editor_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Wrapping runs only when the limit is positive.
            if (this.MaxLineLength != null && this.MaxLineLength > 0)
            {
                // _editor is filled by the Editor getter, which OnApplyTemplate calls before
                // subscribing.
                if (_editor != null)
                { // Get position of cursor within the text editor
                    // The caret is captured before Text is replaced, since assigning Text moves
                    // it.
                    int cursorPositionHome = _editor.CaretIndex;

                    bool isNewXmlError = false;
                    // Empty text yields no lines, so nothing is rewritten.
                    string[] lines = MMDescription.GetLinesFromTextBox(_editor.Text);
                    System.Collections.ObjectModel.Collection<string> newLines = new System.Collections.ObjectModel.Collection<string>();

                    for (int i = 0; i < lines.Length; i++)
                    {
                        bool isLastLine = false;

                        string newLine = lines[i];
                        string needToInputNewContantBeforeXmlError = null;

                        int lineLength = lines[i].Length;
                        // reduce by 1 if there is a new line ("\r") inside
                        if (lines[i].Contains("\r"))
                        {
                            lineLength--;
                        }

                        // If this line is too long.
                        if (lineLength > this.MaxLineLength)
                        {
                            // Set only when some line is cut, so Text is reassigned only on an
                            // actual change.
                            isNewXmlError = true;

                            // cut off the part beyond the maximum length
                            needToInputNewContantBeforeXmlError = newLine.Substring(this.MaxLineLength.Value, lineLength - this.MaxLineLength.Value);

                            // With a limit of 120, a 130-character line keeps its first 120
                            // characters plus '\n'. The last 10 characters are prepended to the
                            // next line, which is then checked in turn, so a long paragraph
                            // cascades down.
                            newLine = newLine.Substring(0, this.MaxLineLength.Value);

                            // add '\n' at the end of trimmed line
                            newLine = newLine + '\n';

                            // Not at the last line
                            if (i + 1 != lines.Length)
                            {
                                // We're adding another line because this one was too long.
                                lines[i + 1] = lines[i + 1].Insert(0, needToInputNewContantBeforeXmlError);
                                isLastLine = false;
                            }
                            else
                            {
                                // On the last line the overflow becomes a new final line and is
                                // not checked in this pass. Reassigning Text below raises
                                // TextChanged again, and that pass wraps it further.
                                isLastLine = true;
                            }
                        }

                        // if we are currently not processing the last line
                        else if (i != lines.Length - 1)
                        {
                            // Every line except the last gets its '\n' back, so joining restores
                            // the breaks without adding a trailing one.
                            newLine = newLine + '\n';
                        }

                        newLines.Add(newLine);

                        if (isLastLine && needToInputNewContantBeforeXmlError != null)
                        {
                            newLines.Add(needToInputNewContantBeforeXmlError);
                        }
                    }

                    // Text is reassigned only on change. Because the assignment re-raises
                    // TextChanged, the next pass finds no long line and the recursion stops.
                    if (isNewXmlError)
                    {
                        string newString = "";

                        foreach (string newString2 in newLines)
                        {
                            newString = newString + newString2; // The newLine contains the line break '\n'
                        }

                        int lineCountBeforeNewString = _editor.LineCount;
                        string oldString = _editor.Text;
                        // The rebuilt text uses '\n' only, so any "\r\n" pairs are normalized as
                        // well.
                        _editor.Text = newString;

                        int lineCountAfterNewString = _editor.LineCount;

                        // Breaks are moved, added or normalized, so the caret is placed by counting
                        // the non-break characters before it and keeping it ahead of the same
                        // following character.
                        _editor.Select(MMDescription.MapCaretIndex(oldString, cursorPositionHome, newString), 0);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a caret index in the old text to the matching index in the rewrapped text.
        /// </summary>
        /// <param name="oldText">The text before rewrapping.</param>
        /// <param name="oldIndex">The caret index in the old text.</param>
        /// <param name="newText">The rewrapped text.</param>
        /// <returns>The caret index in the new text.</returns>
        private static int MapCaretIndex(string oldText, int oldIndex, string newText)
        {
            if (oldText == null || oldIndex >= oldText.Length)
            {
                return newText.Length;
            }

            int contentBefore = 0;
            for (int i = 0; i < oldIndex; i++)
            {
                if (oldText[i] != '\r' && oldText[i] != '\n')
                {
                    contentBefore++;
                }
            }

            bool beforeContent = oldText[oldIndex] != '\r' && oldText[oldIndex] != '\n';
            int p = 0;
            int count = 0;
            while (p < newText.Length && count < contentBefore)
            {
                if (newText[p] != '\r' && newText[p] != '\n')
                {
                    count++;
                }

                p++;
            }

            if (beforeContent)
            {
                while (p < newText.Length && (newText[p] == '\r' || newText[p] == '\n'))
                {
                    p++;
                }
            }

            return p;
        }

        /// <summary>
        /// Gets the lines from text box.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns>String array of lines.</returns>
        public static string[] GetLinesFromTextBox(string text)
        {
            // Fix control defects always returning newline as "\r"
            // http://stackoverflow.com/questions/396745/wpf-textbox-newlines-lost?answertab=votes#tab-top
            if (!string.IsNullOrEmpty(text))
            {
                // "\r\n" is replaced first so the pair becomes one break instead of two; any lone
                // '\r' is replaced after. "a\r\nb\rc" splits into "a", "b", "c".
                text = text.Replace("\r\n", "\n").Replace('\r', '\n');

                // A trailing break yields a final empty element, which keeps that break when the
                // lines are rejoined.
                return text.Split('\n');
            }
            else
            {
                // Null or empty text yields no lines, not one empty line.
                return new string[0];
            }
        }


        /// <summary>
        /// Fires when the keyboard focus within this control changes.
        /// </summary>
        /// <param name="e">Event data.</param>
        /// <value>None.</value>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            // Commits when focus leaves the whole control, not when it moves between the control's
            // own parts.
            if (!IsKeyboardFocusWithin)
            {
                this.UpdateSource(); // Refresh the binding source, as if the control lost focus
            }

            base.OnIsKeyboardFocusWithinChanged(e);
        }

        /// <summary>
        /// Fires when the control lost focus.
        /// </summary>
        /// <param name="e">Event data.</param>
        /// <value>None.</value>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            // The source is updated before base processing, so the bound value is current for
            // later lost-focus handlers.
            this.UpdateSource(); // Refresh the binding source, as if the control lost focus
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Updates the source.
        /// </summary>
        private void UpdateSource()
        {
            if (this.Editor != null)
            {
                // The binding lives on the inner TextBox's Text. A missing binding is ignored.
                System.Windows.Data.BindingExpression expression = this.Editor.GetBindingExpression(TextBox.TextProperty);

                if (expression != null)
                {
                    expression.UpdateSource();
                }
            }
        }


        /// <summary>
        /// Builds the default context menu.
        /// </summary>
        /// <param name="menu">The default context menu.</param>
        protected override void BuildDefaultContextMenu(ContextMenu menu)
        {
            base.BuildDefaultContextMenu(menu);
            // Runs after base so the items added by base are included.
            this.CorrectCommandTarget(menu, this.Editor);
            return;
        }

        /// <summary>
        /// Gets or sets the editor.
        /// </summary>
        /// <value>The editor.</value>
        public TextBox Editor
        {
            get
            {
                // The editor is looked up once a template exists and then cached. Before the
                // template is applied, this returns null.
                if (_editor == null && this.Template != null)
                {
                    _editor = this.Template.FindName("PART_editControl", this) as TextBox;
                }

                return _editor;
            }
        }

        /// <summary>
        /// Handles the verification of whether the Clear command can be executed on this
        /// control.  Clearing is allowed only when the control is enabled, editable, bound
        /// to a variable and holds some text.
        /// </summary>
        /// <param name="e">Parameters describing the details of the Clear command.</param>
        protected override void OnCanClear(System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            if (!IsMMEnabled || IsReadOnly || Variable == null || string.IsNullOrEmpty(Text))
            {
                e.CanExecute = false;
            }
            else
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Handles the Clear command.
        /// </summary>
        /// <param name="e">Parameters describing details of the Clear command.</param>
        protected override void OnClear(System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Clearing pushes the value to the source at once instead of waiting for focus loss.
            // This is the control's own Text binding, not the inner editor's.
            this.Text = null;
            System.Windows.Data.BindingExpression expression = this.GetBindingExpression(AesTextEdit.TextProperty);

            if (expression != null)
            {
                expression.UpdateSource();
            }
        }
    }
}
