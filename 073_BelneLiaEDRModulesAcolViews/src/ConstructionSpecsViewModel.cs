/*
 * Builds the Construction Specs report tab, whose single grid shows three tube-fin rows (a
 * material text row and two value rows with read-only units) across four columns. InitViewModel
 * stores the app, builds the grid and subscribes to RunCompletedEvent. After each run of the same
 * app, UpdateGrids recomputes the record count and rebuilds the grid when it differs from the
 * grid's TotalRecords. UnRegisterEvents drops the subscription and disposes the current grid.
 */
using System;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class ConstructionSpecsViewModel : FixedReportViewModel
	{
		/// <summary>
		/// Replaced rather than updated in place: UpdateGrids disposes the old instance before
		/// CreategrdbMaterials assigns a new one.
		/// </summary>
		private EDRResultsInputRowDataGridViewModel _grdbMaterials;
		
		public ConstructionSpecsViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Construction Specs";
		}

		public EDRResultsInputRowDataGridViewModel grdbMaterials
		{
			get
			{
				return _grdbMaterials;
			}
			set
			{
				_grdbMaterials = value;
				// Raising the change lets a bound view switch over to a rebuilt grid.
				NotifyPropertyChanged("grdbMaterials");
			}
		}

		public override void InitViewModel(IATVApp pApp)
		{
			// Must be set first, because CreategrdbMaterials reads captions and arrays through
			// App.
			App = pApp;
			CreategrdbMaterials();
			EventAggregator.GetEvent<RunCompletedEvent>().Subscribe(UpdateGrids);
		}

		private void CreategrdbMaterials()
		{
			EDRRowDataGridViewModelArgs property = new EDRRowDataGridViewModelArgs();
			RowDataInfo finMaterialInfo = new RowDataInfo()
			{
				Key = "arTubeFinMtl",
				Header = App.GetCaptionByValue("arTubeFinMtl", false) as string,
				ValueType = CellValueType.String
			};
			RowDataInfo rowDataInfo = new RowDataInfo();
			rowDataInfo.Key = "arTubeFinThCo";
			rowDataInfo.Header = App.GetCaptionByValue(rowDataInfo.Key, false) as string;
			// The as cast leaves UOMViewModel null whenever the indexer returns anything other
			// than an EDRReadOnlyUOMViewModel.
			rowDataInfo.UOMViewModel = this["UomarTubeFinThCo|false|true"] as EDRReadOnlyUOMViewModel;
			RowDataInfo rowDataInfo1 = new RowDataInfo();
			rowDataInfo1.Key = "arTubeFinDens";
			rowDataInfo1.Header = App.GetCaptionByValue(rowDataInfo1.Key, false) as string;
			rowDataInfo1.UOMViewModel = this["UomarTubeFinDens|false|true"] as EDRReadOnlyUOMViewModel;
			finMaterialInfo.DataType = rowDataInfo.DataType = rowDataInfo1.DataType = ArrayDataType.ShortArray;
			property.Info.Add(finMaterialInfo);
			property.Info.Add(rowDataInfo);
			property.Info.Add(rowDataInfo1);
			// Four numbered columns, matching the 1-to-4 range passed to
			// GetLastNonEmptyIndexForStream below.
			property.ColumnHeaders.Add("1");
			property.ColumnHeaders.Add("2");
			property.ColumnHeaders.Add("3");
			property.ColumnHeaders.Add("4");
			property.ColumnHeaderHeight = 15;
			property.TotalRecords = App.Arrays["arTubeFinMtl"].GetLastNonEmptyIndexForStream(1, 4);
			property.App = App;
			property.TabViewModel = this;
			grdbMaterials = new EDRResultsInputRowDataGridViewModel(property);
		}

		private void UpdateGrids(string appName)
		{
			// The event reaches every subscriber through the aggregator, so runs of other apps are
			// ignored here.
			if (appName != App.Name)
			{
				return;
			}
			if (grdbMaterials != null && grdbMaterials.TotalRecords != App.Arrays["arTubeFinMtl"].GetLastNonEmptyIndexForStream(1, 4))
			{
				grdbMaterials.Dispose();
				CreategrdbMaterials();
			}
		}

		public override void UnRegisterEvents()
		{
			EventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(UpdateGrids);
			if (grdbMaterials != null)
			{
				grdbMaterials.Dispose();
			}
			base.UnRegisterEvents();
		}
	}
}
