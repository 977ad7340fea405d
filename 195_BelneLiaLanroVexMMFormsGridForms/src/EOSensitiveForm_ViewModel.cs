/*
 * Provides the data table and view model behind a sensitivity grid. EOSensitiveFormDataTable pulls
 * the dependent and independent variable names from a page wrapper. It builds one frozen label
 * column plus one column per dependent variable, and one row per independent variable. After a
 * calculation it fills each cell with the wrapper's cross value. The view model creates the
 * wrapper manager before the table, because the table's constructor asks that manager for its
 * wrapper. It also reruns Update on the view's dispatcher after simulation events, runs the
 * calculate command, and adds a "#" prefix to the first column when copying text.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMForms.GridForms;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls.EventArgs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using BelneLia.Engineering.GridControls;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using BelneLia.Engineering.GridControls.Internal;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public class EOSensitiveFormDataTable : DataTable
    {
        public EOSensitiveFormViewModel ParentViewModel { get; private set; }
        public EOSensitivePageWrapper Wrapper { get; private set; }
        public List<string> DependentVariables { get; private set; }
        public List<string> IndependentVariables { get; private set; }
        /// <summary>
        /// DoCalculation sets this to true. While it is true, Update adds units to the headers and
        /// row labels and fills in the cross values.
        /// </summary>
        public Boolean IsCalculated { get; set; }
        /// <summary>
        /// Holds the result of BeginGetData from the most recent Update. While it is false,
        /// dependent cells stay empty.
        /// </summary>
        public Boolean HasDataReady { get; private set; } = false;
        
        /// <summary>
        /// The wrapper comes from the parent's WrapperManager, so the view model must already have
        /// set BaseWrapperManager.
        /// </summary>
        public EOSensitiveFormDataTable(EOSensitiveFormViewModel parentViewModel) : base(null)
        {
            if (parentViewModel == null)
            {
                throw new ArgumentNullException("parentViewModel");
            }
            this.ParentViewModel = parentViewModel;
            this.Wrapper = this.ParentViewModel.WrapperManager.CreatePageWrapper();
        }
        
        public void Update()
        {
            // BeginGetData is paired with the EndGetData call at the end of this method, and every
            // wrapper read in between falls inside that pair.
            HasDataReady = this.Wrapper.BeginGetData(DataUpdateOption.AddressValidity);
            
            
            // A null variable list becomes an empty one. With no independent variables the table
            // has columns but no rows.
            var dependentVariables = this.Wrapper.GetDependentVariables();
            if (dependentVariables != null)
            {
                this.DependentVariables = new List<string>(dependentVariables);
            }
            else
            {
                this.DependentVariables = new List<string>();
            }

            var independentVariables = this.Wrapper.GetIndependentVariables();
            if (independentVariables != null)
            {
                this.IndependentVariables = new List<string>(independentVariables);
            }
            else
            {
                this.IndependentVariables = new List<string>();
            }

            // The columns are rebuilt on each update, because their headers depend on
            // IsCalculated.
            this.Columns = new ReadOnlyCollection<DataColumn>(CreateColumns(this.DependentVariables, this.IsCalculated).ToList());

            // Old rows are cleared and the grid refreshed before the new rows are added.
            this.Rows.Clear();
            if (this.GridControl != null)
            {
                this.GridControl.RefreshData();
            }
            foreach (var ind in this.IndependentVariables)
            {
                DataRow row = CreateRow();
                FillRow(row, ind);
                this.Rows.Add(row);
            }
            this.Wrapper.EndGetData();
        }

        private void FillRow(DataRow row, string independentVariable)
        {
            foreach (var column in this.Columns)
            {
                // Only the label column has no Tag. Each dependent column's Tag holds its plain
                // variable name, so lookups ignore the unit text shown in the header.
                string variable = column.Tag as string;
                if (string.IsNullOrEmpty(variable) == true) // Independent variable column
                {
                    if (IsCalculated)
                    {
                        row[column] = new DataCellText() { Value = GetVariableTextWithUnits(independentVariable) };
                    }
                    else
                    {
                        row[column] = new DataCellText() { Value = independentVariable };
                    }
                }
                else // Dependent variable column.
                     // The dependent variable column is empty if the independent variable column is invalid or if an independent or dependent variable is invalid
                {
                    // A string such as "12.5" becomes a numeric cell 12.5 through double.TryParse
                    // under the current culture, while "abc" stays text. Non-string values go to
                    // CreateDataCell unchanged.
                    if (IsCalculated && HasDataReady)
                    {
                        var valueObj = this.Wrapper.GetCrossValue(variable, independentVariable);
                        if (valueObj is string)
                        {
                            var value = (string)valueObj;
                            double d = 0.0;
                            if (double.TryParse(value, out d))
                            {
                                row[column] = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(d);
                            }
                            else
                            {
                                row[column] = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(value);
                            }
                        }
                        else
                        {
                            row[column] = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(valueObj);
                        }
                    }
                    else
                    {
                        // Before a calculation, or when BeginGetData returned false, every
                        // dependent cell holds an empty string.
                        row[column] = BelneLia.Engineering.GridControls.DataRow.CreateDataCell(string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Calculation runs first and the flag is set before Update, so the rebuild shows units and
        /// cross values.
        /// </summary>
        public void DoCalculation()
        {
            this.Wrapper.CalculateData();
            this.IsCalculated = true;
            this.Update();
        }

        private IEnumerable<DataColumn> CreateColumns(IEnumerable<string> dependentVariables, bool unitsIncluded)
        {
            // The row header column
            List<DataColumn> columns = new List<DataColumn>();
            // The label column has no header text and no Tag, which is how FillRow tells it apart
            // from the others.
            columns.Add(new BelneLia.Engineering.GridControls.DataColumn()
            {
                IsFrozen = true,
                Width = 250.0,
                IsReadOnly = true,
            });

            // Create the dependent variable columns
            foreach (var variable in dependentVariables)
            {
                DataColumn column = null;
                if (unitsIncluded)
                {
                    // The header shows units, while the Tag keeps the plain name. For example,
                    // variable "T" with units "K" gets the header "T [K]" and the Tag "T".
                    column = new DataColumn(GetVariableTextWithUnits(variable));
                }
                else
                {
                    column = new DataColumn(variable);
                }
                column.IsReadOnly = true;
                column.Tag = variable;
                column.Width = 160.0;
                columns.Add(column);
            }
            return columns;
        }

        private string GetVariableTextWithUnits(string variable)
        {
            string units = Wrapper.GetVariableUnits(variable);
            if (String.IsNullOrEmpty(units) == false)
            {
               // Empty or null units leave the plain name.
               return $"{variable} [{units}]";
            }
            else
            {
                return variable;
            }
        }
    }

    public class EOSensitiveFormViewModel : MMGridPageViewModelBase
    {
        public EOSensitiveFormDataTable DataTable { get; set; }

        public bool Calculated { get; private set; }

        private TormedorCommand _calculateSensitivityCommand;

        /// <summary>
        /// Gets the wrapper manager for this form.
        /// </summary>
        public EOSensitivePageWrapperManager WrapperManager
        {
            get
            {
                // This is null if BaseWrapperManager holds a different manager type.
                return this.BaseWrapperManager as EOSensitivePageWrapperManager;
            }
        }

        public EOSensitiveFormViewModel()
        {
            // This has to be set in the constructor because CreateNewSheetData, through the table
            // constructor, calls WrapperManager.CreatePageWrapper.
            this.BaseWrapperManager = new EOSensitivePageWrapperManager();
        }

        /// <summary>
        /// Reinitializing builds a new table through InitializeView, with a new wrapper and
        /// IsCalculated false.
        /// </summary>
        protected override void OnSimulationReinitializedEvent(SimulationReinitializedEventArgs e)
        {
            var basicProp = this.View as EOSensitiveForm;
            if (basicProp != null)
            {
                basicProp.InitializeView();
            }
            base.OnSimulationReinitializedEvent(e);
        }

        protected override void OnSimulationRunStartedEvent(SimulationRunStartedEventArgs e)
        {
            // Each simulation event only schedules a rebuild of the table.
            this.InvalidateData();
            base.OnSimulationRunStartedEvent(e);
        }

        protected override void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            this.InvalidateData();
            base.OnSimulationIntegrationStepEvent(e);
        }

        protected override void OnSimulationRunCompletedEvent(SimulationRunCompletedEventArgs e)
        {
            this.InvalidateData();
            base.OnSimulationRunCompletedEvent(e);
        }

        protected override void OnSimulationRunFailedEvent(SimulationRunFailedEventArgs e)
        {
            this.InvalidateData();
            base.OnSimulationRunFailedEvent(e);
        }

        protected override void OnUpdateData()
        {
            this.InvalidateData();
            base.OnUpdateData();
        }

        private void InvalidateData()
        {
            var form = this.View as EOSensitiveForm;
            if (form != null)
            {
                // Update is deferred to the view's dispatcher at Loaded priority. Without a form
                // nothing is scheduled, and the null-conditional skips the call when no table
                // exists yet.
                form.Dispatcher.BeginInvokeOnce(() => { this.DataTable?.Update(); }, DispatcherPriority.Loaded);
            }
        }

        public EOSensitiveFormDataTable CreateNewSheetData()
        {
            // Update runs before the table is returned, so the caller gets it already populated.
            var sheetData = new EOSensitiveFormDataTable(this);
            sheetData.Update();
            return sheetData;
        }

        public void CopyToClipboard(GridControlCopyEventArgs e)
        {
            // Add row idetifier prefix

            DataColumn firstColumn = this.DataTable.Columns.FirstOrDefault();

            if (firstColumn != null)
            {
                // The "#" prefix marks the first column while GenerateTextToCopy builds the text.
                e.ColumnPrefixes.Add(firstColumn, "#");
            }


            // Add text copy data
            e.ClipboardContents.Add(
                /* Generic*/      "AP_Text", ClipboardHelperNew.ConvertToStream(e.GenerateTextToCopy())
                );

            if (firstColumn != null)
            {
                // Clearing after the text is built keeps the prefix out of anything else that
                // reads ColumnPrefixes later, but Clear removes every prefix, not just this one.
                e.ColumnPrefixes.Clear();
            }
        }


        #region EOSensitiveFormViewModel: Commands

        public ICommand CalculateSensitivityCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                if (this._calculateSensitivityCommand == null)
                {
                    this._calculateSensitivityCommand = new TormedorCommand(this.CalculateSensitivityCommand_Executed, this.CalculateSensitivityCommand_CanExecute);
                }
                return this._calculateSensitivityCommand;
            }
        }

        private void CalculateSensitivityCommand_Executed()
        {
            this.DataTable.DoCalculation();
        }

        private bool CalculateSensitivityCommand_CanExecute()
        {
            // This is false until a table exists. After that the wrapper decides whether a
            // calculation is allowed.
            return this.DataTable != null && this.DataTable.Wrapper.CanCalculateSensitivity();
        }
 
        #endregion

    }

}
