/*
 * Dialog that asks whether to print every designator or only the current one, reporting the choice
 * through PrintAll once ShowDialog returns true.
 */
using System.Windows;

namespace BelneLia.EDR.Modules.Defmats.Views
{
	/// <summary>
	/// Interaction logic for frmPrint.xaml
	/// </summary>
	public partial class frmPrint : Window
	{

        public frmPrint()
		{
            this.InitializeComponent();
        }

        public bool PrintAll { get; set; }
  
        /// <summary>
        /// Print the specified designators.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void Print_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            // IsChecked is a nullable bool; the caller reads PrintAll only after the dialog
            // returns true.
            this.PrintAll = (bool)this.rbPrintAll.IsChecked;
            this.Close();
        }

        /// <summary>
        /// Print cancel click.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event information.</param>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
    }
}
