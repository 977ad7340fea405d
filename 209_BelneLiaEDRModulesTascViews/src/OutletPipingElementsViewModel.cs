/*
 * Builds an editable input grid for outlet piping elements: InitViewModel describes six rows of
 * double arrays across ten numbered columns and hands that description to an
 * EDRInputRowDataGridViewModel exposed as ATVGrid1. UnRegisterEvents later disposes that grid
 * before the base cleanup, so InitViewModel has to run first for there to be a grid to release.
 */
namespace BelneLia.EDR.Modules.TascViews
{
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using Infrastructure;
	using Infrastructure.CommonControls.DataGrids;
	using Infrastructure.CommonViewModel;
	using Infrastructure.BasicDataTypes;
	using Microsoft.Practices.Unity;

	#region "OutletPipingElements"
	public class OutletPipingElementsViewModel : FormTabViewModelBase
	{
		public OutletPipingElementsViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
			// tab caption
			TabCaptionDefault = "Outlet Piping Elements";
		}
		/// <summary>
		/// Null until InitViewModel runs; only this class can set it.
		/// </summary>
		public EDRInputRowDataGridViewModel ATVGrid1
		{
			get;
			private set;
		}
		public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
		{
			this.App = pApp;
			EDRRowDataGridViewModelArgs Args = new EDRRowDataGridViewModelArgs()
			{
				App = pApp,
				ColumnHeaderHeight = 25,
				HeaderCaptionWidth = 200,
				TotalRecords = 10,
				TabViewModel = this,
			};
			// The ten headers "1" to "10" match TotalRecords = 10, one column per record.
			Args.ColumnHeaders.AddRange("1,2,3,4,5,6,7,8,9,10".Split(','));
			// Each RowDataInfo is one grid row keyed by its variable name, with its caption looked
			// up from the application; only this first row sets ValueType to Editable explicitly.
			RowDataInfo temp = new RowDataInfo() { Key = "OutletCircElement", Header = pApp.GetCaptionByValue("OutletCircElement"), DataType = ArrayDataType.Double, ValueType = CellValueType.Editable };
			// CreateUOM is set only on the ID and length rows.
			RowDataInfo temp01 = new RowDataInfo() { Key = "OutletCircID", Header = pApp.GetCaptionByValue("OutletCircID"), DataType = ArrayDataType.Double, CreateUOM = true };
			RowDataInfo temp02 = new RowDataInfo() { Key = "OutletCircLeng", Header = pApp.GetCaptionByValue("OutletCircLeng"), DataType = ArrayDataType.Double, CreateUOM = true };
			RowDataInfo temp03 = new RowDataInfo() { Key = "OutletCircVHd", Header = pApp.GetCaptionByValue("OutletCircVHd"), DataType = ArrayDataType.Double };
			RowDataInfo temp04 = new RowDataInfo() { Key = "OutletCircSer", Header = pApp.GetCaptionByValue("OutletCircSer"), DataType = ArrayDataType.Double };
			RowDataInfo temp05 = new RowDataInfo() { Key = "OutletCircPar", Header = pApp.GetCaptionByValue("OutletCircPar"), DataType = ArrayDataType.Double };
			Args.Info.Add(temp);
			Args.Info.Add(temp01);
			Args.Info.Add(temp02);
			Args.Info.Add(temp03);
			Args.Info.Add(temp04);
			Args.Info.Add(temp05);
			ATVGrid1 = new EDRInputRowDataGridViewModel(Args);
		}
		public override void UnRegisterEvents()
		{
			if (ATVGrid1 != null)
			{
				this.ATVGrid1.Dispose();
			}
			base.UnRegisterEvents();
		}
	}
	#endregion

}
