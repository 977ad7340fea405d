/*
 * Builds the view model for a process-streams tab with one input grid: ten stream columns and
 * eight rows of per-stream heat-transfer settings. InitViewModel stores the app and builds the
 * grid once. Unlike the oxidant grid, nothing rebuilds it afterwards. UnRegisterEvents disposes
 * the grid before base cleanup.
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
	public class ProcessStreamsViewModel : FormTabViewModelBase
	{
		public ProcessStreamsViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			TabCaptionDefault = "Process Streams";
		}

		public EDRInputRowDataGridViewModel ATVSpread1
		{
			get;
			private set;
		}

		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;

			// TotalRecords is fixed at 10 instead of being taken from the header count. It must be
			// changed together with the header string below, which also splits into ten names.
			EDRRowDataGridViewModelArgs _mPDCGDCVMAEDO = new EDRRowDataGridViewModelArgs
			{
				App = pApp,
				ColumnHeaderHeight = 25,
				TabViewModel = this,
				TotalRecords = 10,
				HeaderCaptionWidth = 200,
			};

			_mPDCGDCVMAEDO.ColumnHeaders.AddRange("Stream 1,Stream 2,Stream 3,Stream 4,Stream 5,Stream 6,Stream 7,Stream 8,Stream 9,Stream 10".Split(',').ToList());

			// Only this method-selection row uses Enum_Mix. The three heat-transfer coefficient
			// rows and the inlet enthalpy row set CreateUOM, while the three multiplier rows keep
			// the RowDataInfo defaults.
			RowDataInfo _moRDI1 = new RowDataInfo
			{
				Key = "StrCalc_HTCmethod",
				Header = App.GetCaptionByValue("StrCalc_HTCmethod").ToString(),
				DataType = ArrayDataType.NonArray,
				ValueType = CellValueType.Enum_Mix
			};

			RowDataInfo _moRDI2 = new RowDataInfo
			{
				Key = "StrCalc_LiquidHeatTrCoeff",
				Header = App.GetCaptionByValue("StrCalc_LiquidHeatTrCoeff").ToString(),
				DataType = ArrayDataType.NonArray,
				CreateUOM = true
			};

			RowDataInfo _moRDI3 = new RowDataInfo
			{
				Key = "StrCalc_TwoPhaseHeatTrCoeff",
				Header = App.GetCaptionByValue("StrCalc_TwoPhaseHeatTrCoeff").ToString(),
				DataType = ArrayDataType.NonArray,
				CreateUOM = true
			};

			RowDataInfo _moRDI4 = new RowDataInfo
			{
				Key = "StrCalc_VaporHeatTrCoeff",
				Header = App.GetCaptionByValue("StrCalc_VaporHeatTrCoeff").ToString(),
				DataType = ArrayDataType.NonArray,
				CreateUOM = true
			};

			RowDataInfo _moRDI5 = new RowDataInfo
			{
				Key = "StrCalc_LiquidHTCMultiplier",
				Header = App.GetCaptionByValue("StrCalc_LiquidHTCMultiplier").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI6 = new RowDataInfo
			{
				Key = "StrCalc_TwoPhaseHTCMultiplier",
				Header = App.GetCaptionByValue("StrCalc_TwoPhaseHTCMultiplier").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI7 = new RowDataInfo
			{
				Key = "StrCalc_VaporHTCMultiplier",
				Header = App.GetCaptionByValue("StrCalc_VaporHTCMultiplier").ToString(),
				DataType = ArrayDataType.NonArray,
			};

			RowDataInfo _moRDI8 = new RowDataInfo
			{
				Key = "Strm_InletEnthalpy",
				Header = App.GetCaptionByValue("Strm_InletEnthalpy").ToString(),
				DataType = ArrayDataType.NonArray,
				CreateUOM = true
			};

			// Info receives the rows in declaration order, with the method row first and inlet
			// enthalpy last.
			_mPDCGDCVMAEDO.Info.Add(_moRDI1);
			_mPDCGDCVMAEDO.Info.Add(_moRDI2);
			_mPDCGDCVMAEDO.Info.Add(_moRDI3);
			_mPDCGDCVMAEDO.Info.Add(_moRDI4);
			_mPDCGDCVMAEDO.Info.Add(_moRDI5);
			_mPDCGDCVMAEDO.Info.Add(_moRDI6);
			_mPDCGDCVMAEDO.Info.Add(_moRDI7);
			_mPDCGDCVMAEDO.Info.Add(_moRDI8);

			ATVSpread1 = new EDRInputRowDataGridViewModel(_mPDCGDCVMAEDO);
		}

		/// <summary>
		/// There are no event handlers to detach here, so cleanup only disposes the grid, and only
		/// if InitViewModel created it.
		/// </summary>
		public override void UnRegisterEvents()
		{
			if (ATVSpread1 != null)
			{
				ATVSpread1.Dispose();
			}
			base.UnRegisterEvents();
		}
	}
}
