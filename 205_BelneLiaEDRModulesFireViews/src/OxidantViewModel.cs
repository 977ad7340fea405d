/*
 * Builds the view model for an oxidant input tab. It holds three single-value editors, each bound
 * to a named variable, and a grid with one column per oxidant and one row per oxidant property.
 * InitViewModel must run first, since it stores the app and creates everything. The grid is built
 * there and rebuilt whenever the watched process-stream-count variable raises ItemChanged.
 * UnRegisterEvents detaches that handler and disposes the current grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.FireViews
{
	public class OxidantViewModel : FormTabViewModelBase
	{
		/// <summary>
		/// Watches the CalcType_NumProcStreams variable; after initialization, its ItemChanged
		/// event is the only thing that triggers a grid rebuild.
		/// </summary>
		private EDRScalarNotifyViewModel _numStreams;
		/// <summary>
		/// Backing field for grdOxidant1, so the setter can raise change notification each time
		/// CreategrdOxidant1 swaps in a new grid.
		/// </summary>
		private EDRInputRowDataGridViewModel _grdOxidant1;

		public OxidantViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			TabCaptionDefault = "Oxidant";
		}

		public EDREditViewModel Oxid_ExcessAir
		{
			get;
			private set;
		}

		public EDRInputRowDataGridViewModel grdOxidant1
		{
			get
			{
				return _grdOxidant1;
			}
			// Notifying on every assignment lets bound views pick up each rebuilt grid instead of
			// keeping the old instance, which CreategrdOxidant1 has already disposed.
			private set
			{
				_grdOxidant1 = value;
				NotifyPropertyChanged("grdOxidant1");
			}
		}

		public EDREditViewModel Oxid_PercentInFlueGas
		{
			get;
			private set;
		}

		public EDREditViewModel Fbox_NumberOfOxidants
		{
			get;
			private set;
		}

		/// <summary>
		/// App is assigned before anything else because CreategrdOxidant1 and the stream watcher
		/// read App rather than pApp.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;

			// Each editor is built inside its own empty catch. If building one throws, its
			// property is left unassigned and the remaining editors and the grid are still
			// created.
			try
			{
				EDRPropertyBag _moEPDAEDO = new EDRPropertyBag();
				_moEPDAEDO.WriteProperty("TabViewModel", this);
				_moEPDAEDO.WriteProperty("Variable", "Oxid_ExcessAir");
				_moEPDAEDO.WriteProperty("ElementInArray", 0);
				_moEPDAEDO.WriteProperty("CaptionWidth", 5000);
				_moEPDAEDO.WriteProperty("CaptionVisibility", CBCaptionStyle.Shown);
				Oxid_ExcessAir = EDREditViewModel.GetEDREditViewModel(pApp, _moEPDAEDO);
			}
			catch { }

			// The watcher is created and subscribed before the first grid build. It has no try
			// around it, so if it throws, the grid and the last two editors are never created.
			EDRPropertyBag _mPDCAPEDO1 = new EDRPropertyBag();
			_mPDCAPEDO1.WriteProperty("Variable", "CalcType_NumProcStreams");
			_numStreams = new EDRScalarNotifyViewModel(App, _mPDCAPEDO1);
			_numStreams.ItemChanged += _numStreams_ItemChanged;
			CreategrdOxidant1();

			try
			{
				EDRPropertyBag _moEPDAEDO = new EDRPropertyBag();
				_moEPDAEDO.WriteProperty("TabViewModel", this);
				_moEPDAEDO.WriteProperty("Variable", "Oxid_PercentInFlueGas");
				_moEPDAEDO.WriteProperty("ElementInArray", 0);
				_moEPDAEDO.WriteProperty("CaptionWidth", 5000);
				_moEPDAEDO.WriteProperty("CaptionVisibility", CBCaptionStyle.Shown);
				Oxid_PercentInFlueGas = EDREditViewModel.GetEDREditViewModel(pApp, _moEPDAEDO);
			}
			catch { }

			try
			{
				EDRPropertyBag _moEPDAEDO = new EDRPropertyBag();
				_moEPDAEDO.WriteProperty("TabViewModel", this);
				_moEPDAEDO.WriteProperty("Variable", "Fbox_NumberOfOxidants");
				_moEPDAEDO.WriteProperty("ElementInArray", 0);
				_moEPDAEDO.WriteProperty("CaptionWidth", 5000);
				_moEPDAEDO.WriteProperty("CaptionVisibility", CBCaptionStyle.Shown);
				Fbox_NumberOfOxidants = EDREditViewModel.GetEDREditViewModel(pApp, _moEPDAEDO);
			}
			catch { }
		}

		/// <summary>
		/// The handler is detached before the grid is disposed, so a later stream-count change
		/// cannot start a rebuild; base cleanup runs last.
		/// </summary>
		public override void UnRegisterEvents()
		{
			if (_numStreams != null)
			{
				_numStreams.ItemChanged -= _numStreams_ItemChanged;
			}
			if (grdOxidant1 != null)
			{
				grdOxidant1.Dispose();
			}
			base.UnRegisterEvents();
		}

		private void _numStreams_ItemChanged(object sender, EventArgs e)
		{
			CreategrdOxidant1();
		}

		/// <summary>
		/// Disposes any existing grid before building its replacement, so only the newest grid
		/// stays live. The layout is fixed: the stream count that triggers a rebuild is never read
		/// here.
		/// </summary>
		private void CreategrdOxidant1()
		{
			if (grdOxidant1 != null)
			{
				grdOxidant1.Dispose();
			}
			EDRRowDataGridViewModelArgs _mPDCGDCVMAEDO = new EDRRowDataGridViewModelArgs
			{
				App = App,
				ColumnHeaderHeight = 25,
				HeaderCaptionWidth = 200,
				TabViewModel = this
			};

			// Splitting the comma-separated string gives four column headers. TotalRecords is
			// taken from that count (4), so adding a name to the string also raises the record
			// count.
			_mPDCGDCVMAEDO.ColumnHeaders.AddRange("Oxidant 1,Oxidant 2,Oxidant 3,Oxidant 4".Split(',').ToList());
			_mPDCGDCVMAEDO.TotalRecords = _mPDCGDCVMAEDO.ColumnHeaders.Count;

			// Each row pairs a variable key with a caption looked up from the app. Rows that set
			// no ValueType or CreateUOM keep the RowDataInfo defaults.
			RowDataInfo _moRDI1 = new RowDataInfo
			{
				Key = "Oxidant_Name",
				Header = App.GetCaptionByValue("Oxidant_Name").ToString(),
				DataType = ArrayDataType.NonArray,
				ValueType = CellValueType.UOM_Free
			};

			RowDataInfo _moRDI2 = new RowDataInfo
			{
				Key = "Oxid_RelativeFlow",
				Header = App.GetCaptionByValue("Oxid_RelativeFlow").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			// Temperature is the only row here with CreateUOM set. Only the name row is UOM_Free,
			// and only the composition-type row below is Enum_Mix.
			RowDataInfo _moRDI21 = new RowDataInfo
			{
				Key = "Oxid_Temperature",
				Header = App.GetCaptionByValue("Oxid_Temperature").ToString(),
				DataType = ArrayDataType.NonArray,
				CreateUOM = true
			};

			RowDataInfo _moRDI24 = new RowDataInfo
			{
				Key = "OxidFraction_CompositionType",
				Header = App.GetCaptionByValue("OxidFraction_CompositionType").ToString(),
				DataType = ArrayDataType.NonArray,
				ValueType = CellValueType.Enum_Mix
			};

			RowDataInfo _moRDI3 = new RowDataInfo
			{
				Key = "OxidFraction_Air",
				Header = App.GetCaptionByValue("OxidFraction_Air").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI4 = new RowDataInfo
			{
				Key = "OxidFraction_O2",
				Header = App.GetCaptionByValue("OxidFraction_O2").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI5 = new RowDataInfo
			{
				Key = "OxidFraction_N2",
				Header = App.GetCaptionByValue("OxidFraction_N2").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI6 = new RowDataInfo
			{
				Key = "OxidFraction_Ar",
				Header = App.GetCaptionByValue("OxidFraction_Ar").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI7 = new RowDataInfo
			{
				Key = "OxidFraction_H2O",
				Header = App.GetCaptionByValue("OxidFraction_H2O").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI8 = new RowDataInfo
			{
				Key = "OxidFraction_CO2",
				Header = App.GetCaptionByValue("OxidFraction_CO2").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI9 = new RowDataInfo
			{
				Key = "OxidFraction_SO2",
				Header = App.GetCaptionByValue("OxidFraction_SO2").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			// Info receives the eleven rows in this Add order, not declaration order: temperature
			// and composition type come right after relative flow.
			_mPDCGDCVMAEDO.Info.Add(_moRDI1);
			_mPDCGDCVMAEDO.Info.Add(_moRDI2);
			_mPDCGDCVMAEDO.Info.Add(_moRDI21);
			_mPDCGDCVMAEDO.Info.Add(_moRDI24);
			_mPDCGDCVMAEDO.Info.Add(_moRDI3);
			_mPDCGDCVMAEDO.Info.Add(_moRDI4);
			_mPDCGDCVMAEDO.Info.Add(_moRDI5);
			_mPDCGDCVMAEDO.Info.Add(_moRDI6);
			_mPDCGDCVMAEDO.Info.Add(_moRDI7);
			_mPDCGDCVMAEDO.Info.Add(_moRDI8);
			_mPDCGDCVMAEDO.Info.Add(_moRDI9);

			grdOxidant1 = new EDRInputRowDataGridViewModel(_mPDCGDCVMAEDO);
		}
	}
}
