/*
 * A program-options tab with two column-oriented input grids: a flow distribution grid over
 * arXFlowAlogBund1 and a temperature distribution grid over arXTempAlogBund1. InitViewModel builds
 * both once and subscribes to no events, so the grids are not rebuilt after a run.
 * UnRegisterEvents disposes them before the base cleanup.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class ProgramOptions2ViewModel : FixedReportViewModel
	{
		#region Constructors

		public ProgramOptions2ViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Program Options 2";
		}

		#endregion

		#region Private Fields

		private EDRResultsInputColumnDataGridViewModel _grdbOTFlowDistr;
		private EDRResultsInputColumnDataGridViewModel _grdbOTTempDistr;

		#endregion

		#region Public Properties
		public EDRResultsInputColumnDataGridViewModel grdbOTFlowDistr
		{
			get { return _grdbOTFlowDistr; }
			set
			{
				_grdbOTFlowDistr = value;
				NotifyPropertyChanged(nameof(grdbOTFlowDistr));
			}
		}
		public EDRResultsInputColumnDataGridViewModel grdbOTTempDistr
		{
			get { return _grdbOTTempDistr; }
			set
			{
				_grdbOTTempDistr = value;
				NotifyPropertyChanged(nameof(grdbOTTempDistr));
			}
		}
		#endregion

		#region Public Functions

		public override void InitViewModel(IATVApp pApp)
		{
			App = pApp;
			EDRDataGridViewModelArgs edrDataGridViewModelArgs = new EDRDataGridViewModelArgs();
			DataInfo dataInfo1 = new DataInfo()
			{
				Key = "arXFlowAlogBund1", DataType = ArrayDataType.Numeric
			};
			dataInfo1.Header = pApp.GetCaptionByValue(dataInfo1.Key, false) as string;
			// Info is keyed by the array name, so each key can appear only once per grid.
			edrDataGridViewModelArgs.Info.Add(dataInfo1.Key, dataInfo1);
			edrDataGridViewModelArgs.GridName = "grdbOTFlowDistr";
			edrDataGridViewModelArgs.TabViewModel = this;
			this.grdbOTFlowDistr = new EDRResultsInputColumnDataGridViewModel(edrDataGridViewModelArgs, pApp);
			// A fresh args object is made so the temperature grid does not share the flow grid's
			// Info entries.
			edrDataGridViewModelArgs = new EDRDataGridViewModelArgs();
			DataInfo dataInfo2 = new DataInfo() { Key="arXTempAlogBund1" };
			dataInfo2.Header = pApp.GetCaptionByValue(dataInfo2.Key, false) as string;
			// The unit view model is fetched through this view model's string indexer; the `as`
			// cast leaves it null if the result is not an EDRReadOnlyUOMViewModel.
			dataInfo2.UOMViewModel = this["UomarXTempAlogBund1|false|true"] as EDRReadOnlyUOMViewModel;
			dataInfo2.DataType = ArrayDataType.Numeric;
			edrDataGridViewModelArgs.Info.Add(dataInfo2.Key, dataInfo2);
			edrDataGridViewModelArgs.GridName = "grdbOTTempDistr";
			edrDataGridViewModelArgs.TabViewModel = this;
			this.grdbOTTempDistr = new EDRResultsInputColumnDataGridViewModel(edrDataGridViewModelArgs, pApp);
		}
		public override void UnRegisterEvents()
		{
			// The null checks cover grids that were never created because InitViewModel did not
			// run or threw.
			grdbOTFlowDistr?.Dispose();
			grdbOTTempDistr?.Dispose();
			base.UnRegisterEvents();
		}

		#endregion
	}
}
