/*
 * Pairs a numeric up-down (updownNumber) with a free-text entry so a user can type either a whole
 * number or non-numeric text such as a cell reference. Typing in txtText decides whether the
 * up-down is enabled and copies the text into Text, which the TextProperty callback forwards to
 * rgCellRef. It also parses the text into Value, where anything non-numeric becomes 0. Changes
 * from the up-down flow back into Text as the number's string. The SuppressTextUpdates flag stops
 * those write-backs from overwriting what was typed while a text or focus handler is setting
 * Value.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.Controls  
{
    /// <summary>
    /// Interaction logic for ctlNumericUpDownCellRef.xaml
    /// </summary>
    public partial class ctlNumericUpDownCellRef : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Bindings write through this property, and its callback pushes the number into
        /// updownNumber. The default int.MinValue is not pushed, because WPF runs the callback only
        /// on a change.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value",
            typeof(int), typeof(ctlNumericUpDownCellRef),
            new FrameworkPropertyMetadata(int.MinValue, OnValuePropertyChanged));

        public event EventHandler ValueChanged;
        public event EventHandler TextChanged;

        public ctlNumericUpDownCellRef()
        {
            InitializeComponent();

            updownNumber.ValueChanged += new EventHandler(updownNumber_ValueChanged);
            this.txtText.LostFocus += new RoutedEventHandler(txtText_LostFocus);
        }

        /// <summary>
        /// Reads and writes updownNumber directly rather than GetValue/SetValue, so setting Value
        /// from code does not update ValueProperty. PropertyChanged is raised only when the number
        /// actually differs.
        /// </summary>
        public int Value
        {
            get
            {
                return updownNumber.Value;
            }

            set
            {
                if (value != updownNumber.Value)
                {
                    updownNumber.Value = value;
                    PropertyChanged.Raise(() => Value);
                }
            }
        }

        private static void OnValuePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlNumericUpDownCellRef numericupdownCellRef = source as ctlNumericUpDownCellRef;
            int newValInt = 0;
            // The value is converted through ToString and TryParse, so anything unparseable
            // becomes 0.
            if ((e.NewValue != null))
                int.TryParse(e.NewValue.ToString(), out newValInt);
            numericupdownCellRef.updownNumber.Value = newValInt;
        }

        public string Text
        {
            set
            {
                // While SuppressTextUpdates is set, any differing write is dropped. The flag is
                // then left untouched, because the code that raised it clears it.
                if (String.Compare(value, this.Text) != 0)
                {
                    if (SuppressTextUpdates == true)
                        return;
                    SuppressTextUpdates = true;
                    // Storing into TextProperty runs OnTextPropertyChanged, which copies the
                    // string into rgCellRef.
                    this.SetValue(TextProperty, value);
                    PropertyChanged.Raise(() => Text);
                    SuppressTextUpdates = false;
                }
            }
            get
            {
                return (string)this.GetValue(TextProperty);
            }
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text",
            typeof(string), typeof(ctlNumericUpDownCellRef),
            new FrameworkPropertyMetadata(string.Empty, OnTextPropertyChanged));

        private static void OnTextPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlNumericUpDownCellRef numericupdownCellRef = source as ctlNumericUpDownCellRef;
            string newText = string.Empty;
            if ((e.NewValue != null))
                newText = e.NewValue.ToString();
            numericupdownCellRef.rgCellRef.Text = newText;
        }

        private bool SuppressTextUpdates
        {
            get;
            set;
        }

        private bool SuppressValueUpdates
        {
            get;
            set;
        }

        public bool TextIsCellRef
        {
            get
            {
                return rgCellRef.TextIsCellRef;
            }
        }

        public int Minimum
        {
            get
            {
                return updownNumber.Minimum;
            }
            set
            {
                updownNumber.Minimum = value;
            }
        }

        public int Maximum
        {
            get
            {
                return updownNumber.Maximum;
            }
            set
            {
                updownNumber.Maximum = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Mirrors every number change into Text. If a text handler set the number,
        /// SuppressTextUpdates is on and this write is dropped.
        /// </summary>
        private void updownNumber_ValueChanged(object sender, EventArgs e)
        {
            this.SuppressValueUpdates = true;
            this.Text = updownNumber.Value.ToString();
            if (ValueChanged != null)
                ValueChanged(this, e);
            this.SuppressValueUpdates = false;
        }

        private void txtText_LostFocus(object sender, RoutedEventArgs e)
        {
            //if text box is empty, then reset Value to zero;
            if (this.Text.Length == 0)
            {
                this.SuppressTextUpdates = true;
                this.Value = 0;
                this.SuppressTextUpdates = false;
                return;
            }

            // A disabled up-down means the text is not a plain integer, so it is left as typed.
            if (updownNumber.IsEnabled == false)
                return;

            this.SuppressValueUpdates = true;
            // Normalises numeric text to the up-down's form. For example, "007" was parsed to 7 on
            // typing and is rewritten as "7" here.
            this.Text = this.Value.ToString();
            this.SuppressValueUpdates = false;
        }

        private void txtText_TextChanged(object sender, TextChangedEventArgs e)
        {
            int number = 0;
            // Only text that int.TryParse accepts enables the up-down. Text such as "A1" disables
            // it, which also turns off the arrow-key stepping and the focus-loss normalisation.
            if (!String.IsNullOrEmpty(txtText.Text) && int.TryParse(txtText.Text, out number)) 
            {
                updownNumber.IsEnabled = true;
            }
            else
            {
                updownNumber.IsEnabled = false;
            }

            this.Text = txtText.Text;
            // The flag keeps the Value write below from pushing "0" back over non-numeric text.
            // For example, typing "A1" gives Value 0 while Text stays "A1".
            this.SuppressTextUpdates = true;
            int val = 0;
            int.TryParse(this.Text, out val);
            this.Value = val;
            if (TextChanged != null)
                TextChanged(this, new EventArgs());
            this.SuppressTextUpdates = false;
        }

        private void txtText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (updownNumber.IsEnabled == false)
                return;

            // Steps by one only inside Minimum..Maximum. At a bound the key is not marked handled,
            // so it passes on to the text box.
            if (e.Key == Key.Up)
            {
                if (this.Value < this.Maximum)
                {
                    this.Value++;
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Down)
            {
                if (this.Value > this.Minimum)
                {
                    this.Value--;
                    e.Handled = true;
                }
            }
        }
    }
}
