/*
 * Fan Curves tab with three scalar editors and a three-column input grid. InitViewModel builds the
 * editors, each inside its own try with an empty catch, then the grid, then a watcher on the
 * UseFanInputCrv variable. When that variable changes, a one-shot callback is added to
 * App.CheckDataAction and an asynchronous data check is started; the callback refreshes the grid
 * status and removes itself. UnRegisterEvents detaches the watcher and disposes the grid.
 */
using System;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
	public class FanCurvesViewModel : FormTabViewModelBase
	{
		/// <summary>
		/// Kept in a field so UnRegisterEvents can detach its ItemChanged handler.
		/// </summary>
		private EDRScalarNotifyViewModel _UseFanInputCrv;

		public EDRPQEditViewModel FanCharactDiam { get; private set; }

		public EDREditViewModel FanCharactSpeed { get; private set; }

		public EDRPQEditViewModel RefAirDens { get; private set; }

		public EDRInputColumnDataGridViewModel grdbAcolFan { get; private set; }

		public FanCurvesViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "Fan Curves";
		}

		public override void InitViewModel(IATVApp pApp)
		{
			// Set first, because the grid headers below read their captions through base.App.
			base.App = pApp;
			try
			{
				EDRPropertyBag eDRPropertyBag = new EDRPropertyBag();
				eDRPropertyBag.WriteProperty("TabViewModel", this);
				eDRPropertyBag.WriteProperty("Variable", "RefAirDens");
				eDRPropertyBag.WriteProperty("ElementInArray", 0);
				eDRPropertyBag.WriteProperty("CaptionWidth", 3800);
				eDRPropertyBag.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag.WriteProperty("Alignment", 0);
				RefAirDens = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag1 = new EDRPropertyBag();
				eDRPropertyBag1.WriteProperty("TabViewModel", this);
				eDRPropertyBag1.WriteProperty("Variable", "FanCharactDiam");
				eDRPropertyBag1.WriteProperty("ElementInArray", 0);
				eDRPropertyBag1.WriteProperty("CaptionWidth", 3800);
				eDRPropertyBag1.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				eDRPropertyBag1.WriteProperty("Alignment", 0);
				FanCharactDiam = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, eDRPropertyBag1);
			}
			catch
			{
			}
			try
			{
				EDRPropertyBag eDRPropertyBag2 = new EDRPropertyBag();
				eDRPropertyBag2.WriteProperty("TabViewModel", this);
				eDRPropertyBag2.WriteProperty("Variable", "FanCharactSpeed");
				eDRPropertyBag2.WriteProperty("ElementInArray", 0);
				// Unlike the other two editors, FanCharactSpeed is a plain EDREditViewModel, so
				// its bag carries no Alignment setting.
				eDRPropertyBag2.WriteProperty("CaptionWidth", 3800);
				eDRPropertyBag2.WriteProperty("CaptionVisibility", default(CBCaptionStyle));
				FanCharactSpeed = EDREditViewModel.GetEDREditViewModel(pApp, eDRPropertyBag2);
			}
			catch
			{
			}
			EDRDataGridViewModelArgs eDRDataGridViewModelArg = new EDRDataGridViewModelArgs();
			DataInfo dataInfo = new DataInfo();
			DataInfo dataInfo1 = new DataInfo();
			DataInfo dataInfo2 = new DataInfo();
			dataInfo.Key = "arFanVolFlow";
			dataInfo1.Key = "arFanStatPres";
			dataInfo2.Key = "arFanStatEffy";
			// Only the first two columns get a UOM; arFanStatEffy is left without one.
			dataInfo.CreateUOM = true;
			dataInfo1.CreateUOM = true;
			dataInfo.DataType = ArrayDataType.ShortArray;
			dataInfo1.DataType = ArrayDataType.ShortArray;
			dataInfo2.DataType = ArrayDataType.ShortArray;
			dataInfo.Header = (string)base.App.GetCaptionByValue(dataInfo.Key, false);
			dataInfo1.Header = (string)base.App.GetCaptionByValue(dataInfo1.Key, false);
			dataInfo2.Header = (string)base.App.GetCaptionByValue(dataInfo2.Key, false);
			// Info is filled under each array key, and SizeKey is set to the first column's key,
			// arFanVolFlow.
			eDRDataGridViewModelArg.Info.Add(dataInfo.Key, dataInfo);
			eDRDataGridViewModelArg.Info.Add(dataInfo1.Key, dataInfo1);
			eDRDataGridViewModelArg.Info.Add(dataInfo2.Key, dataInfo2);
			eDRDataGridViewModelArg.TabViewModel = this;
			eDRDataGridViewModelArg.SizeKey = dataInfo.Key;
			eDRDataGridViewModelArg.GridName = "grdbAcolFan";
			grdbAcolFan = new EDRInputColumnDataGridViewModel(eDRDataGridViewModelArg, pApp);
			EDRPropertyBag eDRPropertyBag3 = new EDRPropertyBag();
			// This bag carries no TabViewModel; it only names the variable to watch.
			eDRPropertyBag3.WriteProperty("Variable", "UseFanInputCrv");
			_UseFanInputCrv = new EDRScalarNotifyViewModel(pApp, eDRPropertyBag3);
			_UseFanInputCrv.ItemChanged += new EventHandler<EventArgs>(_UseFanInputCrv_ItemChanged);
		}

		private void _UseFanInputCrv_ItemChanged(object sender, EventArgs e)
		{
			IATVApp pApp = base.App;
			// Delegate.Combine appends to whatever CheckDataAction already holds, so each change
			// adds another copy of UpdategrdbAcolFan; two changes before the callback runs leave
			// two copies in the list.
			pApp.CheckDataAction = (Action)Delegate.Combine(pApp.CheckDataAction, new Action(UpdategrdbAcolFan));
			base.App.AsyncCheckData(false);
		}

		private void UpdategrdbAcolFan()
		{
			grdbAcolFan.RefreshGridStatus();
			IATVApp pApp = base.App;
			// Delegate.Remove matches on target and method, so this fresh delegate removes one
			// copy of the registration; if two were queued, one remains.
			pApp.CheckDataAction = (Action)Delegate.Remove(pApp.CheckDataAction, new Action(UpdategrdbAcolFan));
		}

		public override void UnRegisterEvents()
		{
			if (_UseFanInputCrv != null)
			{
				// A new delegate over the same method compares equal, so this detaches the handler
				// added in InitViewModel.
				_UseFanInputCrv.ItemChanged -= new EventHandler<EventArgs>(_UseFanInputCrv_ItemChanged);
			}
			if (grdbAcolFan != null)
			{
				grdbAcolFan.Dispose();
			}
			base.UnRegisterEvents();
		}
	}
}
