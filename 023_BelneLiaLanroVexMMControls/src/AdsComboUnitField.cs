using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using BelneLia.Adb.AdsAccessor;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// compared to AdsField, it uses combobox to show unit.
    /// 1, when user hovers cell, a combobox appears, its value is the source of this combobox.
    /// 2, when user selects another unit from the combobox, the original cell is converted into the new unit type
    /// </summary>
    public class AdsComboUnitField : AdsField
    {
        /// <summary>
        /// Dependency properties
        /// </summary>
        public static readonly DependencyProperty IsChangeRowValueProperty = DependencyProperty.Register("IsChangeRowValue", typeof(bool), typeof(AdsField));
        /// <summary>
        /// The default declared here is only a designer hint. Both dependency properties are
        /// registered without metadata, so their runtime defaults are false and null.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool IsChangeRowValue
        {
            get { return (bool)this.GetValue(IsChangeRowValueProperty); }
            set { this.SetValue(IsChangeRowValueProperty, value); }
        }
        /// <summary>
        /// Dependency properties
        /// </summary>
        public static readonly DependencyProperty CellColumnIndexStringProperty = DependencyProperty.Register("CellColumnIndexString", typeof(string), typeof(AdsField));
        [System.ComponentModel.DefaultValue(null)]
        public string CellColumnIndexString
        {
            get { return (string)this.GetValue(CellColumnIndexStringProperty); }
            set { this.SetValue(CellColumnIndexStringProperty, value); }
        }

        /// <summary>
        /// this combobox grid cell should be editable
        /// </summary>
        /// <returns></returns>
        public override BelneLia.Engineering.GridControls.DataColumn GenerateDataColumn()
        {
            var col = base.GenerateDataColumn();
            col.IsReadOnly = false;
            return col;
        }


        public override IDataCell GetDataCell(CellValueQueriedEventArgs e, IAccessor accessor,
            AccessorElement rowsElement, IAdbTopProvider adbTopProvider, int rowIndex, int baseIndex,
            CxvViewModel containerViewModel, bool autoFillUnitsInColumnHeader, bool isLastRow, double convertToZeroThreshold)
        {
            if (_unitsProvider == null)
            {
                if (containerViewModel?.UnityContainer != null)
                {
                    _unitsProvider = containerViewModel.UnityContainer.TryResolve<IAdbUnitsProvider>();
                }
            }

            if (_unitsProvider != null)
            {
                var element = ResolveAdsElementProperty(PropertyPath, accessor, rowsElement, adbTopProvider, rowIndex, baseIndex, containerViewModel);
                if (element.element == null)
                {
                    return DataRow.CreateDataCell(String.Empty);
                }

                // The element's value is itself the unit type. The cell shows that type's default
                // display unit, offered alongside the full list of its units.
                var resultUnitEle = ResolveUnitElement(element.element.value);
                var cell = DataRow.CreateDataCell(resultUnitEle.UnitType, false, resultUnitEle.UnitsList, CellUIType.ComboBox);
                if (cell != null)
                {
                    // The tag's third item holds the unit type. CellValueChanged reads it back as
                    // tag.UnitValue.
                    cell.Tag = new NewCellDataPackage(resultUnitEle.UnitType, PathGenerator.SimplyConvertAdsPathToCxsPath(element.element.cxsPath), element.element.value);
                }
                return cell;
            }

            return DataRow.CreateDataCell(String.Empty);
        }

        /// <summary>
        /// Query the unit provider for the default display unit and the list of units
        /// </summary>
        /// <param name="unitRow"></param>
        /// <returns></returns>
        private (string UnitType, IEnumerable<string> UnitsList) ResolveUnitElement(object unitRow)
        {
            if (_unitsProvider == null)
                return (null, null);

            var defaultDisplayUnits = _unitsProvider.GetDefaultDisplayUnits(unitRow);
            var unitSourcList = _unitsProvider.GetUnitsList(unitRow);
            return (defaultDisplayUnits, unitSourcList);
        }

        /// <summary>
        /// converts the values of the related cells in the row into the newly selected unit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="unitsProvider"></param>
        public override void CellValueChanged(object sender, BelneLia.Engineering.GridControls.EventArgs.CellValueChangedEventArgs e, IAdbUnitsProvider unitsProvider)
        {
            if (unitsProvider == null) return;
            var grid = sender as BelneLia.Engineering.GridControls.GridControl;

            //in case no grid, no source
            if (grid == null || grid.DataSource == null)
                return;
            var tag = e.Data.Tag as NewCellDataPackage;
            //in case no data tag
            if (tag == null)
                return;
            var rowIndex = (int)e.Data.Row.Tag;
            // CellColumnIndexString must hold comma-separated column keys. If it is null, this
            // throws.
            var cells = CellColumnIndexString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var valueObject = tag.UnitValue;
            foreach (var item in cells)
            {
                var cell = grid.DataSource.Rows[rowIndex][item];
                var newCellTag = cell.Tag as NewCellDataPackage;
                // Only cells that currently hold a nullable double are converted. Each one must
                // carry a NewCellDataPackage tag with a double value, or the cast throws.
                if (cell.Value != null && cell.ValueType == DataRow.NullableDoubleType)
                {
                    //calls the low level for converting exact value between the lowest level A and B
                    var value = unitsProvider.ConvertFromSI(valueObject, (double)newCellTag.Value, (string)e.NewValue);
                    if (value.HasValue)
                    {
                        if (Converter != null)
                        {
                            cell.Value = Converter.Convert(value.Value, typeof(object), null, null);
                        }
                        else
                        {
                            // Values below 1e-15 snap to 0, and the 1e+35 missing marker clears
                            // the cell. Both steps apply only when no Converter is set.
                            if (Math.Abs(value.Value) < 1e-15)
                            {
                                cell.Value = 0.0;
                            }
                            else if (value.Value == 1e+35)
                            {
                                cell.Value = null;
                            }
                            else
                            {
                                cell.Value = value.Value;
                            }
                        }
                    }
                }
            }
        }

    }
}
