/*
 * Drives the "Props" application module's navigation forms. It builds each form view on request
 * and caches it by node key. It watches a handful of scalar inputs through notify view models, and
 * whenever they change it recomputes which composition and output nodes are shown, which inputs
 * and tabs are enabled, and whether the CS and HS array sets should be seeded from one another.
 * Results forms start disabled for an application without results, and are enabled when a
 * PostRunCompletedEvent names this application. SetNodeStatus must run once the application is
 * set: it creates the watchers and performs the first SetupCheck, which fills _VisibleNodes before
 * ReplaceNodes publishes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.EDR.Modules.Common;
using ATVInterfacesVB;
namespace BelneLia.EDR.Modules.PropsViews
{
	public class PropsAppViews : AppModuleBase, IPropsAppViews, IEDRAppViews, IPrint
	{
		/// <summary>
		/// Watches RetrievePropertyType, TempStart and TempEnd and reruns SetupCheck on any change;
		/// the CS and HS watchers above react to VapCurCalcMeth and CondCurCalcMeth through
		/// CompCheck. All three are replaced on every SetNodeStatus call.
		/// </summary>
		private EDRScalarsNotifyViewModel _EDRCSScalarsNotify;
		private EDRScalarsNotifyViewModel _EDRHSScalarsNotify;
		private EDRScalarsNotifyViewModel _EDRScalarsNotify;
		private SubscriptionToken FileOpenedEventToken;
		/// <summary>
		/// OnFileOpened checks this token to decide whether the PostRunCompletedEvent subscription
		/// has to be made again.
		/// </summary>
		private SubscriptionToken PostRunCompletedToken;
		/// <summary>
		/// The six node keys whose visibility ReplaceNodes publishes; keys not listed here, such as
		/// frmProOutTempLim or frmProOutWarnings, are never shown or collapsed by it.
		/// </summary>
		private readonly List<string> _CompositionFormNodes = new List<string>();
		/// <summary>
		/// Cleared and refilled on every ReplaceNodes call, and this same instance is handed to the
		/// UpdateNodeVisibilityEvent payload.
		/// </summary>
		private readonly Dictionary<string, Visibility> _UpdateNodesVisibilityList = new Dictionary<string, Visibility>();
		/// <summary>
		/// Filled by SetVisibleForm from the run type; ReplaceNodes treats every composition node
		/// absent from it as collapsed.
		/// </summary>
		private List<string> _VisibleNodes = new List<string>();
		/// <summary>
		/// Records whether the last call was EnableResultsForms or DisableResultsForms.
		/// </summary>
		private bool m_bEnabledResultsForms = true;
		public PropsAppViews(IUnityContainer container, IEventAggregator eventAggregator) : base(container)
		{
			this._ApplicationName = "Props";
			((CompositePresentationEvent<object>)eventAggregator.GetEvent<RaiseCanExecuteEvent>()).Publish(null);
			this._CompositionFormNodes.Add("frmProCompCS");
			this._CompositionFormNodes.Add("frmProCompHS");
			this._CompositionFormNodes.Add("frmProDataBank");
			this._CompositionFormNodes.Add("frmProOutput");
			this._CompositionFormNodes.Add("frmProOutVLECS");
			this._CompositionFormNodes.Add("frmProOutVLEHS");
			// The completed-run event carries an application name, and ToggleResultsForms reacts
			// only when that name and results both match this module's application.
			this.PostRunCompletedToken = ((CompositePresentationEvent<string>)eventAggregator.GetEvent<PostRunCompletedEvent>()).Subscribe(new Action<string>(this.ToggleResultsForms));
			this.FileOpenedEventToken = ((CompositePresentationEvent<FileOpenedEventArgs>)eventAggregator.GetEvent<FileOpenedEvent>()).Subscribe(new Action<FileOpenedEventArgs>(this.OnFileOpened));
		}
		/// <summary>
		/// A cached view is returned unchanged, with no new view model, unless the node allows
		/// multiple opens. Otherwise a new view is built and given a fresh, initialised view model,
		/// and it replaces any cached entry under the same key.
		/// </summary>
		public override UserControl ScreenContentForKey(FormNodeInfo formNode)
		{
			UserControl result = null;
			FormViewModelBase formViewModel = null;
			// The cache key's second element is always the empty string here, so views are cached
			// per node key only.
			Tuple<string, string> item = new Tuple<string, string>(formNode.FormNodeKey, string.Empty);
			if (formNode.AllowMultipleOpen || !this._InitializedFormViews.Keys.Contains(item))
			{
				if (formNode.FormNodeKey.Equals("frmProOutWarnings"))
				{
					result = new OutWarningsFormView();
				}
				else
				{
					result = new FormView(this._container, formNode.FormNodeName);
				}
			}
			else
			{
				result = this._InitializedFormViews[item];
				return result;
			}
			// The factory resolves the types registered in RegisterViewModels; the two composition
			// keys share CompositionFormViewModel and the two VLE keys share
			// OutVLEHSFormViewModel, so the CS/HS flags below are what tell each pair apart.
			formViewModel = this._vmFactory.GetFormViewModel(formNode.FormNodeKey);
			if (formNode.FormNodeKey.Equals("frmProCompCS"))
			{
				(formViewModel as CompositionFormViewModel)._isCS = true;
				(formViewModel as CompositionFormViewModel)._CHString = "CS";
			}
			else if (formNode.FormNodeKey.Equals("frmProCompHS"))
			{
				(formViewModel as CompositionFormViewModel)._isCS = false;
				(formViewModel as CompositionFormViewModel)._CHString = "HS";
			}
			else if (formNode.FormNodeKey.Equals("frmProOutVLECS"))
			{
				(formViewModel as OutVLEHSFormViewModel)._isCS = true;
				(formViewModel as OutVLEHSFormViewModel)._CHString = "CS";
			}
			else if (formNode.FormNodeKey.Equals("frmProOutVLEHS"))
			{
				(formViewModel as OutVLEHSFormViewModel)._isCS = false;
				(formViewModel as OutVLEHSFormViewModel)._CHString = "HS";
			}
			// The flags are set before InitFormViewModel, and the view model is bound to the view
			// before RefreshTabsVisibility runs.
			formViewModel.InitFormViewModel(this.ATVApplication);
			result.DataContext = formViewModel;
			formViewModel.RefreshTabsVisibility();
			// Dictionary.Add throws on a duplicate key, and a key can already be present when
			// AllowMultipleOpen forced a rebuild, so the old entry is removed first.
			if (this._InitializedFormViews.ContainsKey(item))
			{
				this._InitializedFormViews.Remove(item);
			}
			this._InitializedFormViews.Add(item, result);
			return result;
		}
		public override void SetNodeStatus()
		{
			// Without an application no watchers are created and base.SetNodeStatus is not reached
			// either.
			if (this.ATVApplication == null)
			{
				return;
			}
			List<string> list = new List<string>();
			list.Add("RetrievePropertyType");
			list.Add("TempStart");
			list.Add("TempEnd");
			EDRPropertyBag customData = new EDRPropertyBag();
			// The watcher reads its list of scalar names from the "ScalarsCollection" property of
			// the bag.
			customData.WriteProperty("ScalarsCollection", list);
			this._EDRScalarsNotify = new EDRScalarsNotifyViewModel(this.ATVApplication, customData);
			this._EDRScalarsNotify.ItemChanged += this._EDRScalarsNotify_ItemChanged;
			List<string> list2 = new List<string>();
			list2.Add("CondCurCalcMeth");
			EDRPropertyBag customData2 = new EDRPropertyBag();
			customData2.WriteProperty("ScalarsCollection", list2);
			this._EDRHSScalarsNotify = new EDRScalarsNotifyViewModel(this.ATVApplication, customData2);
			this._EDRHSScalarsNotify.ItemChanged += this._EDRHSScalarsNotify_ItemChanged;
			List<string> list3 = new List<string>();
			list3.Add("VapCurCalcMeth");
			EDRPropertyBag customData3 = new EDRPropertyBag();
			customData3.WriteProperty("ScalarsCollection", list3);
			this._EDRCSScalarsNotify = new EDRScalarsNotifyViewModel(this.ATVApplication, customData3);
			this._EDRCSScalarsNotify.ItemChanged += this._EDRCSScalarsNotify_ItemChanged;
			// The initial check aligns node visibility, enabled inputs and tabs with the current
			// scalars before any change event arrives.
			this.SetupCheck(base.ATVApplication);
			// When the process command line contains Tab.validationGUID (case-insensitive), both
			// the results-form step and base.SetNodeStatus are skipped.
			if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
			{
				return;
			}
			// Disabling happens only for this module's application without results; the else path
			// enables only when name and results both match, so an application with another name
			// leaves the results forms unchanged.
			if (base.ATVApplication.Name == this._ApplicationName && !base.ATVApplication.HasResults)
			{
				this.DisableResultsForms();
			}
			else
			{
				this.ToggleResultsForms(this._ApplicationName);
			}
			base.SetNodeStatus();
		}
		/// <summary>
		/// Builds the print list from the run type and temperatures. Failed parses give 0, so an
		/// unparseable or unknown run type (anything but 1 to 3) yields an empty list.
		/// </summary>
		public override List<PrintableNode> GetPrintableNodes()
		{
			List<PrintableNode> ret = new List<PrintableNode>();
			List<AppModuleBase.PrintableNodeInfo> list = new List<AppModuleBase.PrintableNodeInfo>();
			int runType;
			int.TryParse(base.ATVApplication.Scalars["RetrievePropertyType"].szValue, out runType);
			double tempStart;
			double.TryParse(base.ATVApplication.Scalars["TempStart"].szValue, out tempStart);
			double tempEnd;
			double.TryParse(base.ATVApplication.Scalars["TempEnd"].szValue, out tempEnd);
			// Example: run type 3 with TempStart 300 and TempEnd 350 prints Temperature Limits and
			// the frmProOutVLECS form. Equal or reversed temperatures pick frmProOutVLEHS, the
			// same comparison SetupCheck uses.
			switch (runType)
			{
			case 1:
				{
					// new int[1] is the tab array {0}, while the over-range entry for the same
					// form uses {1}; null tab arrays are passed for the other nodes.
					AppModuleBase.PrintableNodeInfo atOnePoint = new AppModuleBase.PrintableNodeInfo("Properties", "Properties - At One Point", new string[]
					{
						"frmProOutput"
					}, new int[1]);
					list.Add(atOnePoint);
					AppModuleBase.PrintableNodeInfo tempLimits = new AppModuleBase.PrintableNodeInfo("Temperature", "Temperature Limits", new string[]
					{
						"frmProOutTempLim"
					}, null);
					list.Add(tempLimits);
					break;
				}
			case 2:
				{
					AppModuleBase.PrintableNodeInfo atOnePoint = new AppModuleBase.PrintableNodeInfo("Properties", "Properties - At One Point", new string[]
					{
						"frmProOutput"
					}, new int[1]);
					list.Add(atOnePoint);
					AppModuleBase.PrintableNodeInfo overRange = new AppModuleBase.PrintableNodeInfo("Properties", "Properties - Over Range", new string[]
					{
						"frmProOutput"
					}, new int[]
					{
						1
					});
					list.Add(overRange);
					AppModuleBase.PrintableNodeInfo tempLimits = new AppModuleBase.PrintableNodeInfo("Temperature", "Temperature Limits", new string[]
					{
						"frmProOutTempLim"
					}, null);
					list.Add(tempLimits);
					break;
				}
			case 3:
				{
					AppModuleBase.PrintableNodeInfo tempLimits = new AppModuleBase.PrintableNodeInfo("Temperature", "Temperature Limits", new string[]
					{
						"frmProOutTempLim"
					}, null);
					list.Add(tempLimits);
					if (tempStart < tempEnd)
					{
						AppModuleBase.PrintableNodeInfo vleCS = new AppModuleBase.PrintableNodeInfo("VLE", "Vapor-Liquid Equilibrium", new string[]
						{
							"frmProOutVLECS"
						}, null);
						list.Add(vleCS);
					}
					else
					{
						AppModuleBase.PrintableNodeInfo vleHS = new AppModuleBase.PrintableNodeInfo("VLE", "Vapor-Liquid Equilibrium", new string[]
						{
							"frmProOutVLEHS"
						}, null);
						list.Add(vleHS);
					}
					break;
				}
			}
			// Each node info is copied into a PrintableNode carrying only its caption, folder and
			// tabs, without node keys.
			foreach (AppModuleBase.PrintableNodeInfo current in list)
			{
				PrintableNode item = new PrintableNode
				{
					Description = current.Caption,
					FolderName = current.FolderName,
					TabsToPrint = current.TabsToPrint
				};
				ret.Add(item);
			}
			// The task runs synchronously, so the caller receives the list only after the task
			// has finished adding to it.
			Task task = new Task(delegate()
			{
				foreach (AppModuleBase.PrintableNodeInfo current2 in list)
				{
					// AddPrintNode receives the list by reference together with the node keys of
					// each entry.
					base.AddPrintNode(ref ret, current2.FolderName, current2.Caption, current2.NodeKeys, current2.TabsToPrint);
				}
			});
			task.RunSynchronously();
			return ret;
		}
		/// <summary>
		/// Removes the ToggleResultsForms handler from PostRunCompletedEvent, then lets the base
		/// class finish its own unsubscribing.
		/// </summary>
		public override void UnsubscribeEvents()
		{
			((CompositePresentationEvent<string>)this._eventAggregator.GetEvent<PostRunCompletedEvent>()).Unsubscribe(new Action<string>(this.ToggleResultsForms));
			base.UnsubscribeEvents();
		}
		/// <summary>
		/// Nine node keys are registered; CompositionFormViewModel and OutVLEHSFormViewModel are
		/// each used for two keys.
		/// </summary>
		protected override void RegisterViewModels()
		{
			this._vmFactory.RegisterViewModel<CompositionFormViewModel>("frmProCompCS");
			this._vmFactory.RegisterViewModel<CompositionFormViewModel>("frmProCompHS");
			this._vmFactory.RegisterViewModel<DataBankFormViewModel>("frmProDataBank");
			this._vmFactory.RegisterViewModel<OutputFormViewModel>("frmProOutput");
			this._vmFactory.RegisterViewModel<OutTempLimFormViewModel>("frmProOutTempLim");
			this._vmFactory.RegisterViewModel<OutVLEHSFormViewModel>("frmProOutVLECS");
			this._vmFactory.RegisterViewModel<OutVLEHSFormViewModel>("frmProOutVLEHS");
			this._vmFactory.RegisterViewModel<OutWarningsFormViewModel>("frmProOutWarnings");
			this._vmFactory.RegisterViewModel<SetupFormViewModel>("frmProSetup");
		}
		/// <summary>
		/// Disables the same five results forms that EnableResultsForms enables.
		/// </summary>
		private void DisableResultsForms()
		{
			base.UpdateFormEnabledStatus("frmProOutput", false);
			base.UpdateFormEnabledStatus("frmProOutTempLim", false);
			base.UpdateFormEnabledStatus("frmProOutVLECS", false);
			base.UpdateFormEnabledStatus("frmProOutVLEHS", false);
			base.UpdateFormEnabledStatus("frmProOutWarnings", false);
			this.m_bEnabledResultsForms = false;
		}
		private void EnableResultsForms()
		{
			base.UpdateFormEnabledStatus("frmProOutput", true);
			base.UpdateFormEnabledStatus("frmProOutTempLim", true);
			base.UpdateFormEnabledStatus("frmProOutVLECS", true);
			base.UpdateFormEnabledStatus("frmProOutVLEHS", true);
			base.UpdateFormEnabledStatus("frmProOutWarnings", true);
			this.m_bEnabledResultsForms = true;
		}
		/// <summary>
		/// Only ever enables; forms disabled by SetNodeStatus remain disabled until a completion
		/// event names this application while it has results.
		/// </summary>
		private void ToggleResultsForms(string appName)
		{
			if (base.ATVApplication.Name == appName && base.ATVApplication.HasResults)
			{
				this.EnableResultsForms();
			}
		}
		/// <summary>
		/// For each visible application name equal to this module's, while the application exists
		/// and is not destroyed, the completion subscription is made again if the token is null or
		/// no longer held by the event. A repeated name finds the token already present, so no
		/// second subscription results.
		/// </summary>
		private void OnFileOpened(FileOpenedEventArgs args)
		{
			foreach (string current in args.VisibleApps)
			{
				if (base.ATVApplication != null && !base.ATVApplication.IsDestroyed && current == this.ApplicationName)
				{
					if (this.PostRunCompletedToken != null)
					{
						if (!this._eventAggregator.GetEvent<PostRunCompletedEvent>().Contains(this.PostRunCompletedToken))
						{
							this.PostRunCompletedToken = ((CompositePresentationEvent<string>)this._eventAggregator.GetEvent<PostRunCompletedEvent>()).Subscribe(new Action<string>(this.ToggleResultsForms));
						}
					}
					else
					{
						this.PostRunCompletedToken = ((CompositePresentationEvent<string>)this._eventAggregator.GetEvent<PostRunCompletedEvent>()).Subscribe(new Action<string>(this.ToggleResultsForms));
					}
				}
			}
		}
		/// <summary>
		/// Any change to the run type or temperature scalars re-evaluates the whole setup.
		/// </summary>
		private void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
		{
			this.SetupCheck(base.ATVApplication);
		}
		/// <summary>
		/// The HS watcher follows CondCurCalcMeth, so only the HS composition tabs are recomputed.
		/// </summary>
		private void _EDRHSScalarsNotify_ItemChanged(object sender, EventArgs e)
		{
			this.CompCheck(base.ATVApplication, false);
		}
		/// <summary>
		/// The CS watcher follows VapCurCalcMeth, so only the CS composition tabs are recomputed.
		/// </summary>
		private void _EDRCSScalarsNotify_ItemChanged(object sender, EventArgs e)
		{
			this.CompCheck(base.ATVApplication, true);
		}
		/// <summary>
		/// Used for run types 1 and 2: the HS composition form stays enabled but tabs 1 to 4 are
		/// disabled, leaving tab 0, and the CompTypeHS and JaldevikDBSourceHS arrays are disabled.
		/// </summary>
		private void SetForRunType(IATVApp pApp)
		{
			base.UpdateFormEnabledStatus("frmProCompHS", true);
			((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 1, false));
			((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 2, false));
			((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 3, false));
			((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 4, false));
			pApp.Arrays["CompTypeHS"].Enabled = false;
			pApp.Arrays["JaldevikDBSourceHS"].Enabled = false;
		}
		/// <summary>
		/// Run types 1 and 2 show the same nodes; run type 3 shows the data bank plus either the CS
		/// or the HS pair. Any other value leaves the list empty, so ReplaceNodes then collapses
		/// all six composition nodes.
		/// </summary>
		private void SetVisibleForm(int runType, bool isCS)
		{
			if (this._VisibleNodes != null && this._VisibleNodes.Count > 0)
			{
				this._VisibleNodes.Clear();
			}
			else
			{
				this._VisibleNodes = new List<string>();
			}
			switch (runType)
			{
			case 1:
				this._VisibleNodes.Add("frmProCompHS");
				this._VisibleNodes.Add("frmProOutput");
				return;
			case 2:
				this._VisibleNodes.Add("frmProCompHS");
				this._VisibleNodes.Add("frmProOutput");
				return;
			case 3:
				this._VisibleNodes.Add("frmProDataBank");
				if (isCS)
				{
					this._VisibleNodes.Add("frmProCompCS");
					this._VisibleNodes.Add("frmProOutVLECS");
					return;
				}
				this._VisibleNodes.Add("frmProCompHS");
				this._VisibleNodes.Add("frmProOutVLEHS");
				return;
			default:
				return;
			}
		}
		/// <summary>
		/// An unparseable run type returns before anything changes. The temperatures are read only
		/// for run type 3; otherwise both stay 0 and isCS is false, which is harmless because types
		/// 1 and 2 ignore it.
		/// </summary>
		public void SetupCheck(IATVApp pApp)
		{
			int runType;
			if (!int.TryParse(pApp.Scalars["RetrievePropertyType"].szValue, out runType))
			{
				return;
			}
			double tempStart = 0.0;
			double tempEnd = 0.0;
			if (runType == 3)
			{
				double.TryParse(pApp.Scalars["TempStart"].szValue, out tempStart);
				double.TryParse(pApp.Scalars["TempEnd"].szValue, out tempEnd);
			}
			this.SetVisibleForm(runType, tempStart < tempEnd);
			this.ReplaceNodes();
			// Each run type sets which input scalars are enabled before its form and tab setup.
			switch (runType)
			{
			case 1:
				pApp.Scalars["TempEnd"].Enabled = false;
				pApp.Scalars["TempIncr"].Enabled = false;
				pApp.Scalars["FlRaTotal"].Enabled = false;
				pApp.CCheck(1, "TempStart", "PresOper", "", "", "", "", "", "");
				this.SetForRunType(pApp);
				break;
			case 2:
				pApp.Scalars["TempEnd"].Enabled = true;
				pApp.Scalars["TempIncr"].Enabled = true;
				pApp.Scalars["FlRaTotal"].Enabled = false;
				pApp.IsSet("TempStart", "PresOper", "", "", "", "", "", "");
				this.SetForRunType(pApp);
				break;
			case 3:
				pApp.Scalars["TempIncr"].Enabled = false;
				pApp.Scalars["TempStart"].Enabled = true;
				pApp.Scalars["TempEnd"].Enabled = true;
				pApp.Scalars["PresOper"].Enabled = true;
				pApp.Scalars["FlRaTotal"].Enabled = true;
				base.UpdateFormEnabledStatus("frmProDataBank", true);
				// TempStart below TempEnd selects the CS side. The HS arrays are copied into their
				// CS counterparts only where a CS array is empty, the CS form and tabs 0 to 4 are
				// enabled, and on the data bank tab 0 is disabled and tab 1 enabled. The else path
				// mirrors this for HS.
				if (tempStart < tempEnd)
				{
					this.TransferData(pApp, "JaldevikDBSymbHS", "JaldevikDBSymbCS");
					this.TransferData(pApp, "JaldevikDBHSVapIn", "JaldevikDBCSLiqIn");
					this.TransferData(pApp, "CompTypeHS", "CompTypeCS");
					this.TransferData(pApp, "JaldevikDBSourceHS", "JaldevikDBSourceCS");
					base.UpdateFormEnabledStatus("frmProCompCS", true);
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompCS", 0, true));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompCS", 1, true));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompCS", 2, true));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompCS", 3, true));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompCS", 4, true));
					// CompCheck has to follow the blanket enabling because it disables tabs 2 to 4
					// again according to the calculation method; in the reverse order all five
					// tabs would stay enabled.
					this.CompCheck(pApp, true);
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProDataBank", 0, false));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProDataBank", 1, true));
					return;
				}
				this.TransferData(pApp, "JaldevikDBSymbCS", "JaldevikDBSymbHS");
				this.TransferData(pApp, "JaldevikDBCSLiqIn", "JaldevikDBHSVapIn");
				this.TransferData(pApp, "CompTypeCS", "CompTypeHS");
				this.TransferData(pApp, "JaldevikDBSourceCS", "JaldevikDBSourceHS");
				base.UpdateFormEnabledStatus("frmProCompHS", true);
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 0, true));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 1, true));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 2, true));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 3, true));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProCompHS", 4, true));
				this.CompCheck(pApp, false);
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProDataBank", 0, true));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs("frmProDataBank", 1, false));
				return;
			default:
				return;
			}
		}
		/// <summary>
		/// Copies only when the target has no non-empty values, so values already entered are never
		/// overwritten. Example: a source with three non-empty values and an empty target gets
		/// values 1 to 3 copied, indices starting at 1.
		/// </summary>
		private void TransferData(IATVApp pApp, string source, string target)
		{
			IATVArray targetArray = pApp.Arrays[target];
			if (targetArray.GetNonEmptySize() == 0)
			{
				IATVArray sourceArray = pApp.Arrays[source];
				for (short index = 1; index <= sourceArray.GetNonEmptySize(); index += 1)
				{
					targetArray.set_Values(index, "", sourceArray.get_Values(index, ""));
				}
			}
		}
		/// <summary>
		/// The calculation method comes from VapCurCalcMeth for CS or CondCurCalcMeth for HS, and
		/// nothing happens if it does not parse. Below 5, tabs 2 to 4 are disabled; 5 enables tabs
		/// 2 and 4; 8 enables tabs 2 and 3; any other value enables only tab 2. Check is then
		/// called on the composition view model from the factory.
		/// </summary>
		private void CompCheck(IATVApp pApp, bool isCS)
		{
			int calcMethod;
			if (isCS)
			{
				if (!int.TryParse(pApp.Scalars["VapCurCalcMeth"].szValue, out calcMethod))
				{
					return;
				}
			}
			else if (!int.TryParse(pApp.Scalars["CondCurCalcMeth"].szValue, out calcMethod))
			{
				return;
			}
			string formKey = isCS ? "frmProCompCS" : "frmProCompHS";
			if (calcMethod < 5)
			{
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 2, false));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 3, false));
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 4, false));
			}
			else
			{
				((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 2, true));
				if (calcMethod == 8)
				{
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 3, true));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 4, false));
				}
				else if (calcMethod == 5)
				{
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 3, false));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 4, true));
				}
				else
				{
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 3, false));
					((CompositePresentationEvent<UpdateTabIsEnabledEventArgs>)this._eventAggregator.GetEvent<UpdateTabIsEnabledEvent>()).Publish(new UpdateTabIsEnabledEventArgs(formKey, 4, false));
				}
			}
			(this._vmFactory.GetFormViewModel(formKey) as CompositionFormViewModel).Check();
		}
		/// <summary>
		/// Publishes one Visible or Collapsed entry for each composition node. Example: run type 3
		/// with TempStart below TempEnd shows frmProDataBank, frmProCompCS and frmProOutVLECS and
		/// collapses frmProCompHS, frmProOutput and frmProOutVLEHS.
		/// </summary>
		private void ReplaceNodes()
		{
			if (this.ATVApplication == null)
			{
				return;
			}
			if (this._UpdateNodesVisibilityList != null && this._UpdateNodesVisibilityList.Count > 0)
			{
				this._UpdateNodesVisibilityList.Clear();
			}
			foreach (string current in this._CompositionFormNodes)
			{
				Visibility value;
				if (this._VisibleNodes != null && this._VisibleNodes.Contains(current))
				{
					value = Visibility.Visible;
				}
				else
				{
					value = Visibility.Collapsed;
				}
				this._UpdateNodesVisibilityList.Add(current, value);
			}
			UpdateNodeVisibilityEventArgs payload = new UpdateNodeVisibilityEventArgs(this.ATVApplication.Name, this._UpdateNodesVisibilityList);
			((CompositePresentationEvent<UpdateNodeVisibilityEventArgs>)this._eventAggregator.GetEvent<UpdateNodeVisibilityEvent>()).Publish(payload);
		}
		public override void CleanApp(CleanAppEventArgs args)
		{
			// An empty AppName applies to every application; otherwise only a request naming this
			// module unsubscribes and cleans.
			if (args.AppName != string.Empty && args.AppName != this.ApplicationName)
			{
				return;
			}
			this.UnsubscribeEvents();
			base.CleanApp(args);
		}
	}
}
