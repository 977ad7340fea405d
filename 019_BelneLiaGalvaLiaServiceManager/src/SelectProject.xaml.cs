/*
 * Lets the user pick one project name from a grid and returns it in SelProject. Confirm or a
 * double click on a row sets a true dialog result, while Close sets SelProject to empty.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// The base code for SelectProject.xaml
    /// </summary>
    public partial class SelectProject : Window
    {
        public string SelProject { get; set; }

        public SelectProject(string[] projects)
        {
            InitializeComponent();
            // bind data grid
            var autoClasses = new List<ProjectClass>();
            // Each name is wrapped so the grid can bind a row to it and confirm can read back its
            // Name.
            foreach (var item in projects)
            {
                autoClasses.Add(new ProjectClass(item));
            }
            lstProjects.ItemsSource = autoClasses;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            SelProject = string.Empty;
            Close();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected, confirm does nothing and the window stays open.
            if (lstProjects.SelectedItem == null || lstProjects.SelectedItem is ProjectClass == false)
            {
                return;
            }
            // Setting DialogResult needs the window to have been opened with ShowDialog.
            DialogResult = true;
            SelProject = (lstProjects.SelectedItem as ProjectClass).Name;
            Close();
        }

        private void lstProjects_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var grid = sender as System.Windows.Controls.DataGrid;
            if (grid != null && grid.SelectedItem != null && grid.SelectedItem is ProjectClass)
            {
                DialogResult = true;
                SelProject = (grid.SelectedItem as ProjectClass).Name;
                Close();
            }
        }
    }
}
