/*
 * Builds the editors for the fuel form tab: two plain editors and one physical-quantity editor
 * bound to single variables, plus a row grid with one column per fuel. InitViewModel stores the
 * application object first, creates each editor in its own try block, and finishes by building the
 * grid, which reads captions and the application through App. The grid is disposed and rebuilt
 * whenever CreategrdFuel1 runs again, and UnRegisterEvents disposes it before handing off to the
 * base class.
 */
using System;
using System.Collections.Generic;

using Microsoft.Practices.Unity;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.FireViews {
    /// <summary>
    /// View Model
    /// </summary>
    public class FuelViewModel : FormTabViewModelBase {
		public FuelViewModel(IUnityContainer unityContainer) : base(unityContainer) { TabCaptionDefault = "Fuel"; }
		#region Properties
		public EDREditViewModel Fbox_NumberOfFuels { get; private set; }
		public EDRPQEditViewModel Fuel_AtomisingSteamTemperature { get; private set; }
		/// <summary>
		/// Backing field for grdFuel1; it is set only through the private setter, so each
		/// replacement raises a change notification for grdFuel1.
		/// </summary>
		private EDRInputRowDataGridViewModel _grdbFuel1;
		public EDRInputRowDataGridViewModel grdFuel1
		{
			get { return _grdbFuel1; }
			private set
			{
				_grdbFuel1 = value;
				NotifyPropertyChanged("grdFuel1");
			}
		}
		public EDREditViewModel Fuel_AtomisingSteamRatio { get; private set; }
		#endregion

		public override void InitViewModel(IATVApp pApp)
		{
			// This assignment must come before CreategrdFuel1, which passes App into the grid
			// arguments and calls App.GetCaptionByValue for every row header.
			App = pApp;

			try
			{
				// Caption width 5000 with Eng caption style; the atomising steam temperature below
				// keeps the width but uses PQ style with left alignment.
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Fbox_NumberOfFuels");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionWidth", 5000);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.Eng);
				Fbox_NumberOfFuels = EDREditViewModel.GetEDREditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Fuel_AtomisingSteamTemperature");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionWidth", 5000);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.PQ);
				prop.WriteProperty("Alignment", EDR.Infrastructure.BasicDataTypes.ControlHorizontalAlignment.Left);
				Fuel_AtomisingSteamTemperature = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, prop);
			}
			catch { }

			try
			{
				EDRPropertyBag prop = new EDRPropertyBag();
				prop.WriteProperty("TabViewModel", this);
				prop.WriteProperty("Variable", "Fuel_AtomisingSteamRatio");
				prop.WriteProperty("ElementInArray", 0);
				prop.WriteProperty("CaptionWidth", 5000);
				prop.WriteProperty("CaptionVisibility", CBCaptionStyle.Eng);
				Fuel_AtomisingSteamRatio = EDREditViewModel.GetEDREditViewModel(pApp, prop);
			}
			catch { }

			// Built last, after App is set; unlike the editor blocks this call is not wrapped, so
			// an exception while building the grid leaves InitViewModel.
			CreategrdFuel1();
		}

		internal void CreategrdFuel1()
		{
			// Disposes any grid from an earlier call before its replacement is assigned, so
			// repeated calls do not leave the old grid undisposed.
			if (grdFuel1 != null)
			{
				grdFuel1.Dispose();
			}

			EDRRowDataGridViewModelArgs data = new EDRRowDataGridViewModelArgs();
			//This grid is only a sub-grid to the main input table that resides underneath.  Therefore there are no headers on the column.
			//To help with visibility we are adding some number column headers in manually here.
			List<string> colHeaders = new List<string>("Fuel 1,Fuel 2,Fuel 3,Fuel 4".Split(new char[] { ',' }));
			data.ColumnHeaders.AddRange(colHeaders);
			// One record per header, so the four fuel columns give TotalRecords = 4.
			data.TotalRecords = colHeaders.Count;
			data.App = App;
			data.ColumnHeaderHeight = 25;
			data.TabViewModel = this;
			data.HeaderCaptionWidth = 200;
			data.Width = 125;

			// Each RowDataInfo is one grid row keyed by its variable name and captioned through
			// GetCaptionByValue: the name is free text, the type an integer combo box, and flow
			// and temperature set CreateUOM.
			RowDataInfo info1 = new RowDataInfo() { Key = "Fuel_Name", Header = (string)App.GetCaptionByValue("Fuel_Name", false), DataType = ArrayDataType.Input, ValueType = CellValueType.Text };
			RowDataInfo info2 = new RowDataInfo() { Key = "Fuel_Type", Header = (string)App.GetCaptionByValue("Fuel_Type", false), DataType = ArrayDataType.Input, ValueType = CellValueType.ComboBoxInt };
			RowDataInfo info3 = new RowDataInfo() { Key = "Fuel_Flow", Header = (string)App.GetCaptionByValue("Fuel_Flow", false), DataType = ArrayDataType.Input, CreateUOM = true };
			RowDataInfo info4 = new RowDataInfo() { Key = "Fuel_Temperature", Header = (string)App.GetCaptionByValue("Fuel_Temperature", false), DataType = ArrayDataType.Input, CreateUOM = true };
			data.Info.Add(info1);
			data.Info.Add(info2);
			data.Info.Add(info3);
			data.Info.Add(info4);

			grdFuel1 = new EDRInputRowDataGridViewModel(data);
		}
		public override void UnRegisterEvents()
		{
			// Releases the grid before the base class unregisters its own events.
			if (grdFuel1 != null)
			{
				grdFuel1.Dispose();
			}
			base.UnRegisterEvents();
		}
    }
}
