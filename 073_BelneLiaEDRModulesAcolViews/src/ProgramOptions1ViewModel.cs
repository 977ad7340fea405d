/*
 * A program-options tab that shows two row-oriented input grids: fourteen array rows for the OT
 * side and three for the TS side. InitViewModel builds both grids and then subscribes to
 * RunCompletedEvent. After a run of this app, UpdateGrids disposes and rebuilds any grid whose
 * record count no longer matches the current array sizes. Replacing a grid goes through its
 * property setter, which raises a change notification. UnRegisterEvents unsubscribes, disposes
 * both grids and then calls the base cleanup.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class ProgramOptions1ViewModel : FixedReportViewModel
  {
		#region Constructors

		public ProgramOptions1ViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Program Options 1";
		}

		#endregion

		#region Private Fields

		/// <summary>
		/// Grid instances are replaced rather than resized when array sizes change; the previous
		/// instance is disposed first.
		/// </summary>
		private EDRResultsInputRowDataGridViewModel _grdbEnhancementOT;
		private EDRResultsInputRowDataGridViewModel _grdbEnhancementTS;

		#endregion

		#region Public Properties		

		/// <summary>
		/// Setter raises NotifyPropertyChanged so the view rebinds to a grid rebuilt by
		/// UpdateGrids.
		/// </summary>
		public EDRResultsInputRowDataGridViewModel grdbEnhancementTS
		{
			get { return _grdbEnhancementTS; }
			set
			{
				_grdbEnhancementTS = value;
				NotifyPropertyChanged(nameof(grdbEnhancementTS));
			}
		}
		public EDRResultsInputRowDataGridViewModel grdbEnhancementOT
		{
			get { return _grdbEnhancementOT; }
			set
			{
				_grdbEnhancementOT = value;
				NotifyPropertyChanged(nameof(grdbEnhancementOT));
			}
		}
		#endregion

		#region Public Functions

		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;
			// App must be assigned first, because both create methods read captions and array
			// sizes from it.
			CreategrdbEnhancementTS();
			CreategrdbEnhancementOT();
			// Subscribed after both grids exist; UnRegisterEvents removes this subscription.
			EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
		}

		private void UpdateGrids(string appName)
		{
			// The event carries an app name, and runs of any other app are ignored.
			if (appName != App.Name) return;

			// A rebuild happens only on a count mismatch: a grid built with 3 records, after a run
			// that leaves 5 non-empty entries in arPerfInputTypeOT, is disposed and recreated with
			// 5. A null grid is left as is.
			if (grdbEnhancementOT != null && grdbEnhancementOT.TotalRecords != App.Arrays["arPerfInputTypeOT"].GetNonEmptySize())
			{
				grdbEnhancementOT.Dispose();
				CreategrdbEnhancementOT();
			}
			// The TS count is compared against the largest size of its three arrays, the same
			// value used when the grid was built.
			if (grdbEnhancementTS != null && grdbEnhancementTS.TotalRecords != GetgrdbEnhancementTSSize())
			{
				grdbEnhancementTS.Dispose();
				CreategrdbEnhancementTS();
			}
		}

		public override void UnRegisterEvents()
		{
			// Unsubscribing first means a later run event cannot rebuild grids that are about to
			// be disposed; the null checks cover grids that were never created.
			EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
			grdbEnhancementTS?.Dispose();
			grdbEnhancementOT?.Dispose();
			base.UnRegisterEvents();
		}

		/// <summary>
		/// Each of the fourteen rows is keyed by an array name, and its header comes from
		/// App.GetCaptionByValue, which is null when that result is not a string. The first row is
		/// shown as a check-box list.
		/// </summary>
		private void CreategrdbEnhancementOT()
		{
			EDRRowDataGridViewModelArgs edrDataGridViewModelArgs = new EDRRowDataGridViewModelArgs();
			RowDataInfo rowDataInfo1 = new RowDataInfo() { Key = "arPerfInputTypeOT" };
			rowDataInfo1.Header = App.GetCaptionByValue(rowDataInfo1.Key, false) as string;
			rowDataInfo1.ValueType = CellValueType.CheckBoxList;
			RowDataInfo rowDataInfo2 = new RowDataInfo() { Key = "arPerfIDUsedOT" };
			rowDataInfo2.Header = App.GetCaptionByValue(rowDataInfo2.Key, false) as string;
			RowDataInfo rowDataInfo3 = new RowDataInfo() { Key = "arFlowParam1" };
			rowDataInfo3.Header = App.GetCaptionByValue(rowDataInfo3.Key, false) as string;
			RowDataInfo rowDataInfo4 = new RowDataInfo() { Key = "arHtcParam1" };
			rowDataInfo4.Header = App.GetCaptionByValue(rowDataInfo4.Key, false) as string;
			RowDataInfo rowDataInfo5 = new RowDataInfo() { Key = "arDpParam1" };
			rowDataInfo5.Header = App.GetCaptionByValue(rowDataInfo5.Key, false) as string;
			RowDataInfo rowDataInfo6 = new RowDataInfo() { Key = "arFlowParam2" };
			rowDataInfo6.Header = App.GetCaptionByValue(rowDataInfo6.Key, false) as string;
			RowDataInfo rowDataInfo7 = new RowDataInfo() { Key = "arHtcParam2" };
			rowDataInfo7.Header = App.GetCaptionByValue(rowDataInfo7.Key, false) as string;
			RowDataInfo rowDataInfo8 = new RowDataInfo() { Key = "arDpParam2" };
			rowDataInfo8.Header = App.GetCaptionByValue(rowDataInfo8.Key, false) as string;
			RowDataInfo rowDataInfo9 = new RowDataInfo() { Key = "arCoefHtcCrv" };
			rowDataInfo9.Header = App.GetCaptionByValue(rowDataInfo9.Key, false) as string;
			RowDataInfo rowDataInfo10 = new RowDataInfo() { Key = "arExpHtcCrv" };
			rowDataInfo10.Header = App.GetCaptionByValue(rowDataInfo10.Key, false) as string;
			RowDataInfo rowDataInfo11 = new RowDataInfo() { Key = "arCoefDpCrv" };
			rowDataInfo11.Header = App.GetCaptionByValue(rowDataInfo11.Key, false) as string;
			RowDataInfo rowDataInfo12 = new RowDataInfo() { Key = "arExpDpCrv" };
			rowDataInfo12.Header = App.GetCaptionByValue(rowDataInfo12.Key, false) as string;
			RowDataInfo rowDataInfo13 = new RowDataInfo() { Key = "arHtcScalar" };
			rowDataInfo13.Header = App.GetCaptionByValue(rowDataInfo13.Key, false) as string;
			RowDataInfo rowDataInfo14 = new RowDataInfo() { Key = "arPrdpScalar" };
			rowDataInfo14.Header = App.GetCaptionByValue(rowDataInfo14.Key, false) as string;
			// The chained assignment sets Numeric on all fourteen rows, including the check-box
			// row, whose ValueType stays CheckBoxList.
			rowDataInfo1.DataType = rowDataInfo2.DataType = rowDataInfo3.DataType = rowDataInfo4.DataType = rowDataInfo5.DataType = rowDataInfo6.DataType = rowDataInfo7.DataType = rowDataInfo8.DataType = rowDataInfo9.DataType = rowDataInfo10.DataType = rowDataInfo11.DataType = rowDataInfo12.DataType = rowDataInfo13.DataType = rowDataInfo14.DataType = ArrayDataType.Numeric;
			edrDataGridViewModelArgs.ColumnHeaders.Add("1");
			edrDataGridViewModelArgs.ColumnHeaders.Add("2");
			edrDataGridViewModelArgs.ColumnHeaders.Add("3");
			edrDataGridViewModelArgs.ColumnHeaders.Add("4");
			edrDataGridViewModelArgs.Info.Add(rowDataInfo1);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo2);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo3);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo4);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo5);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo6);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo7);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo8);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo9);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo10);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo11);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo12);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo13);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo14);
			edrDataGridViewModelArgs.App = App;
			// The record count comes only from the non-empty size of the first row's array,
			// arPerfInputTypeOT, which is the same measure UpdateGrids compares against.
			edrDataGridViewModelArgs.TotalRecords = App.Arrays[rowDataInfo1.Key].GetNonEmptySize();
			// Header height is 5 when there are no records and 25 otherwise, e.g. TotalRecords 0
			// keeps 5 and TotalRecords 2 gives 25.
			edrDataGridViewModelArgs.ColumnHeaderHeight = 5d;
			if (edrDataGridViewModelArgs.TotalRecords > 0)
			{
				edrDataGridViewModelArgs.ColumnHeaderHeight = 25d;
			}
			edrDataGridViewModelArgs.TabViewModel = this;
			this.grdbEnhancementOT = new EDRResultsInputRowDataGridViewModel(edrDataGridViewModelArgs);
		}
		/// <summary>
		/// Three numeric rows with no column headers or header height set, unlike the OT grid.
		/// </summary>
		private void CreategrdbEnhancementTS()
		{
			EDRRowDataGridViewModelArgs edrDataGridViewModelArgs = new EDRRowDataGridViewModelArgs();
			RowDataInfo rowDataInfo1 = new RowDataInfo() { Key = "EnhancementTSReNum" };
			rowDataInfo1.Header = App.GetCaptionByValue(rowDataInfo1.Key, false) as string;
			RowDataInfo rowDataInfo2 = new RowDataInfo() { Key = "EnhancementTSColburn" };
			rowDataInfo2.Header = App.GetCaptionByValue(rowDataInfo2.Key, false) as string;
			RowDataInfo rowDataInfo3 = new RowDataInfo() { Key = "EnhancementTSFriction" };
			rowDataInfo3.Header = App.GetCaptionByValue(rowDataInfo3.Key, false) as string;
			rowDataInfo1.DataType = rowDataInfo2.DataType = rowDataInfo3.DataType = ArrayDataType.Numeric;
			edrDataGridViewModelArgs.App = App;
			edrDataGridViewModelArgs.TotalRecords = GetgrdbEnhancementTSSize();
			edrDataGridViewModelArgs.Info.Add(rowDataInfo1);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo2);
			edrDataGridViewModelArgs.Info.Add(rowDataInfo3);
			edrDataGridViewModelArgs.TabViewModel = this;
			this.grdbEnhancementTS = new EDRResultsInputRowDataGridViewModel(edrDataGridViewModelArgs);
		}
		/// <summary>
		/// Takes the largest GetSize of the three arrays, e.g. sizes 4, 6 and 2 give 6. Unlike the
		/// OT grid, this uses GetSize rather than a non-empty count.
		/// </summary>
		private int GetgrdbEnhancementTSSize()
		{
			return Math.Max(Math.Max(App.GetArray("EnhancementTSReNum", false).GetSize(), App.GetArray("EnhancementTSColburn", false).GetSize()), App.GetArray("EnhancementTSFriction", false).GetSize());
		}

		#endregion
	}
}
