/*
 * A WPF dialog that focuses its text box on load and, when OK is clicked, copies the typed text
 * into Address and closes.
 */
using System.Windows;

namespace BelneLia.EDR.Spreadsheet
{
    public partial class UnitCellDialog : Window
    {
        public UnitCellDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Remains null unless OK is clicked, so closing the window any other way leaves it unset.
        /// </summary>
        public string Address { get; private set; }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Address = this.txtAds.Text;
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtAds.Focus();
        }
    }
}
