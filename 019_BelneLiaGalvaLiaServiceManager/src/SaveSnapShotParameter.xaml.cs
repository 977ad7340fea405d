using System.Windows;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// The base code for SaveSnapShotParameter.xaml: the name and ID of the snapshot to save.
    /// </summary>
    public partial class SaveSnapShotParameter : Window
    {
        public SaveSnapShotParameter()
        {
            InitializeComponent();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
