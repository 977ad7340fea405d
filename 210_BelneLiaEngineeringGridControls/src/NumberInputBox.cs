using System;
using System.Globalization;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.Engineering.GridControls.Properties;

namespace BelneLia.Engineering.GridControls
{
    /// <summary>
    /// Numeric input box is number text box control which support entering 
    /// the number with or without the decimal point and limit user input to be either numbers only or number with a decimal.
    /// </summary>
    [TemplatePart(Name = PART_TextBox, Type = typeof(TextBox))]
    public class NumberInputBox : Control
    {
        #region Constants
        private const string PART_TextBox = "PART_TextBox";
        #endregion // Constants

        #region Define the PartName
        private TextBox _templatedTextBox;

        static NumberInputBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumberInputBox), new FrameworkPropertyMetadata(typeof(NumberInputBox)));
        }

        #endregion // Define the PartName

        #region Fields

        /// <summary>
        /// Captured once when the type is first used; later culture changes do not update it.
        /// </summary>
        private static readonly string SystemDecimalSymbol = GetSystemDecimalSymbol();

        /// <summary>
        /// Dependency property.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(NumberInputBox));
        /// <summary>
        /// Dependency property.
        /// </summary>
        public static readonly DependencyProperty SupportsDecimalProperty =
            DependencyProperty.Register("SupportsDecimal", typeof(bool), typeof(NumberInputBox), new UIPropertyMetadata(false));

        /// <summary>
        /// Dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayTextConverterProperty =
            DependencyProperty.Register("DisplayTextConverter", typeof(IValueConverter), typeof(NumberInputBox), new UIPropertyMetadata(null, OnDisplayTextConverterPropertyChanged));

        /// <summary>
        /// Guards against reentry, since the message box shown on invalid input can move focus and
        /// raise LostKeyboardFocus again.
        /// </summary>
        private bool _isUpdatingTextProperty;

        #endregion // Fields

        
        #region Properties

        #region DisplayText

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        #endregion // DisplayText

        #region SupportsDecimal

        /// <summary>
        /// Mainly to support limit user input to be either numbers only or number with a decimal.
        /// </summary>
        public bool SupportsDecimal
        {
            get { return (bool)GetValue(SupportsDecimalProperty); }
            set { SetValue(SupportsDecimalProperty, value); }
        }

        #endregion // SupportsDecimal
        /// <summary>
        /// Gets or sets the value converter for converting the original data value to DisplayText or converting DisplayText to the real value.
        /// </summary>
        public IValueConverter DisplayTextConverter
        {
            get { return (IValueConverter)GetValue(DisplayTextConverterProperty); }
            set { SetValue(DisplayTextConverterProperty, value); }
        }

        #endregion // Properties

        #region Override method

        /// <summary>
        /// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            _templatedTextBox = GetTemplateChild(PART_TextBox) as TextBox;
            if (_templatedTextBox != null)
            {
                _templatedTextBox.LostKeyboardFocus += _templatedTextBox_LostKeyboardFocus;
                _templatedTextBox.PreviewKeyDown += _templatedTextBox_PreviewKeyDown;
                _templatedTextBox.PreviewTextInput += _templatedTextBox_PreviewTextInput;
                _templatedTextBox.PreviewDragOver += _templatedTextBox_PreviewDragOver;
                _templatedTextBox.PreviewDrop += _templatedTextBox_PreviewDrop;
                _templatedTextBox.Loaded += _templatedTextBox_Loaded;
                _templatedTextBox.Unloaded += _templatedTextBox_Unloaded;
                // Binding is set up after handlers are attached so the template text box shows the
                // current Text right away.
                UpdateDisplayTextBinding();
            }

            base.OnApplyTemplate();
        }

        #endregion // Override method

        #region Methods

        #region Public Methods
        /// <summary>
        /// Check if the input data is valid and Set the Text property.
        /// </summary>
        /// <param name="silently">If silently is true, then no error message tooltip will be popup when invalid data input.</param>
        public void UpdateTextProperty(bool silently)
        {
            if (_isUpdatingTextProperty)
            {
                return;
            }
            _isUpdatingTextProperty = true;
            try
            {
                bool isValidNumber = true;
                // Empty or whitespace text counts as valid and is passed on, so clearing the box
                // clears the value.
                if (!string.IsNullOrWhiteSpace(_templatedTextBox.Text) && !IsNumber(_templatedTextBox.Text, SupportsDecimal))
                {
                    if (!silently)
                    {
                        MessageBox.Show(Properties.Resources.NumberInputBox_InvalidDialogMessage, Properties.Resources.NumberInputBox_InvalidDialogTitle);
                    }
                    // On invalid input Text keeps its previous value while the text box keeps the
                    // typed text.
                    isValidNumber = false;
                }

                if (isValidNumber)
                {
                    if (DisplayTextConverter == null)
                    {
                        Text = _templatedTextBox.Text;
                    }
                    else
                    {
                        CultureInfo cultureInfo = null;
                        // The control's Language is preferred so the conversion follows the
                        // culture the text is shown in.
                        if (this.Language != null)
                        {
                            cultureInfo = this.Language.GetEquivalentCulture(); // try convertback in local culture
                        }
                        else
                        {
                            cultureInfo = Thread.CurrentThread.CurrentCulture;
                        }
                        // The converter turns displayed text back to the stored value; whatever it
                        // returns is stored as a string.
                        Object result = DisplayTextConverter.ConvertBack(_templatedTextBox.Text, DataRow.StringType, null, cultureInfo);
                        // convert the DisplayText back to underlying data value.
                        if (result == null)
                        {
                            Text = null;
                        }
                        else if (result is string)
                        {
                            Text = result as string;
                        }
                        else
                        {
                            Text = result.ToString();
                        }
                    }
                }
                return;
            }
            finally
            {
                _isUpdatingTextProperty = false;
            }
        }
        #endregion // Public Methods

        #region private methods process the number input

        /// <summary>
        /// Update the Text property when lose the keyboard focus.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The raw event data and arguments.
        /// </param>
        private void _templatedTextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            UpdateTextProperty(false);
        }

        /// <summary>
        /// Preview the text input.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="T:System.Windows.Input.TextCompositionEventArgs"/> instance containing the event data.
        /// </param>
        private void _templatedTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            //allow text for exponential input:
            //e.g
            // 5.23E+4
            // 5E-5
            if (string.Equals(e.Text, "E", StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            if (string.Equals(e.Text, "+", StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            if (string.Equals(e.Text, "-", StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }
            if (SupportsDecimal)
            {
                // The decimal separator is let through although it does not parse alone, e.g.
                // typing "," in a culture using comma.
                if (e.Text != SystemDecimalSymbol)
                {
                    double doubleParser = 0;
                    // Each typed chunk must parse on its own, so digits pass and letters other
                    // than E are blocked.
                    if (!double.TryParse(e.Text, out doubleParser))
                    {
                        e.Handled = true;
                        return;
                    }
                }             
            }
            else
            {
                int intParser = 0;
                if (!int.TryParse(e.Text, out intParser))
                {
                    e.Handled = true;

                }
            }
        }


        /// <summary>
        /// Handles the PreviewKeyDown event of the _templatedTextBox control. For support "." key in Japanses locale.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The <see cref="T:System.Windows.Input.KeyEventArgs"/> instance containing the event data.
        /// </param>
        private void _templatedTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Where the decimal separator is a comma, the numeric keypad decimal key is turned
            // into a typed "," so it still enters the separator.
            if (e.Key == Key.Decimal && SystemDecimalSymbol == ",")
            {
                _templatedTextBox.RaiseEvent(new TextCompositionEventArgs(e.Device, new TextComposition(InputManager.Current, _templatedTextBox, ","))
                {
                    RoutedEvent = TextInputEvent
                });
                e.Handled = true;
            }
        }

        private void _templatedTextBox_PreviewDragOver(object sender, DragEventArgs e)
        {
            string candidateText = GetDraggingString(e.Data);
            // Only dragged text that parses as a whole number, or decimal if allowed, shows a copy
            // effect.
            if (!string.IsNullOrEmpty(candidateText) && IsNumber(candidateText, SupportsDecimal))
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        private void _templatedTextBox_PreviewDrop(object sender, DragEventArgs e)
        {
            string candidateText = GetDraggingString(e.Data);
            if (!string.IsNullOrEmpty(candidateText) && IsNumber(candidateText, SupportsDecimal))
            {
                // Valid text is left to the text box's own drop handling; anything else is
                // swallowed.
                return;
            }
            e.Handled = true;
        }
        private void _templatedTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // The paste check is attached while loaded and removed on unload so the command
            // handler does not outlive the visual.
            CommandManager.AddPreviewCanExecuteHandler(_templatedTextBox, _templatedTextBox_CanExecute);
        }

        private void _templatedTextBox_Unloaded(object sender, RoutedEventArgs e)
        {
            CommandManager.RemovePreviewCanExecuteHandler(_templatedTextBox, _templatedTextBox_CanExecute);
        }

        private void _templatedTextBox_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Only Paste is filtered; other commands keep their normal handling.
            if (e.Command != ApplicationCommands.Paste)
                return;
            string text = GetClipboardText();

            // Paste is disabled unless the whole clipboard text is a valid number.
            e.CanExecute = !string.IsNullOrWhiteSpace(text) && IsNumber(text, SupportsDecimal);
            e.Handled = true;
        }
        #endregion // private methods

        #region static helper methods

        private void UpdateDisplayTextBinding()
        {
            if (_templatedTextBox != null)
            {
                // One-way, so typing never writes Text directly; Text changes only through
                // UpdateTextProperty.
                Binding displayTextBinding = new Binding
                {
                    Source = this,
                    Path = new PropertyPath(TextProperty),
                    Converter = this.DisplayTextConverter,
                    Mode = BindingMode.OneWay
                };
                _templatedTextBox.SetBinding(TextBox.TextProperty, displayTextBinding);
            }
        }

        private static bool IsNumber(string text, bool supportsDecimal)
        {
            if (supportsDecimal)
            {
                Double doubleTryParser;
                // Parses with the current culture, matching the decimal symbol read once at
                // startup.
                return Double.TryParse(text, out doubleTryParser);
            }
            Int32 intTryParser;
            return Int32.TryParse(text, out intTryParser);
        }

        private static string GetClipboardText()
        {
            string clipboardText = null;
            // The clipboard read is tried at most twice, yielding the thread between tries; after
            // a second failure null is returned.
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    // add try-catch because of the exception thrown by Clipboard...
                    clipboardText = Clipboard.GetText();
                }
                catch
                {
                    if (i < 2)
                    {
                        Thread.Sleep(0);
                        continue;
                    }
                }
                break;
            }

            return clipboardText;
        }

        private static string GetDraggingString(IDataObject dataObject)
        {
            if (dataObject != null)
            {
                string text = null;
                if (dataObject.GetDataPresent(DataFormats.UnicodeText))
                {
                    text = dataObject.GetData(DataFormats.UnicodeText) as string;
                }
                if (text == null && dataObject.GetDataPresent(DataFormats.Text))
                {
                    text = dataObject.GetData(DataFormats.Text) as string;
                }
                if (!string.IsNullOrWhiteSpace(text))
                {
                    // try to parse smoothly by ignoring TAB (\t) + "junk string"
                    int tabIndex = text.IndexOf('\t');
                    // Only text after the first tab is dropped, e.g. "12.5\tabc" gives "12.5"; a
                    // leading tab leaves the text unchanged.
                    if (tabIndex > 0)
                    {
                        text = text.Substring(0, tabIndex);
                    }

                    // In firefox the data of DataFormats.UnicodeText / DataFormats.Text ends with NewLine
                    // try to parse smoothly by ignoring it
                    int lineSeperatorIndex = text.IndexOf(Environment.NewLine);
                    // A trailing new line is cut the same way, so "42" plus a new line gives "42".
                    if (lineSeperatorIndex > 0)
                    {
                        text = text.Substring(0, lineSeperatorIndex);
                    }

                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        return text;
                    }
                }
            }

            return null;
        }

        private static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 in the current culture and strips the digits, e.g. "0.1" gives "." and
            // "0,1" gives ",".
            return (0.1).ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        private static void OnDisplayTextConverterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberInputBox thisControl = d as NumberInputBox;
            // Rebuilds the text box binding so the new converter is used for display.
            thisControl.UpdateDisplayTextBinding();
        }

        #endregion // static helper methods

        #endregion
    }
}
