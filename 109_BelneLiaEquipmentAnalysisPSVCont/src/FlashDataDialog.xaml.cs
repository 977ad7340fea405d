/*
 * A WPF dialog that shows the fire-case flash iteration rows of a scenario view model in a grid
 * and lets the user edit the maximum iteration temperature and the number of flashes. The
 * temperature properties convert between the display units and the Celsius values stored on the
 * view model. An accepted edit writes the view model, rebuilds the grid from its iteration list
 * and raises a change notice for FIREDeltaT. The constructor registers the dialog as the
 * application resource "GridResource" before the XAML loads, and unloading removes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class FlashDataDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Scenario view model that every property reads and writes; its temperatures are held in
        /// Celsius.
        /// </summary>
        private PSVScenarioControlViewModel vm;
        private IUnityContainer m_Container;

        private string _flashGridVisibility;
        /// <summary>
        /// Holds the phase string given to the constructor; the setter raises no change notice, so
        /// bindings see only the value present when they first read it.
        /// </summary>
        public string FlashGridVisibility
        {
            get { return _flashGridVisibility; }
            set { _flashGridVisibility = value; }
        }

        public double FIREMaxIterTemp
        {
            get
            {
                
                return global::BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, vm.FIREMaxIterTemp, "Temperature");
            }
            set
            {
                // The incoming display-unit value is replaced by its Celsius form before
                // comparing, so re-entering the current value rebuilds nothing.
                value = global::BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
                if (value != vm.FIREMaxIterTemp)
                {
                    vm.FIREMaxIterTemp = value;
                    InitializeDataGrid();
                    // FIREDeltaT is read from the view model, so its binding is told to read it
                    // again after the change.
                    NotifyPropertyChanged("FIREDeltaT");
                }
            }
        }

        /// <summary>
        /// Read-only; it uses the delta-temperature display unit, kept separate from the unit for
        /// absolute temperatures.
        /// </summary>
        public double FIREDeltaT
        {
            get
            {
                return global::BelneLia.EquipmentAnalysis.PSVControlResources.UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.DeltaTemperatureDisplayUnit, vm.FIREDeltaT, "DeltaTemperature");
            }
        }

        /// <summary>
        /// Exposed as text so bad input can be reported. "2.5" parses as a double, but its text
        /// "2.5" fails short.TryParse; "40000" overflows short; "0" and "101" fail the 1 to 100
        /// check. Each rejection shows the same message and leaves the view model unchanged.
        /// </summary>
        public string FIRENumberOfFlashes
        {
            get
            {
                return vm.FIRENumberOfFlashes.ToString();
            }
            set
            {
                double result = 0;
                if (double.TryParse(value, out result) == false)
                {
                    MessageBox.Show(string.Format(FormResource.message_FlashNO, value, this.ToString()), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                short ShortValue = 0;
                if (short.TryParse(Conversions.ToString(result), out ShortValue) == false)
                {
                    MessageBox.Show(string.Format(FormResource.message_FlashNO, value, this.ToString()), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                if (ShortValue > 100 | ShortValue < 1)
                {
                    MessageBox.Show(string.Format(FormResource.message_FlashNO, value, this.ToString()), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                // Only a real change rebuilds the grid and re-notifies FIREDeltaT.
                if (vm.FIRENumberOfFlashes != ShortValue)
                {
                    vm.FIRENumberOfFlashes = ShortValue;
                    InitializeDataGrid();
                    NotifyPropertyChanged("FIREDeltaT");
                }
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //Expand the width to the edge of grid width
            this.Width = FlashData_Grid.ActualWidth;
        }

        public FlashDataDialog(IUnityContainer unityContainer, PSVScenarioControlViewModel vm, string phase)
        {
            m_Container = null;
            // The key "GridResource" must not already be in the application resources when Add
            // runs; Window_Unloaded removes it. DataContext and vm are set first, so XAML that
            // looks up the resource finds a usable dialog. InitializeDataGrid must follow
            // InitializeComponent, because the grid exists only after that call.
            _flashGridVisibility = phase;

            this.DataContext = this;
            this.vm = vm;

            System.Windows.Application.Current.Resources.Add("GridResource", this.DataContext);

            InitializeComponent();

            InitializeDataGrid();

        }

        /// <summary>
        /// Wraps each view model iteration in a new FlashDataTableItem; a null list leaves the grid
        /// empty. Clearing DataSource before assigning the new list makes the grid drop its old
        /// records.
        /// </summary>
        private void InitializeDataGrid()
        {
            List<FlashDataTableItem> iterationList = new List<FlashDataTableItem>();
            if (vm.FIREIterationList != null)
            {

                foreach (var item in vm.FIREIterationList)
                {
                    var newItem = new FlashDataTableItem(item);
                    iterationList.Add(newItem);
                }
            }
            FlashData_Grid.DataSource = null;
            FlashData_Grid.DataSource = iterationList;
        }

        /// <summary>
        /// An empty editor has its text cleared, is left-aligned for typing, and selects all so
        /// typed input replaces the current number.
        /// </summary>
        private void flashNumberEditor_EditModeStarted(object sender, Infragistics.Windows.Editors.Events.EditModeStartedEventArgs e)
        {
            if (this.flashNumberEditor.Value == null)
            {
                this.flashNumberEditor.Text = string.Empty;
            }

            this.flashNumberEditor.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.flashNumberEditor.SelectAll();
        }

        private void flashNumberEditor_EditModeEnded(object sender, Infragistics.Windows.Editors.Events.EditModeEndedEventArgs e)
        {
            // Restores the right alignment used for display.
            this.flashNumberEditor.HorizontalContentAlignment = HorizontalAlignment.Right;
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            // Checking first means nothing is removed if the key is already gone.
            if (System.Windows.Application.Current.Resources.Contains("GridResource"))
            {
                System.Windows.Application.Current.Resources.Remove("GridResource");
            }
        }

        private void btOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            this.Close();
        }

        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Backing delegate for the explicit PropertyChanged accessors, which join and split
        /// handlers with Delegate.Combine and Delegate.Remove.
        /// </summary>
        private PropertyChangedEventHandler PropertyChangedEvent;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { this.PropertyChangedEvent = (PropertyChangedEventHandler)System.Delegate.Combine(this.PropertyChangedEvent, value); }
            remove { this.PropertyChangedEvent = (PropertyChangedEventHandler)System.Delegate.Remove(this.PropertyChangedEvent, value); }
        }

        private void NotifyPropertyChanged(string propertyname)
        {
            // The delegate is null while nothing is subscribed.
            if (this.PropertyChangedEvent != null)
            {
                this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        private void SelectAll_Click(object sender, RoutedEventArgs e)
        {
            // The menu item's DataContext is the clicked DataRecord; its DataPresenter is the grid
            // whose records are walked. Cells of hidden fields are skipped.
            Infragistics.Windows.DataPresenter.XamDataGrid dataGrid = (XamDataGrid)((DataRecord)((MenuItem)sender).DataContext).DataPresenter;
            foreach (DataRecord rec in dataGrid.Records)
            {
                foreach (Cell cell in rec.Cells)
                {
                    if (cell.Field.VisibilityResolved == System.Windows.Visibility.Visible)
                        //only for visible field
                        cell.IsSelected = true;
                }
            }
        }

        /// <summary>
        /// With at most one item selected, the old cell selection is cleared and the clicked cell
        /// is focused, activated and selected, unless it is being edited. A larger selection is
        /// kept, so a context menu can act on all of it.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            //when click the right button, if there is multiple seleted cells, do not change it. 
            if (((Infragistics.Windows.DataPresenter.XamDataGrid)((DataItemPresenter)sender).DataPresenter).SelectedItems.Count() <= 1)
            {
                ((Infragistics.Windows.DataPresenter.XamDataGrid)((DataItemPresenter)sender).DataPresenter).SelectedItems.Cells.Clear();
                if (((Infragistics.Windows.Editors.ValuePresenter)(Infragistics.Windows.DataPresenter.CellValuePresenter)sender).IsInEditMode == false)
                {
                    ((CellValuePresenter)sender).Focus();
                    ((CellValuePresenter)sender).IsActive = true;
                    ((CellValuePresenter)sender).IsSelected = true;
                }
            }
        }
    }
}
