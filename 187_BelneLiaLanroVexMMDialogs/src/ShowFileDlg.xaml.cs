/*
 * Code-behind of a plain modal window whose OK and Cancel handlers set DialogResult to true or
 * false and then close the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMDialogs
{
    public partial class ShowFileDlg : Window
    {
        public ShowFileDlg()
        {
            InitializeComponent();
        }

        private void OnClickOK(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void OnClickCancel(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
