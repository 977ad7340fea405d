/*
 * Builds a grid cell whose number is converted from SI into the default display unit of its unit
 * row. The cell value then passes through the optional converters and a near-zero snap. The units
 * provider is resolved from the container view model's Unity container on the first cell request
 * and kept in _unitsProvider for later calls. The unit row comes from a second path named by
 * UnitRowPath or, when that is empty, from the unit type returned by the element lookup.
 */
using System;
using System.Windows;
using BelneLia.Adb.AdsAccessor;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.Ads;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// A class that the data for a grid cell from an ADS Binding
    /// </summary>
    public class AdsUnitBaseField : AdsField
    {
        #region Fields
        /// <summary>
        /// Dependency properties
        /// </summary>
        public static readonly DependencyProperty UnitRowPathProperty = DependencyProperty.Register("UnitRowPath", typeof(string), typeof(AdsField));
        #endregion



        #region Properties

        [System.ComponentModel.DefaultValue(null)]
        public string UnitRowPath
        {
            get => (string)this.GetValue(UnitRowPathProperty);
            set => this.SetValue(UnitRowPathProperty, value);
        }

        #endregion

        public override IDataCell GetDataCell(CellValueQueriedEventArgs e, IAccessor accessor, AccessorElement rowsElement,
            IAdbTopProvider adbTopProvider, int rowIndex, int baseIndex, CxvViewModel containerViewModel, bool autoFillUnitsInColumnHeader,
            bool isLastRow, double convertToZeroThreshold)
        {
            // If no container or no registered provider is found, every call retries the resolve
            // and returns an empty cell.
            if (_unitsProvider == null)
            {
                if (containerViewModel != null && containerViewModel.UnityContainer != null)
                {
                    _unitsProvider = containerViewModel.UnityContainer.TryResolve<IAdbUnitsProvider>();
                }
            }

            if (_unitsProvider != null)
            {
                var element = ResolveAdsElementProperty(PropertyPath, accessor, rowsElement, adbTopProvider, rowIndex, baseIndex, containerViewModel);
                // A missing element or a null value falls through to the empty-string cell at the
                // end.
                if (element.element != null && element.element.value != null)
                {
                    var val = element.element.value;
                    var rowUnit = 0;
                    //unit row
                    if (!string.IsNullOrEmpty(UnitRowPath))
                    {
                        var ele = ResolveAdsElementProperty(UnitRowPath, accessor, rowsElement, adbTopProvider, rowIndex, baseIndex, containerViewModel);
                        // The unit-row value must parse as an integer through ToString. Anything
                        // else, including a failed lookup, leaves rowUnit at 0, and conversion is
                        // then skipped.
                        if (int.TryParse(ele.element?.value?.ToString(), out var rowUnitTemp))
                        {
                            rowUnit = rowUnitTemp;
                        }

                    }
                    else
                    {
                        rowUnit = element.unitType;
                    }

                    if (_unitsProvider != null && rowUnit > 0 && val != null && Convert.ToDouble(val) != 1e+35)
                    {
                        var defaultUnit = _unitsProvider.GetDefaultDisplayUnits(rowUnit);
                        var newval = _unitsProvider.ConvertFromSI(rowUnit, Convert.ToDouble(val), defaultUnit);
                        // A null conversion result keeps the SI value.
                        if (newval != null)
                        {
                            val = newval.Value;
                        }
                    }

                    // The order is: the convert delegate, then Converter (which gets isLastRow as
                    // its parameter), then the zero and sentinel handling on the result.
                    if (convert != null)
                        val = convert(val);
                    if (Converter != null)
                        val = Converter.Convert(val, typeof(object), isLastRow, null);

                    if (val is double)
                    {
                        // For example, with a threshold of 1e-12, a value of 3e-13 becomes 0. The
                        // absolute value of the threshold is used, so its sign does not matter,
                        // and a zero threshold turns snapping off.
                        if (Math.Abs((double)val) < Math.Abs(convertToZeroThreshold))
                        {
                            val = 0d;
                        }
                        else if ((double)val == 1e+35)
                        {
                            val = null;
                        }
                    }

                    var cell = DataRow.CreateDataCell(val);
                    if (cell != null)
                    {
                        // The tag keeps the raw, unconverted value and the CXS path, not the
                        // displayed number.
                        cell.Tag = new NewCellDataPackage((object)element.element.value, PathGenerator.SimplyConvertAdsPathToCxsPath(element.element.cxsPath), null);
                    }

                    return cell;
                }
            }


            return DataRow.CreateDataCell(String.Empty);
        }


    }
}
