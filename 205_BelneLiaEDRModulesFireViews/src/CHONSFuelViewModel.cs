/*
 * Backs the CHONS fuel tab, which shows one input grid with a column for each of four fuels and a
 * row for each fuel input variable. InitViewModel stores the app and builds the grid.
 * CreategrdChons can rebuild the grid, disposing any previous one first, and UnRegisterEvents
 * disposes it when the tab is torn down. Assigning the grid raises a property change, so a bound
 * view picks up the new instance.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Modules.PropertiesViews;
using BelneLia.EDR.Resources;


namespace BelneLia.EDR.Modules.FireViews
{
    public class CHONSFuelViewModel : FormTabViewModelBase
    {
        public CHONSFuelViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "CHONS Fuel";
        }

        private EDRInputRowDataGridViewModel _grdChons;
        public EDRInputRowDataGridViewModel grdChons
        {
            get
            {
                return _grdChons;
            }

            private set
            {
                _grdChons = value;
                NotifyPropertyChanged("grdChons");
            }
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            CreategrdChons();
        }

        /// <summary>
        /// Requires App to be set, since row headers come from App.GetCaptionByValue; InitViewModel
        /// sets it before calling this.
        /// </summary>
        internal void CreategrdChons()
        {
            if (grdChons != null)
            {
                grdChons.Dispose();
            }

            EDRRowDataGridViewModelArgs tasg = new EDRRowDataGridViewModelArgs();
            tasg.App = App;
            tasg.TabViewModel = this;
            tasg.ColumnHeaderHeight = (double)Constants.HEIGHT_25;
            tasg.ColumnHeaders.AddRange(("Fuel 1,Fuel 2,Fuel 3,Fuel 4").Split(','));
            // One record per column header, so four records for Fuel 1 to Fuel 4.
            tasg.TotalRecords = tasg.ColumnHeaders.Count;
            // Each row is keyed by a streams-array variable and headed by that variable's caption.
            // The name row uses an options-list cell and the two type rows use combo cells. Only
            // the calorific value and specific heat rows get a unit of measure; the element
            // amounts use default cells.
            RowDataInfo FuelName = new RowDataInfo() { Key = "Fuel_Name", Header = App.GetCaptionByValue("Fuel_Name"), DataType = ArrayDataType.StreamsArray, ValueType = CellValueType.OptionsList };// 0  
            RowDataInfo FuelType = new RowDataInfo() { Key = "Fuel_Type", Header = App.GetCaptionByValue("Fuel_Type"), DataType = ArrayDataType.StreamsArray, ValueType = CellValueType.Combobox };// 1 
            RowDataInfo FuelPropCV = new RowDataInfo() { Key = "FuelProp_CalorificValue", Header = App.GetCaptionByValue("FuelProp_CalorificValue"), DataType = ArrayDataType.StreamsArray, CreateUOM = true }; // 2 
            RowDataInfo FuelPropSH = new RowDataInfo() { Key = "FuelProp_SpecificHeat", Header = App.GetCaptionByValue("FuelProp_SpecificHeat"), DataType = ArrayDataType.StreamsArray, CreateUOM = true }; // 3 
            RowDataInfo FuelAmountType = new RowDataInfo() { Key = "FuelAmount_Type", Header = App.GetCaptionByValue("FuelAmount_Type"), DataType = ArrayDataType.StreamsArray, ValueType = CellValueType.Combobox };// 4 
            RowDataInfo FuelAmountC = new RowDataInfo() { Key = "FuelAmount_C", Header = App.GetCaptionByValue("FuelAmount_C"), DataType = ArrayDataType.StreamsArray}; // 5 
            RowDataInfo FuelAmountH = new RowDataInfo() { Key = "FuelAmount_H", Header = App.GetCaptionByValue("FuelAmount_H"), DataType = ArrayDataType.StreamsArray }; // 6
            RowDataInfo FuelAmountN = new RowDataInfo() { Key = "FuelAmount_N", Header = App.GetCaptionByValue("FuelAmount_N"), DataType = ArrayDataType.StreamsArray }; // 7 
            RowDataInfo FuelAmountO = new RowDataInfo() { Key = "FuelAmount_O", Header = App.GetCaptionByValue("FuelAmount_O"), DataType = ArrayDataType.StreamsArray }; // 8 
            RowDataInfo FuelAmountS = new RowDataInfo() { Key = "FuelAmount_S", Header = App.GetCaptionByValue("FuelAmount_S"), DataType = ArrayDataType.StreamsArray }; // 9 
            RowDataInfo FuelAmountAsh = new RowDataInfo() { Key = "FuelAmount_Ash", Header = App.GetCaptionByValue("FuelAmount_Ash"), DataType = ArrayDataType.StreamsArray }; // 10 
            // Rows are added in the order given by the index comments, 0 to 10.
            tasg.Info.Add(FuelName);
            tasg.Info.Add(FuelType);
            tasg.Info.Add(FuelPropCV);
            tasg.Info.Add(FuelPropSH);
            tasg.Info.Add(FuelAmountType);
            tasg.Info.Add(FuelAmountC);
            tasg.Info.Add(FuelAmountH);
            tasg.Info.Add(FuelAmountN);
            tasg.Info.Add(FuelAmountO);
            tasg.Info.Add(FuelAmountS);
            tasg.Info.Add(FuelAmountAsh);
            grdChons = new EDRInputRowDataGridViewModel(tasg);
        }
        public override void UnRegisterEvents()
        {
            // Disposes the grid before the base class unregisters its own events.
            if (grdChons != null)
            {
                grdChons.Dispose();
            }
            base.UnRegisterEvents();
        }
    }
}
