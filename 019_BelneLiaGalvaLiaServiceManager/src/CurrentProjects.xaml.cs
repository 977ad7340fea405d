using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// The base code for CurrentProjects.xaml: picks one of the projects the service has open.
    /// </summary>
    public partial class CurrentProjects : Window
    {
        public string SelProject { get; set; }

        public CurrentProjects(List<ProjectClass> projects)
        {
            InitializeComponent();
            lstProjects.ItemsSource = projects;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            SelProject = string.Empty;
            Close();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            if (lstProjects.SelectedItem is ProjectClass project)
            {
                DialogResult = true;
                SelProject = project.Name;
                Close();
            }
        }

        private void lstProjects_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btnConfirm_Click(sender, e);
        }
    }
}
