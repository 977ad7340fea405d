/*
 * Shows and edits the fire-case flash settings held by a PSVScenarioControlViewModel and displays
 * its iteration results in two Infragistics grids. The window is its own DataContext and is also
 * registered as the "GridResource" application resource for its lifetime. Property setters convert
 * display units back to the stored units, write to the view model, rebuild both grids through
 * InitializeDataGrid and raise PropertyChanged for dependent values. InitializeDataGrid fills the
 * flash grid from the iteration list, generates the composition grid's fields from a built
 * DataTable, and then shows or hides the Z, k and MW columns. The radio buttons pick the flash
 * type and enable or disable the flash-count editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Composite.Events;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using Infragistics.Windows.Editors.Events;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    [DesignerGenerated()]
    public partial class FlashDataDialogNew : Window, INotifyPropertyChanged
    {
        /// An object for PSVScenarioControlViewModel
        private PSVScenarioControlViewModel vm;

        /// <summary>
        /// Set once from the constructor's phase argument; the setter raises no PropertyChanged, so
        /// later changes are not pushed to bindings.
        /// </summary>
        private string _flashGridVisibility;
        public string FlashGridVisibility
        {
            get
            {
                return _flashGridVisibility;
            }
            set
            {
                _flashGridVisibility = value;
            }
        }
        /// <summary>
        /// Read-only and never announced through PropertyChanged, so it reflects
        /// FireStoreStepCompostions as it was when the binding read it.
        /// </summary>
        public Visibility CompositionTabVisibility
        {
            get
            {
                if (vm.FireStoreStepCompostions)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        private IUnityContainer m_Container = null;

        /// <summary>
        /// The view model stores this temperature in Celsius. The getter converts it to the user's
        /// display unit, and the setter converts the entered value back before comparing, so the
        /// comparison and the stored value are both in Celsius.
        /// </summary>
        public double FIREMaxIterTemp
        {
            get
            {
                return (double)UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.TempDisplayUnit, vm.FIREMaxIterTemp, "Temperature");
            }
            set
            {
                value = (double)UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.TempDisplayUnit, UnitStrings.Temp_C, value, "Temperature");
                if (value != vm.FIREMaxIterTemp)
                {
                    vm.FIREMaxIterTemp = value;
                    // Rebuilt only on a real change, after which FIREDeltaT is re-announced so its
                    // display rereads the view model.
                    this.InitializeDataGrid();
                    NotifyPropertyChanged("FIREDeltaT");
                }
            }
        }

        /// <summary>
        /// Converted with the delta-temperature display unit instead of the absolute temperature
        /// unit, so it is treated as a temperature difference.
        /// </summary>
        public double FIREDeltaT
        {
            get
            {
                return (double)UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, DefaultUnits.Instance.DeltaTemperatureDisplayUnit, vm.FIREDeltaT, "DeltaTemperature");
            }
        }

        /// <summary>
        /// Percent vaporized is stored and shown without unit conversion; a change re-announces
        /// FIRENumberOfFlashes so its display rereads the view model.
        /// </summary>
        public double FIREUserPctVap
        {
            get
            {
                return vm.FIREUserPctVap;
            }
            set
            {
                if (value != vm.FIREUserPctVap)
                {
                    vm.FIREUserPctVap = value;
                    this.InitializeDataGrid();
                    NotifyPropertyChanged("FIRENumberOfFlashes");
                }
            }
        }

        /// <summary>
        /// Stored in Btu/h and converted to and from the energy display unit, in the same way as
        /// FIREMaxIterTemp.
        /// </summary>
        public double FIREUserHeatFlow
        {
            get
            {
                return (double)UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Energy_Btuh, DefaultUnits.Instance.EnergyDisplayUnit, vm.FIREUserHeatFlow, "Energy");
            }
            set
            {
                value = (double)UnitConversion.ConvertToDefaultDisplayValue(DefaultUnits.Instance.EnergyDisplayUnit, UnitStrings.Energy_Btuh, value, "Energy");
                if (value != vm.FIREUserHeatFlow)
                {
                    vm.FIREUserHeatFlow = value;
                    this.InitializeDataGrid();
                }
            }
        }

        /// <summary>
        /// Exposed as a string so invalid text reaches the setter and can be rejected with a
        /// message instead of a binding error.
        /// </summary>
        public string FIRENumberOfFlashes
        {
            get
            {
                return (vm.FIRENumberOfFlashes).ToString();
            }
            set
            {
                double strFlashNo = 0;
                short iFlashNo = 0;
                // Parses in two steps: first as a double, then the double's string form as a
                // short. For example "3.0" becomes 3, then "3", which is accepted, while "2.5"
                // fails the short parse. Every rejection shows the same message and leaves the
                // view model unchanged.
                if (!double.TryParse(value, out strFlashNo))
                {
                    MessageBox.Show(string.Format(FormResource.message_FlashNO, value, this.ToString()), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                else if (!short.TryParse(Conversions.ToString(strFlashNo), out iFlashNo))
                {
                    MessageBox.Show(string.Format(FormResource.message_FlashNO, value, this.ToString()), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                // Accepted range is 1 to 100 inclusive.
                if ((iFlashNo > 100 | iFlashNo < 1))
                {
                    MessageBox.Show(string.Format(FormResource.message_FlashNO, value, this.ToString()), FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                if (vm.FIRENumberOfFlashes != iFlashNo)
                {
                    vm.FIRENumberOfFlashes = iFlashNo;
                    this.InitializeDataGrid();
                    NotifyPropertyChanged("FIREDeltaT");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Mirrors the stored flash type onto the radio buttons when the window opens. If their
        /// Checked events go to rButton_Checked, the type already matches, so no rebuild happens
        /// there and only the editor state and notifications are applied.
        /// </summary>
        private void Window_Loaded(object sender,
        RoutedEventArgs e)
        {
            if (vm.FIRETypeOfFlash == SemiDynFlashType.Temperature)
            {
                rbTemperature.IsChecked = true;
            }
            else if (vm.FIRETypeOfFlash == SemiDynFlashType.Enthalpy)
            {
                rbEnthalpy.IsChecked = true;
            }
            else if (vm.FIRETypeOfFlash == SemiDynFlashType.PctVaporized)
            {
                rbPercentVaporized.IsChecked = true;
            }
        }

        public FlashDataDialogNew(IUnityContainer unityContainer, PSVScenarioControlViewModel vm, string phase)
        {
            // Order matters. The resource is added before InitializeComponent so the markup can
            // find it, and InitializeDataGrid needs both vm and the grids created by
            // InitializeComponent. Adding the same key twice to a ResourceDictionary throws, so
            // the key must be removed by Window_Unloaded before another instance is built.
            this._flashGridVisibility = phase;
            DataContext = this;
            this.vm = vm;
            Application.Current.Resources.Add("GridResource", DataContext);
            InitializeComponent();
            this.InitializeDataGrid();
            m_Container = unityContainer;
            // The help ID matches the topic published in HelpExecuted.
            InContextGuidanceExtensions.SetHelpId(this, 9851, unityContainer);
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, this.HelpExecuted));
        }


        /// <summary>
        /// Publishes topic 9851 on the aggregator's help event. It marks the command handled even
        /// when no container is set, so nothing is shown in that case.
        /// </summary>
        protected void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            PSVHelpEventArgs eventArgs = new PSVHelpEventArgs();
            eventArgs.TopicID = 9851;
            if (m_Container != null)
            {
                var helpEvent = m_Container.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>();
                helpEvent.Publish(eventArgs);
            }
            e.Handled = true;
        }


        /// <summary>
        /// Rebuilds both grids from the current view model state; every setter and flash-type
        /// change calls this.
        /// </summary>
        private void InitializeDataGrid()
        {
            List<FlashDataTableItem> flashData = new List<FlashDataTableItem>();

            if (vm.FIREIterationList != null)
            {
                // ToList iterates a snapshot of the iteration list. A null list yields an empty
                // flash grid.
                foreach (var iterationResult in vm.FIREIterationList.ToList())
                {
                    var flashDataTableItem = new FlashDataTableItem(iterationResult);
                    flashData.Add(flashDataTableItem);
                }
            }
            // DataSource is cleared before the new list is assigned, so the grid drops its old
            // records.
            FlashData_Grid.DataSource = null;
            FlashData_Grid.DataSource = flashData;

            var compositionDataFromFlashResult = this.GetCompositionDataSourceTable(flashData);
            // A null table, returned when step compositions are not stored, leaves the composition
            // grid's existing fields as they are.
            if (compositionDataFromFlashResult != null)
            {
                // clear previous columns
                CompLayout.Fields.Clear();
                //create and add new columns based on Table

                foreach (DataColumn column in compositionDataFromFlashResult.Columns)
                {
                    // add each column
                    Field compositionField = new Field();
                    compositionField.Name = column.ColumnName;
                    compositionField.Settings.CellMinWidth = 70.0;
                    // The "Maximum" column stays in the table but is hidden from view.
                    if (Operators.CompareString(compositionField.Name, "Maximum", false) == 0) { compositionField.Visibility = Visibility.Collapsed; }
                    compositionField.Label = column.ColumnName;
                    CompLayout.Fields.Add(compositionField);
                }

                // With auto-generation off, only the fields built above are shown.
                this.CompositionData_Grid.FieldLayoutSettings.AutoGenerateFields = false;

                this.CompositionData_Grid.DataSource = null;
                this.CompositionData_Grid.DataSource = compositionDataFromFlashResult.DefaultView;
            }
            ShowZ_K_MW();
        }

        /// <summary>
        /// Looks up the three fields by exact name in the first field layout. Each lookup indexes
        /// the first match, so it throws if the layout lacks that field. A null calculation method
        /// is treated as CUSTOM, which hides the columns.
        /// </summary>
        private void ShowZ_K_MW()
        {
            FieldItem zD = FlashData_Grid.FieldLayouts[0].FieldItems.Where(a => Operators.CompareString(a.Name, "IterationZ", false) == 0).ToList()[0];
            FieldItem kD = FlashData_Grid.FieldLayouts[0].FieldItems.Where(a => Operators.CompareString(a.Name, "Iterationk", false) == 0).ToList()[0];
            FieldItem mwD = FlashData_Grid.FieldLayouts[0].FieldItems.Where(a => Operators.CompareString(a.Name, "IterationMW", false) == 0).ToList()[0];
            if (vm.FireCalculationMethod.GetValueOrDefault(FireCalcMethod.CUSTOM) == FireCalcMethod.CUSTOM)
            {
                zD.Visibility = Visibility.Collapsed;
                kD.Visibility = Visibility.Collapsed;
                mwD.Visibility = Visibility.Collapsed;
            }
            else
            {
                zD.Visibility = Visibility.Visible;
                kD.Visibility = Visibility.Visible;
                mwD.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Builds the composition table in a fixed column order: Time, percent vaporized, one
        /// column per component, then Maximum last. For example, with components A, B and C the
        /// columns are Time, PctVap, A, B, C, Maximum; composition i goes to column i + 2 and
        /// Maximum to column 5. Missing components or iterations return a one-cell warning table
        /// instead.
        /// </summary>
        public DataTable GetCompositionDataSourceTable(List<FlashDataTableItem> dataS)
        {
            if (this.vm.FireStoreStepCompostions == true)
            {
                // The composition grid is unbound before building so it does not show stale rows
                // while the table is rebuilt.
                this.CompositionData_Grid.DataSource = null;
                DataTable compositionData = new DataTable();
                compositionData.Columns.Add(new DataColumn(FormResource.lbl_Time));
                // Counts the two leading columns, so component values start at index 2.
                int startCompositeIndex = 1;

                compositionData.Columns.Add(new DataColumn(FormResource.lbl_PercentVaporized));
                startCompositeIndex += 1;

                // Add component column
                if (vm.FireComponents != null && (vm.FireComponents.Count() > 0))
                {
                    foreach (string component in vm.FireComponents)
                    {
                        DataColumn column = new DataColumn(component);
                        compositionData.Columns.Add(column);
                    }
                }
                else
                {
                    return WarningMessageTable(FormResource.NoComponent);
                }

                // Add cumulative maximum column
                if (vm.FIREIterationList != null && (vm.FIREIterationList.Count > 0))
                {
                    DataColumn MaximumCol = new DataColumn("Maximum");
                    compositionData.Columns.Add(MaximumCol);
                }
                else
                {
                    return WarningMessageTable(FormResource.NoIterationResult);
                }

                if (vm.FIREIterationList != null)
                {
                    foreach (var iterationResult in vm.FIREIterationList.ToList())
                    {
                        DataRow newRow = compositionData.NewRow();
                        // dataS was built from the same list in the same order, so the item's
                        // position in the list picks its matching row. IndexOf returns the first
                        // match, so a repeated item reuses the first row's values.
                        newRow[0] = dataS[vm.FIREIterationList.IndexOf(iterationResult)].Time;
                        newRow[1] = dataS[vm.FIREIterationList.IndexOf(iterationResult)].PctVap;

                        // Each iteration's Compositions is expected to line up with FireComponents
                        // in count and order.
                        for (int i = 0; i < iterationResult.Compositions.Count(); i += 1)
                        {
                            newRow[i + startCompositeIndex] = iterationResult.Compositions[i];
                        }

                        newRow[compositionData.Columns.Count - 1] = dataS[vm.FIREIterationList.IndexOf(iterationResult)].Maximum;
                        compositionData.Rows.Add(newRow);
                    }
                }

                return compositionData;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a table with one column, titled by the message resource, and a single row holding
        /// the text. The composition grid then shows this text in place of data.
        /// </summary>
        public DataTable WarningMessageTable(string msg)
        {
            DataTable messageTable = new DataTable();

            DataColumn messageColumn = new DataColumn();
            messageColumn.ColumnName = FormResource.tbl_Message;
            messageTable.Columns.Add(messageColumn);

            DataRow messageRow = messageTable.NewRow();
            messageRow[messageColumn] = msg;
            messageTable.Rows.Add(messageRow);

            return messageTable;
        }

        /// <summary>
        /// A null value blanks the editor's text, and the content is left-aligned and fully
        /// selected while editing; EditModeEnded returns it to right alignment.
        /// </summary>
        private void flashNumberEditor_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            if (this.flashNumberEditor.Value== null)
            {
                this.flashNumberEditor.Text = string.Empty;
            }
            this.flashNumberEditor.HorizontalContentAlignment = HorizontalAlignment.Left;
            this.flashNumberEditor.SelectAll();
        }

        private void flashNumberEditor_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            this.flashNumberEditor.HorizontalContentAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Removing the key lets a later instance register "GridResource" again in its constructor.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            if (Application.Current.Resources.Contains("GridResource") == true)
            {
                Application.Current.Resources.Remove("GridResource");
            }
        }

        /// Whenever the OK Button is pressed, Close the form indicating "Ok"
        private void btOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            this.Close();
        }
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        void NotifyPropertyChanged(string propertyname)
        {
            if (!(PropertyChanged == null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// The clicked menu item's DataContext must be a DataRecord. Its grid is used, so this
        /// works for whichever grid opened the menu. Only visible cells are selected, which leaves
        /// hidden columns such as Maximum or Z, k and MW out.
        /// </summary>
        private void SelectAll_Click(object sender,
        RoutedEventArgs e)
        {
            XamDataGrid FlashData_Grid = (XamDataGrid)((DataRecord)((System.Windows.Controls.MenuItem)sender).DataContext).DataPresenter;
            foreach (DataRecord record in FlashData_Grid.Records)
            {
                foreach (Infragistics.Windows.DataPresenter.Cell c in record.Cells)
                {
                    if (c.Field.VisibilityResolved == Visibility.Visible)
                    {
                        c.IsSelected = true;
                    }
                }
            }
        }
        /// <summary>
        /// On a right-click with at most one item selected, selection moves to the clicked cell so
        /// a context menu acts on it. A larger multi-selection is kept, and a cell in edit mode is
        /// not refocused.
        /// </summary>
        public void CellValuePresenter_MouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CellValuePresenter presenter = sender as CellValuePresenter;
            if (presenter.DataPresenter.SelectedItems.Count() <= 1)
            {
                presenter.DataPresenter.SelectedItems.Cells.Clear();
                if (!presenter.IsInEditMode)
                {
                    presenter.Focus();
                    presenter.IsActive = true;
                    presenter.IsSelected = true;
                }
            }
        }
        /// <summary>
        /// Uses the sender's name to pick the flash type, and rebuilds only when the type changes.
        /// Percent vaporized disables the flash-count editor; the other two enable it. Both
        /// dependent values are always re-announced, even without a change.
        /// </summary>
        private void rButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (Operators.CompareString(rb.Name, "rbTemperature", false) == 0)
            {
                if (vm.FIRETypeOfFlash != SemiDynFlashType.Temperature)
                {
                    vm.FIRETypeOfFlash = SemiDynFlashType.Temperature;
                    this.InitializeDataGrid();
                }
                this.flashNumberEditor.IsEnabled = true;
            }
            else if (Operators.CompareString(rb.Name, "rbPercentVaporized", false) == 0)
            {
                if (vm.FIRETypeOfFlash != SemiDynFlashType.PctVaporized)
                {
                    vm.FIRETypeOfFlash = SemiDynFlashType.PctVaporized;
                    this.InitializeDataGrid();
                }
                this.flashNumberEditor.IsEnabled = false;
            }
            else if (Operators.CompareString(rb.Name, "rbEnthalpy", false) == 0)
            {
                if (vm.FIRETypeOfFlash != SemiDynFlashType.Enthalpy)
                {
                    vm.FIRETypeOfFlash = SemiDynFlashType.Enthalpy;
                    this.InitializeDataGrid();
                }
                this.flashNumberEditor.IsEnabled = true;
            }
            NotifyPropertyChanged("FIRENumberOfFlashes");
            NotifyPropertyChanged("FIREDeltaT");
        }
    }
}
