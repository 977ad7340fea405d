/*
 * A draggable window, owned by the application's main window, shows an activation summary grid
 * bound to an ActivationSummaryViewModel built here from the Unity container. Clicks on icons and
 * ellipses inside the grid are passed to that view model as the entity held in the clicked
 * element's Tag. The window widens or narrows the grid as its columns are resized. When every row
 * holds the same value in the column being sorted, it only flips the sort arrow and skips the
 * reorder.
 */
using BelneLia.ActivationDashboard.EdrActivation.ViewModels;
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for ActivationSummaryPopup.xaml
    /// </summary>
    public partial class ActivationSummaryPopup : Window
    {
        /// <summary>
        /// Remembers the last resize that was applied, so a repeat of the same column and width is
        /// not added to the grid width twice.
        /// </summary>
        private IUnityContainer _container;
        private string _columnTag;
        private double _newWidth;

        public ActivationSummaryPopup(IUnityContainer container)
        {
            InitializeComponent();

            this._container = container;
            this.DataContext = new ActivationSummaryViewModel(this._container, null);

            // Re-raises each mouse press on the thumb at Input priority, so pressing anywhere on
            // the window starts a thumb drag, and DragDelta below then moves the window.
            this.MouseDown += (sender, e) => {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, new Action(() => { thumb.RaiseEvent(e); }));
            };

            this.thumb.DragDelta += (sender, e) => {
                this.Left += e.HorizontalChange;
                this.Top += e.VerticalChange;
            };

            this.Owner = Application.Current.MainWindow;
            this.Tag = "EDRActivation";
        }

        /// <summary>
        /// Runs for each row as it loads and passes the grid itself to the view model's command.
        /// </summary>
        private void datagrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            (this.DataContext as ActivationSummaryViewModel).DataGridLoadedCommand.Execute(this.datagrid);
        }

        private void Icon_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the event handled keeps the click from reaching the window's MouseDown
            // handler, so clicking an icon does not also start a window drag.
            e.Handled = true;
            var entity = (sender as Image).Tag;
            if (entity != null)
            {
                (this.DataContext as ActivationSummaryViewModel).ExchangerRevert(entity);
            }
        }

        private void ExEllipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            var entity = (sender as System.Windows.Shapes.Ellipse).Tag;
            if (entity != null)
            {
                (this.DataContext as ActivationSummaryViewModel).ShowRisk(entity);
            }
        }

        private void Ellipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            (this.DataContext as ActivationSummaryViewModel).RiskSummaryCommand.Execute(null);
        }

        private void datagrid_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Scrolls the outer scroll viewer rather than the grid. A wheel notch up (Delta 120)
            // lowers the offset by 120, which moves the content up.
            scroll.ScrollToVerticalOffset(scroll.VerticalOffset - e.Delta);
        }

        private void column_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A previous width of 0 is the column's first layout rather than a resize by the user,
            // so nothing is added.
            if (e.PreviousSize.Width == 0) return;

            // A grid with no explicit Width has Width NaN, and NaN plus anything stays NaN, so the
            // width is pinned to the current actual width before it is adjusted.
            if (double.IsNaN(datagrid.Width) && datagrid.ActualWidth != 0)
            {
                datagrid.Width = datagrid.ActualWidth;
            }
            if (_columnTag != (sender as FrameworkElement).Tag || _newWidth != e.NewSize.Width)
            {
                // The grid grows by exactly the column's change: a column going from 80 to 100
                // turns a grid width of 500 into 520.
                datagrid.Width += e.NewSize.Width - e.PreviousSize.Width;
                _columnTag = (sender as FrameworkElement).Tag.ToString();
                _newWidth = e.NewSize.Width;
            }
        }

        private void datagrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            // The first row is used as the reference value, and every other row is compared with
            // it as a string.
            ActivationSummaryViewModel.Exchanger obj = datagrid.Items.Count > 0 ? datagrid.Items[0] as ActivationSummaryViewModel.Exchanger : null;
            if (obj != null)
            {
                string str;
                switch (e.Column.DisplayIndex)
                {
                    // Column 0 always keeps the grid's normal sorting.
                    case 0:
                        return;
                    case 1:
                        str = obj.ContainerName;
                        for (int i = 1; i < datagrid.Items.Count; i++)
                        {
                            if (str != (datagrid.Items[i] as ActivationSummaryViewModel.Exchanger).ContainerName.ToString())
                            {
                                return;
                            }
                        }
                        break;
                    case 2:
                        str = obj.StatusSortIndex.ToString();
                        for (int i = 1; i < datagrid.Items.Count; i++)
                        {
                            if (str != (datagrid.Items[i] as ActivationSummaryViewModel.Exchanger).StatusSortIndex.ToString())
                            {
                                return;
                            }
                        }
                        break;
                    case 3:
                        str = obj.RiskSortIndex.ToString();
                        for (int i = 1; i < datagrid.Items.Count; i++)
                        {
                            if (str != (datagrid.Items[i] as ActivationSummaryViewModel.Exchanger).RiskSortIndex.ToString())
                            {
                                return;
                            }
                        }
                        break;
                }

                // Reached when all rows are equal in the sorted column, and also for any display
                // index above 3, which has no check. Only the arrow is toggled, and Handled stops
                // the grid from reordering.
                if (e.Column.SortDirection == ListSortDirection.Ascending)
                {
                    e.Column.SortDirection = ListSortDirection.Descending;
                }
                else
                {
                    e.Column.SortDirection = ListSortDirection.Ascending;
                }
                e.Handled = true;
            }
        }
    }
}
