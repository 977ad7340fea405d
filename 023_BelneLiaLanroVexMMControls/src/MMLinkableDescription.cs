using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.WpfControls.Engineering;
using System.Drawing.Text;
using System.Linq;


namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Implements a basic MM description control.
    /// </summary>
    [TemplatePart(Name = "PART_editControl", Type = typeof(MMRichTextBox))]
    public class MMLinkableDescription : AesTextEdit
    {
        /// <summary>
        /// Indentifies the MaxLineLength dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxLineLengthProperty =
            DependencyProperty.Register("MaxLineLength", typeof(int?), typeof(MMLinkableDescription),
              new FrameworkPropertyMetadata(120));

        /// <summary>
        /// Identifies the Command dependency property.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(MMLinkableDescription), new PropertyMetadata(null));

        /// <summary>
        /// Backs up the context menu for triggering linkinf for error
        /// </summary>
        ContextMenu _contextMenu;

        /// <summary>
        /// Backs up the text box control the automatic updates of the model.
        /// </summary>
        private MMRichTextBox _editor;

        /// <summary>
        /// Initializes static members of the MMLinkableDescription class.
        /// </summary>
        static MMLinkableDescription()
        {
            // Enter inserts a line break, which the wrapping below relies on.
            AcceptsReturnProperty.OverrideMetadata(
                typeof(MMLinkableDescription),
                new FrameworkPropertyMetadata(true));

            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(MMLinkableDescription),
                new FrameworkPropertyMetadata(typeof(MMLinkableDescription)));

            HorizontalScrollBarVisibilityProperty.OverrideMetadata(
                typeof(MMLinkableDescription),
                new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));

            VerticalScrollBarVisibilityProperty.OverrideMetadata(
                typeof(MMLinkableDescription),
                new FrameworkPropertyMetadata(ScrollBarVisibility.Visible));
        }

        /// <summary>
        /// Gets or sets the length of the maximum line.
        /// </summary>
        /// <value>The length of the maximum line.</value>
        public int? MaxLineLength
        {
            // A null or non-positive value turns wrapping off. The default is 120.
            get { return (int?)GetValue(MaxLineLengthProperty); }
            set { SetValue(MaxLineLengthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Command for when hyperlink is hit.
        /// </summary>
        /// <value>The Command hwne hittling hteh hyperlink.</value>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Called when [apply template].
        /// </summary>
        /// <value>None.</value>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Without an MMRichTextBox named PART_editControl, the editor gets no menu, no
            // wrapping and no font choice.
            if (this.Editor != null)
            {
                // The menu is built once per template application and assigned directly to the
                // inner editor.
                _contextMenu = new ContextMenu();
                this.BuildDefaultContextMenu(_contextMenu);
                this.Editor.ContextMenu = _contextMenu;

                // Add control-specific event handlers
                this.Editor.TextChanged += Editor_TextChanged;

                // Hack to use a monospaced font for the error output wrapping
                InstalledFontCollection fonts = new InstalledFontCollection();

                // The installed fonts are checked so that only a font present on the machine is
                // chosen. Consolas is preferred, then Lucida Console; if neither is installed, the
                // styled font is kept.
                System.Drawing.FontFamily font = fonts.Families.FirstOrDefault(family => family.Name == "Consolas");

                if (font != null)
                {
                    this.Editor.FontFamily = new FontFamily("Consolas");
                }
                else
                {
                    font = fonts.Families.FirstOrDefault(family => family.Name == "Lucida Console");

                    if (font != null)
                    {
                        this.Editor.FontFamily = new FontFamily("Lucida Console");
                    }
                }
            }
        }

        // Ensure that it never rises above this width.

        /// <summary>
        /// Generic handler for text change on this edit control.
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Arguments</param>
        /// <value>None.</value>
        private void Editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.MaxLineLength != null && this.MaxLineLength > 0)
            {
                // Text must also be non-null before the lines are split.
                if (_editor != null && _editor.Text != null)
                {
                    bool isNewXmlError = false;
                    string[] lines = MMDescription.GetLinesFromTextBox(_editor.Text);
                    System.Collections.ObjectModel.Collection<string> newLines = new System.Collections.ObjectModel.Collection<string>();

                    for (int i = 0; i < lines.Length; i++)
                    {

                        bool isLastLine = false;

                        string newLine = lines[i];
                        string needToInputNewContantBeforeContent = null;

                        // Lines containing "<ErrorObjects" are exempt from the length check below
                        // and are kept whole however long they are.
                        int lineLength = lines[i].Length;
                        // reduce by 1 if there is a new line ("\r") inside
                        if (lines[i].Contains("\r"))
                        {
                            lineLength--;
                        }

                        // If this line is too long.
                        if (lineLength > this.MaxLineLength && !newLine.Contains("<ErrorObjects"))
                        {
                            isNewXmlError = true;

                            // cut off the part beyond the maximum length
                            needToInputNewContantBeforeContent = newLine.Substring(this.MaxLineLength.Value, lineLength - this.MaxLineLength.Value);

                            // With a limit of 120, a 130-character line keeps 120 characters plus
                            // '\n'. The last 10 characters move to the start of the next line,
                            // which is checked next.
                            newLine = newLine.Substring(0, this.MaxLineLength.Value);

                            // add '\n' at the end of trimmed line
                            newLine = newLine + '\n';

                            // Not at the last line
                            if (i + 1 != lines.Length)
                            {
                                // We're adding another line because this one was too long.
                                lines[i + 1] = lines[i + 1].Insert(0, needToInputNewContantBeforeContent);
                                isLastLine = false;
                            }
                            else
                            {
                                // The overflow on the last line is not rechecked in this pass.
                                // Reassigning Text raises TextChanged again, and that pass wraps
                                // it.
                                isLastLine = true;
                            }
                        }

                        // if we are currently not processing the last line
                        else if (i != lines.Length - 1)
                        {
                            newLine = newLine + '\n';
                        }

                        newLines.Add(newLine);

                        if (isLastLine && needToInputNewContantBeforeContent != null)
                        {
                            newLines.Add(needToInputNewContantBeforeContent);
                        }
                    }

                    if (isNewXmlError)
                    {
                        string newString = "";

                        foreach (string newString2 in newLines)
                        {
                            newString = newString + newString2; // The newLine contains the line break '\n'
                        }

                        // This assignment re-raises TextChanged. The next pass finds no long line
                        // and stops.
                        _editor.Text = newString;
                    }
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
            // Command targets are corrected before Undo is disabled, so the whole menu points at
            // the inner editor.
            this.CorrectCommandTarget(menu, this.Editor);

            // Disable undo command in context menu
            foreach (var item in menu.Items)
            {
                // Only the first Undo item is disabled; the method returns as soon as it is found.
                if (item is MenuItem)
                {
                    MenuItem m = item as MenuItem;
                    if (m.Command == ApplicationCommands.Undo)
                    {
                        // Only the menu item is disabled here.
                        m.IsEnabled = false;
                        return;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Gets or sets the editor.
        /// </summary>
        /// <value>The editor.</value>
        public MMRichTextBox Editor
        {
            get
            {
                // Looked up once a template exists and then cached. Before the template is
                // applied, this returns null.
                if (_editor == null && this.Template != null)
                {
                    _editor = this.Template.FindName("PART_editControl", this) as MMRichTextBox;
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
            this.Text = null;
            System.Windows.Data.BindingExpression expression = this.GetBindingExpression(AesTextEdit.TextProperty);

            if (expression != null)
            {
                expression.UpdateSource();
            }
        }
    }
}
