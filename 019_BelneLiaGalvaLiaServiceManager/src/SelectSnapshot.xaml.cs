/*
 * Lets the user pick one snapshot name from a grid filled from a JSON array of strings, and
 * returns it in SelSnapshot. Confirm or a double click on a row sets a true dialog result, while
 * Close sets SelSnapshot to empty.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.GalvaLia.ServiceManager
{
    /// <summary>
    /// The base code for SelectSnapshot.xaml
    /// </summary>
    public partial class SelectSnapshot : Window
    {
        public string SelSnapshot { get; set; }

        public SelectSnapshot(JArray snapshots)
        {
            InitializeComponent();
            // Json.NET converts each array element to a string. A null result leaves the grid
            // without an item source.
            List<string> objSnapshots = snapshots.ToObject<List<string>>();

            // bind data grid
            if (objSnapshots != null)
            {
                var autoClasses = new List<SnapshotClass>();
                foreach (var item in objSnapshots)
                {
                    autoClasses.Add(new SnapshotClass(item.ToString()));
                }
                lstSnapshots.ItemsSource = autoClasses;
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            SelSnapshot = string.Empty;
            Close();
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected row, confirm returns and the window stays open.
            if (lstSnapshots.SelectedItem == null || lstSnapshots.SelectedItem is SnapshotClass == false)
            {
                return;
            }
            DialogResult = true;
            SelSnapshot = (lstSnapshots.SelectedItem as SnapshotClass).Name;
            Close();
        }

        private void lstSnapshots_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var grid = sender as System.Windows.Controls.DataGrid;
            // A double click counts only when the grid has a selected row of the expected type.
            if (grid != null && grid.SelectedItem != null && grid.SelectedItem is SnapshotClass)
            {
                DialogResult = true;
                SelSnapshot = (grid.SelectedItem as SnapshotClass).Name;
                Close();
            }
        }
    }
}
