/*
 * Modal window that asks for a grid name. A caller-supplied check is run on the trimmed text, and
 * the window closes with a true dialog result only when that check accepts it. The check returns
 * an error message, or null or empty for success. An error is shown in a message box and the
 * window stays open for another try.
 */
using BelneLia.Engineering.GridControls.Properties;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Engineering.GridControls.Panel
{
    public partial class GridNameDialog : Window
    {
        private readonly Func<string, string> _checkNewNameFunc;

        /// <summary>
        /// Gets new sheet name.
        /// </summary>
        public string NewGridName
        {
            get
            {
                // The text is trimmed, so leading and trailing whitespace never reaches the check
                // or the caller.
                return this.textboxName.Text.Trim();
            }

            set
            {
                this.textboxName.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets description label. If null or empty, don't change.
        /// </summary>
        public string DescriptionLabel { get; set; }

        public GridNameDialog(Func<string, string> checkNewNameFunc)
        {
            if (checkNewNameFunc == null)
            {
                throw new ArgumentNullException("checkNewNameFunc");
            }
            this._checkNewNameFunc = checkNewNameFunc;

            // Hooking Loaded lets DescriptionLabel and the initial selection be applied after the
            // caller has set properties following construction.
            this.Loaded += this.SheetNameDialog_Loaded;

            this.InitializeComponent();
        }

        private void SheetNameDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // Initialize description label
            if (!string.IsNullOrEmpty(this.DescriptionLabel))
            {
                this.theLabel.Content = this.DescriptionLabel;
            }

            // Start editing
            this.textboxName.SelectAll();
            this.textboxName.Focus();
        }

        private void textboxName_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Text made only of whitespace disables OK, since NewGridName trims before the empty
            // test.
            this.buttonOK.IsEnabled = !string.IsNullOrEmpty(this.NewGridName);
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            string errorMessage = _checkNewNameFunc.Invoke(this.NewGridName);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MessageBox.Show(this, errorMessage, BelneLia.Engineering.GridControls.Properties.Resources.GridNameDialog_InvalidName_Title);
            }
            else
            {
                // A true DialogResult makes ShowDialog return true, which the caller reads as the
                // name being accepted.
                this.DialogResult = true;
                this.Close();
            }
        }
    }
}
