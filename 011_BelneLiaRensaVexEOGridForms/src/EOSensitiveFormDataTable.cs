/*
 * Builds a sensitivity table from a page wrapper created by the parent view model. The table has
 * one frozen name column, one column for each dependent variable and one row for each independent
 * variable, and each cell holds the cross value of its pair. Update wraps all reads between
 * BeginGetData and EndGetData and rebuilds columns and rows from scratch. DoCalculation runs the
 * wrapper's calculation before refreshing.
 */
using BelneLia.RensaVex.EOGridData;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.Layouts;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.RensaVex.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.RensaVex.Localization;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.RensaVex.EOGridForms
{
    public class EOSensitiveFormDataTable : DataTable
    {
        public EOSensitiveFormViewModel ParentViewModel { get; private set; }
        public EOSensitivePageWrapper Wrapper { get; private set; }

        public List<string> DependentVariables { get; private set; }
        public List<string> IndependentVariables { get; private set; }

        /// <summary>
        /// Result of BeginGetData; while false, every value cell is filled with an empty string
        /// instead of a cross value.
        /// </summary>
        public bool HasDataReady { get; private set; }

        /// <summary>
        /// A null view model throws. Each table gets its own page wrapper from the view model's
        /// wrapper manager.
        /// </summary>
        public EOSensitiveFormDataTable(EOSensitiveFormViewModel parentViewModel)
            : base(null)
        {
            if (parentViewModel == null)
            {
                throw new ArgumentNullException("parentViewModel");
            }
            this.ParentViewModel = parentViewModel;
            this.Wrapper = ParentViewModel.WrapperManager.CreatePageWrapper();
        }

        /// <summary>
        /// Null variable lists become empty lists. Columns are replaced wholesale so they match the
        /// current dependent variables, and rows are cleared and the grid refreshed before the new
        /// rows are added.
        /// </summary>
        public void Update(UpdateOption option)
        {
            this.HasDataReady = Wrapper.BeginGetData(option);

            IList<string> dependentVariables = Wrapper.GetDependentVariables();
            this.DependentVariables = dependentVariables == null ? new List<string>() : new List<string>(dependentVariables);

            IList<string> independentVariables = Wrapper.GetIndependentVariables();
            this.IndependentVariables = independentVariables == null ? new List<string>() : new List<string>(independentVariables);

            this.Columns = new ReadOnlyCollection<DataColumn>(this.CreateColumns(DependentVariables).ToList());

            this.Rows.Clear();
            if (GridControl != null)
            {
                GridControl.RefreshData();
            }

            foreach (var iv in IndependentVariables)
            {
                DataRow row = CreateRow();
                FillRow(row, iv);
                this.Rows.Add(row);
            }

            this.Wrapper.EndGetData();
        }

        /// <summary>
        /// String values that parse as double become numeric cells, for example "1.5" gives 1.5,
        /// while text such as "n/a" stays a text cell. Parsing follows double.TryParse with the
        /// current culture, and non-string values are passed through unchanged.
        /// </summary>
        private void FillRow(DataRow row, string independentVariable)
        {
            foreach (DataColumn column in this.Columns)
            {
                // a column without a tag holds the independent variable's name
                string dependentVariable = column.Tag as string;
                if (string.IsNullOrEmpty(dependentVariable))
                {
                    row[column] = new DataCellText() { Value = GetVariableTextWithUnits(independentVariable) };
                }
                else
                {
                    if (HasDataReady)
                    {
                        object data = Wrapper.GetCrossValue(dependentVariable, independentVariable);
                        if (data is string)
                        {
                            string strData = (string)data;
                            double doubleData = 0;
                            if (double.TryParse(strData, out doubleData))
                            {
                                row[column] = DataRow.CreateDataCell(doubleData);
                            }
                            else
                            {
                                //text
                                row[column] = DataRow.CreateDataCell(strData);
                            }
                        }
                        else
                        {
                            row[column] = DataRow.CreateDataCell(data);
                        }
                    }
                    else
                    {
                        row[column] = DataRow.CreateDataCell(string.Empty);
                    }
                }
            }
        }

        public void DoCalculation()
        {
            Wrapper.CalculateData();

            Update(UpdateOption.None);
        }

        #region helpers
        /// <summary>
        /// The first column has no Tag and is width 250, so FillRow puts the independent variable's
        /// label there. Each dependent column is width 160 and keeps the raw variable name in Tag
        /// for the cross-value lookup, while its header shows the name with units.
        /// </summary>
        private IEnumerable<DataColumn> CreateColumns(IEnumerable<string> dependentVariables)
        {
            List<DataColumn> dependentVariablesResults = new List<DataColumn>();
            dependentVariablesResults.Add(new DataColumn { IsFrozen = true, Width = 250, IsReadOnly = true });

            foreach (var dependent in dependentVariables)
            {
                DataColumn variableResult = new DataColumn(GetVariableTextWithUnits(dependent));
                variableResult.IsReadOnly = true;
                variableResult.Tag = dependent;
                variableResult.Width = 160;
                dependentVariablesResults.Add(variableResult);
            }

            return dependentVariablesResults;
        }

        /// <summary>
        /// Appends the unit in brackets when the wrapper returns one, so variable P with unit bar
        /// becomes "P [bar]"; otherwise the name is returned as is.
        /// </summary>
        private string GetVariableTextWithUnits(string variable)
        {
            string unit = Wrapper.GetVariableUnits(variable);
            if (!string.IsNullOrEmpty(unit))
            {
                return (string.Format("{0} [{1}]", variable, unit));
            }

            return variable;
        }

        #endregion
    }

}
