/*
 * Shows a "Gaseous Fuel" form tab holding one input grid in which each row is bound to one key,
 * such as Fuel_Name or FuelFraction_C1, and each of the four columns is one fuel. InitViewModel
 * stores the application and then calls CreategrdGaseous. CreategrdGaseous disposes any grid it
 * replaces and publishes the new one through the grdGaseous setter, so bound views are notified.
 * UnRegisterEvents disposes the current grid before the base teardown runs.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Gaseous Fuel view model
    /// </summary>
    public class GaseousFuelViewModel : FormTabViewModelBase
    {
        #region Constructor

        #region public GaseousFuelViewModel(IUnityContainer unityContainer)
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public GaseousFuelViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Gaseous Fuel";
        }
        #endregion

        #endregion

        #region Properties

        #region ATVSpread3
        /// <summary>
        /// ATV spread3
        /// </summary>
        private EDRInputRowDataGridViewModel _grdGaseous;
        /// <summary>
        /// ATV spread3
        /// </summary>
        public EDRInputRowDataGridViewModel grdGaseous
        {
            get
            {
                return _grdGaseous;
            }
            // The setter is private, so only this class swaps the grid, and every swap goes
            // through the notification below.
            private set
            {
                _grdGaseous = value;
                // The change notification matters because CreategrdGaseous replaces the whole grid
                // object; without it, a view bound to grdGaseous would not learn of the new
                // instance.
                NotifyPropertyChanged("grdGaseous");
            }
        }
        #endregion


        #endregion

        #region Public Methods

        #region public override void InitViewModel(IATVApp pApp)
        public override void InitViewModel(IATVApp pApp)
        {
            // App must be set first, because CreategrdGaseous passes it into the grid arguments
            // and reads every row caption from it.
            App = pApp;

            CreategrdGaseous();
        }
        #endregion

        #endregion

        #region Internal Methods

        #region internal void CreategrdGaseous()
        /// <summary>
        /// Creates the ATD spread3
        /// </summary>
        internal void CreategrdGaseous()
        {
            // Unlike the Gas Offtake grid, this one is rebuilt on every call with no size check,
            // since its record count is fixed by the column headers rather than read from an
            // array.
            if (grdGaseous != null)
            {
                // The old grid is disposed here but stays referenced by grdGaseous until the new
                // one is assigned at the end of this method.
                grdGaseous.Dispose();
            }

            // TotalRecords is left out of the initializer because it is derived from the column
            // headers just below.
            EDRRowDataGridViewModelArgs myGridArgs3 = new EDRRowDataGridViewModelArgs
            {
                App = App,
                ColumnHeaderHeight = 25,
                TabViewModel = this
            };
            // Splitting on commas gives four header strings; these are plain text, with no caption
            // lookup, unlike the row headers further down.
            myGridArgs3.ColumnHeaders.AddRange(@"Fuel 1,Fuel 2,Fuel 3,Fuel 4".Split(','));
            // The record count equals the header count. The four headers "Fuel 1" to "Fuel 4" give
            // TotalRecords = 4, so every row has one cell per fuel; adding a fifth header would
            // give five cells per row.
            myGridArgs3.TotalRecords = myGridArgs3.ColumnHeaders.Count;
            // Each row definition pairs a key with the caption App.GetCaptionByValue returns for
            // that key. The definitions share the TotalRecords data type, so each row's length
            // follows the count set above.
            RowDataInfo fuelNameData = new RowDataInfo()
            {
                Key = "Fuel_Name",
                Header = App.GetCaptionByValue("Fuel_Name"),
                DataType = ArrayDataType.TotalRecords,
                ValueType = CellValueType.String //Set value type as string, So that design time property will not show.
            };
            RowDataInfo fuelTypeData = new RowDataInfo()
            {
                Key = "Fuel_Type",
                Header = App.GetCaptionByValue("Fuel_Type"),
                DataType = ArrayDataType.TotalRecords,
                ValueType = CellValueType.Double //Numeric type so that Design Time Property will show.
            };
            RowDataInfo fuelFraction_CompositionPercentTypedata = new RowDataInfo()
            {
                Key = "FuelFraction_CompositionType",
                Header = App.GetCaptionByValue("FuelFraction_CompositionType"),
                DataType = ArrayDataType.TotalRecords,
                ValueType = CellValueType.Double //Numeric type so that Design Time Property will show.
            };
            // The fraction rows from here on set no ValueType, so they take whatever default
            // RowDataInfo has, and they differ only in key and caption.
            RowDataInfo fuelFraction_C1data = new RowDataInfo()
            {
                Key = "FuelFraction_C1",
                Header = App.GetCaptionByValue("FuelFraction_C1"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C2data = new RowDataInfo()
            {
                Key = "FuelFraction_C2",
                Header = App.GetCaptionByValue("FuelFraction_C2"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C3data = new RowDataInfo()
            {
                Key = "FuelFraction_C3",
                Header = App.GetCaptionByValue("FuelFraction_C3"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C4data = new RowDataInfo()
            {
                Key = "FuelFraction_C4",
                Header = App.GetCaptionByValue("FuelFraction_C4"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C5data = new RowDataInfo()
            {
                Key = "FuelFraction_C5",
                Header = App.GetCaptionByValue("FuelFraction_C5"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C6data = new RowDataInfo()
            {
                Key = "FuelFraction_C6",
                Header = App.GetCaptionByValue("FuelFraction_C6"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_Cyclo6data = new RowDataInfo()
            {
                Key = "FuelFraction_Cyclo6",
                Header = App.GetCaptionByValue("FuelFraction_Cyclo6"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C6H6data = new RowDataInfo()
            {
                Key = "FuelFraction_C6H6",
                Header = App.GetCaptionByValue("FuelFraction_C6H6"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C2enedata = new RowDataInfo()
            {
                Key = "FuelFraction_C2ene",
                Header = App.GetCaptionByValue("FuelFraction_C2ene"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C3enedata = new RowDataInfo()
            {
                Key = "FuelFraction_C3ene",
                Header = App.GetCaptionByValue("FuelFraction_C3ene"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C4enedata = new RowDataInfo()
            {
                Key = "FuelFraction_C4ene",
                Header = App.GetCaptionByValue("FuelFraction_C4ene"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C5enedata = new RowDataInfo()
            {
                Key = "FuelFraction_C5ene",
                Header = App.GetCaptionByValue("FuelFraction_C5ene"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C4dienedata = new RowDataInfo()
            {
                Key = "FuelFraction_C4diene",
                Header = App.GetCaptionByValue("FuelFraction_C4diene"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_C2yneData = new RowDataInfo()
            {
                Key = "FuelFraction_C2yne",
                Header = App.GetCaptionByValue("FuelFraction_C2yne"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_H2data = new RowDataInfo()
            {
                Key = "FuelFraction_H2",
                Header = App.GetCaptionByValue("FuelFraction_H2"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_H2Sdata = new RowDataInfo()
            {
                Key = "FuelFraction_H2S",
                Header = App.GetCaptionByValue("FuelFraction_H2S"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_O2data = new RowDataInfo()
            {
                Key = "FuelFraction_O2",
                Header = App.GetCaptionByValue("FuelFraction_O2"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_N2data = new RowDataInfo()
            {
                Key = "FuelFraction_N2",
                Header = App.GetCaptionByValue("FuelFraction_N2"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_Ardata = new RowDataInfo()
            {
                Key = "FuelFraction_Ar",
                Header = App.GetCaptionByValue("FuelFraction_Ar"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_H2Odata = new RowDataInfo()
            {
                Key = "FuelFraction_H2O",
                Header = App.GetCaptionByValue("FuelFraction_H2O"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_COdata = new RowDataInfo()
            {
                Key = "FuelFraction_CO",
                Header = App.GetCaptionByValue("FuelFraction_CO"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_CO2data = new RowDataInfo()
            {
                Key = "FuelFraction_CO2",
                Header = App.GetCaptionByValue("FuelFraction_CO2"),
                DataType = ArrayDataType.TotalRecords,
            };
            RowDataInfo fuelFraction_SO2data = new RowDataInfo()
            {
                Key = "FuelFraction_SO2",
                Header = App.GetCaptionByValue("FuelFraction_SO2"),
                DataType = ArrayDataType.TotalRecords,
            };
            // There are 26 rows: name, type and composition type, then 23 component fractions.
            // Rows are handed to the grid in this sequence, and a definition created above but not
            // added here is not part of the grid.
            myGridArgs3.Info.Add(fuelNameData);
            myGridArgs3.Info.Add(fuelTypeData);
            myGridArgs3.Info.Add(fuelFraction_CompositionPercentTypedata);
            myGridArgs3.Info.Add(fuelFraction_C1data);
            myGridArgs3.Info.Add(fuelFraction_C2data);
            myGridArgs3.Info.Add(fuelFraction_C3data);
            myGridArgs3.Info.Add(fuelFraction_C4data);
            myGridArgs3.Info.Add(fuelFraction_C5data);
            myGridArgs3.Info.Add(fuelFraction_C6data);
            myGridArgs3.Info.Add(fuelFraction_Cyclo6data);
            myGridArgs3.Info.Add(fuelFraction_C6H6data);
            myGridArgs3.Info.Add(fuelFraction_C2enedata);
            myGridArgs3.Info.Add(fuelFraction_C3enedata);
            myGridArgs3.Info.Add(fuelFraction_C4enedata);
            myGridArgs3.Info.Add(fuelFraction_C5enedata);
            myGridArgs3.Info.Add(fuelFraction_C4dienedata);
            myGridArgs3.Info.Add(fuelFraction_C2yneData);
            myGridArgs3.Info.Add(fuelFraction_H2data);
            myGridArgs3.Info.Add(fuelFraction_H2Sdata);
            myGridArgs3.Info.Add(fuelFraction_O2data);
            myGridArgs3.Info.Add(fuelFraction_N2data);
            myGridArgs3.Info.Add(fuelFraction_Ardata);
            myGridArgs3.Info.Add(fuelFraction_H2Odata);
            myGridArgs3.Info.Add(fuelFraction_COdata);
            myGridArgs3.Info.Add(fuelFraction_CO2data);
            myGridArgs3.Info.Add(fuelFraction_SO2data);
            // Assigning through the property setter raises the change notification only after the
            // arguments are fully configured.
            grdGaseous = new EDRInputRowDataGridViewModel(myGridArgs3);
        }
        #endregion


        #endregion

        #region Public methods

        #region public override void UnRegisterEvents()
        public override void UnRegisterEvents()
        {
            // The check covers teardown when InitViewModel has not run and no grid exists.
            if (grdGaseous != null)
            {
                grdGaseous.Dispose();
            }
            // The base teardown runs after the grid has been disposed.
            base.UnRegisterEvents();
        }
        #endregion

        #endregion
    }
}
