/*
 * A modal prompt for one name. The caller supplies the label, a starting value and an optional
 * length limit. On load the text is selected, and OK is enabled only while the entry is not blank
 * and, when a limit exists, its trimmed length fits within it. After OK the caller reads the
 * trimmed NewName.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ModelLibrary
{
    public partial class EnterNewNameWindow : Window
    {
        private long? _maxLength = null;

        /// <summary>
        /// Reports Int32.MaxValue when no limit was passed, so callers always get a number.
        /// </summary>
        public long MaxLength
        {
            get
            {
                if (_maxLength.HasValue)
                {
                    return _maxLength.Value;
                }
                else
                {
                    return Int32.MaxValue;
                }
            }
        }

        public string NewName
        {
            get
            {
                return this.textBoxNewName.Text.Trim();
            }
        }

        public EnterNewNameWindow(string labelName, string defaultName, long? maxLength = null)
        {
            InitializeComponent();
            this.theLabel.Content = labelName;
            this.textBoxNewName.Text = defaultName;
            this.Loaded += new RoutedEventHandler(EnterNewNameWindow_Loaded);
            _maxLength = maxLength;
        }

        private void EnterNewNameWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.textBoxNewName.SelectAll();
            this.textBoxNewName.Focus();
        }

        /// <summary>
        /// Example with a limit of 5: "  abc  " trims to length 3 and enables OK, while "abcdef"
        /// disables it. An all-space entry disables OK in both branches.
        /// </summary>
        private void textBoxNewName_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_maxLength.HasValue)
            {
                this.buttonOK.IsEnabled = !string.IsNullOrWhiteSpace(this.textBoxNewName.Text) && this.textBoxNewName.Text.Trim().Length <= _maxLength.Value;
            }
            else
            {
                this.buttonOK.IsEnabled = !string.IsNullOrWhiteSpace(this.textBoxNewName.Text);
            }
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// Closes without setting DialogResult, so the caller does not see the dialog as accepted.
        /// </summary>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
   }
}
