/*
 * Shows a caller-given title as the group box header and a text body in a simple window with a
 * close button.
 */
using System.Windows;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// The base code for MessageWindow.xaml
    /// </summary>
    public partial class MessageWindow : Window
    {
        public MessageWindow(string title, string content)
        {
            InitializeComponent();
            gbTitle.Header = title;
            Result.Text = content;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
