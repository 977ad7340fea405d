/*
 * Binds a condenser setup tab page to its view model. Static declarations map each control to a
 * data path under "@main" and take its enabled state from flags under "@main.CC Nodes". Read-only
 * properties return those values through GetValue. On a custom input request, the view model
 * starts watching the option list of COND_UTIL, publishes the request with the node type, and
 * keeps any batch requests that come back. When the watched values next change, it writes those
 * requests in one batch and drops them; Unload detaches the watch.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	/// <summary>
	/// View model for the condenser tab. All field bindings are declared statically, and the
	/// instance adds only the custom-input flow and its cleanup.
	/// </summary>
	public class MMPetrofrac_Setup_Conden_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Group box whose enabled state follows the GECONDNONE flag.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvGroupBoxProperty(){IsEnabledCondition = (new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.GECONDNONE"})}) ;
				
		/// <summary>
		/// Combo box bound to COND_UTIL, exposed as a single value and with the default new-item
		/// dialog turned off. Its option list is the one the watch in GetCustomUserInput observes.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){ExposeAs = BelneLia.CydaRa.CxsViewModel.CxvVariableTypeCode.Single,DataPath = "@main.Input.COND_UTIL",ShowDefaultNewItemDialog=false}) ;
				
		/// <summary>
		/// Two radio-style options write one variable, OPT_COND_SPC. Choosing "Distillate vapor
		/// fraction:" stores "RDV", and choosing "Temperature:" stores "TEMP". The whole group is
		/// enabled by the SHCONDPVL flag.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrOPT_COND_SPC_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrOPT_COND_SPC_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty(){Variables={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name="ogrOPT_COND_SPC_display",DataPath="@main.Input.OPT_COND_SPC"}},Options={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Temperature:",DisplayResourceKey="MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Temperature_",Value="ogrOPT_COND_SPC_MultiMapOption_1",Values={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrOPT_COND_SPC_display",Value="TEMP"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Distillate vapor fraction:",DisplayResourceKey="MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Distillate_vapor_fraction_",Value="ogrOPT_COND_SPC_MultiMapOption_2",Values={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrOPT_COND_SPC_display",Value="RDV"}}}},IsEnabledCondition=(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath="@main.CC Nodes.SHCONDPVL"})}) ;
				
		/// <summary>
		/// Field for BASIS_DV, with the path suffix kept as written. It is enabled only while the
		/// OPTRDV flag holds.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuBASIS_RDV_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuBASIS_RDV_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.BASIS_DV:D",IsEnabledCondition = (new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.OPTRDV"})}) ;
				
		/// <summary>
		/// Condenser temperature field, enabled by the OPTTEMP flag.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuT1_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuT1_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.T_COND",IsEnabledCondition = (new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.OPTTEMP"})}) ;
				
		/// <summary>
		/// Same pattern as the specification group, writing OPT_SUBCOOL as "TEMP" or "SUBCOOL". It
		/// is enabled by the GECONDSUBC flag.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration ogrOPT_DEC_TEMP_MultiMap_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("ogrOPT_DEC_TEMP_MultiMap", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvMultiMapProperty(){Variables={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapVariable(){Name="ogrOPT_DEC_TEMP_display",DataPath="@main.Input.OPT_SUBCOOL"}},Options={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Subcooled temperature:",DisplayResourceKey="MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Subcooled_temperature_",Value="ogrOPT_DEC_TEMP_MultiMapOption_1",Values={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrOPT_DEC_TEMP_display",Value="TEMP"}}}, new BelneLia.CydaRa.CxsViewModel.CxvMultiMapOption(){Display="Degrees subcooled:",DisplayResourceKey="MMPetrofrac_Setup_Conden_ViewModel__CxvMultiMapOption_Display_Degrees_subcooled_",Value="ogrOPT_DEC_TEMP_MultiMapOption_2",Values={ new BelneLia.CydaRa.CxsViewModel.CxvMultiMapValue(){Variable="ogrOPT_DEC_TEMP_display",Value="SUBCOOL"}}}},IsEnabledCondition=(new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath="@main.CC Nodes.GECONDSUBC"})}) ;
				
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDegsub_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuDegsub_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.DEGSUB",IsEnabledCondition = (new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.GEDEGSUB"})}) ;
				
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuTemp_var1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("lbtuTemp_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Petrofrac.MMPetrofrac_Setup_Conden_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty(){DataPath = "@main.Input.SC_TEMP",IsEnabledCondition = (new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest(){DataPath = "@main.CC Nodes.SHSUBT"})}) ;
				
		/// <summary>
		/// Each getter has no setter and reads through its registered declaration, so any change to
		/// the binding belongs in the declaration above.
		/// </summary>
		public object MMFrame1_state
		{
			get
			{
				return this.GetValue(MMFrame1_state_Property);
			}
		}
		public object MMComboBox1_var1
		{
			get
			{
				return this.GetValue(MMComboBox1_var1_Property);
			}
		}
		public object ogrOPT_COND_SPC_MultiMap
		{
			get
			{
				return this.GetValue(ogrOPT_COND_SPC_MultiMap_Property);
			}
		}
		public object lbtuBASIS_RDV_var1
		{
			get
			{
				return this.GetValue(lbtuBASIS_RDV_var1_Property);
			}
		}
		public object lbtuT1_var1
		{
			get
			{
				return this.GetValue(lbtuT1_var1_Property);
			}
		}
		public object ogrOPT_DEC_TEMP_MultiMap
		{
			get
			{
				return this.GetValue(ogrOPT_DEC_TEMP_MultiMap_Property);
			}
		}
		public object lbtuDegsub_var1
		{
			get
			{
				return this.GetValue(lbtuDegsub_var1_Property);
			}
		}
		public object lbtuTemp_var1
		{
			get
			{
				return this.GetValue(lbtuTemp_var1_Property);
			}
		}
		
		/// <summary>
		/// Created on the first GetCustomUserInput that resolves a path, and released in Unload.
		/// </summary>
		private ICxsDataWatch _watch;
		/// <summary>
		/// Batch writes handed back by the input handler, waiting for the next change on the
		/// watched data.
		/// </summary>
		private List<CxsBatchRequest> _templatedValues;

		/// <summary>
		/// Runs the base handling, then routes the request to the event aggregator as a
		/// next-dialog-only action.
		/// </summary>
		public override void GetCustomUserInput(GetCustomUserInputEventArgs args)
		{
			base.GetCustomUserInput(args);

			// Without a container there is no aggregator to publish to, so nothing past the base
			// call runs.
			if (this.UnityContainer == null)
				return;

			// The watch is built only once. If path expansion returns null, _watch stays null, and
			// a later call tries again.
			if (_watch == null)
			{
				var strDataPath = this.ExpandDataPath("@main.Input.COND_UTIL");
				if (strDataPath != null)
				{
					_watch = CreateCxsWatch();
					_watch.AddWatch(strDataPath, "option_list");
					_watch.ValuesChanged += _watch_ValuesChanged;
				}
			}
			args.CustomUserAction = GetCustomUserInputEventArgs.CustomAction.NextDialogOnly;
			// Creates the dictionary only when the caller supplied none, so existing parameters
			// are kept.
			if (args.Parameters == null)
				args.Parameters = new Dictionary<string, Object>();
			// The "as" cast gives null when the node's type value is not a string.
			args.Parameters["NodeType"] = this.ExpandDataPathAndGet("@main", "type") as string;
			UnityContainer.Resolve<IEventAggregator>().GetEvent<GetCustomUserInputEvent>().Publish(args);
			// Any reply that is not a List<CxsBatchRequest> leaves null here, which also discards
			// requests still pending from an earlier call.
			_templatedValues = args.OtherInput as List<CxsBatchRequest>;
		}

		/// <summary>
		/// Applies the stored requests on the first value change after they arrive. It needs both
		/// the requests and a resolved provider.
		/// </summary>
		private void _watch_ValuesChanged(object sender, EventArgs e)
		{
			if (_templatedValues != null && this.ResolvedCxsProvider != null)
			{
				this.ResolvedCxsProvider.BatchSet(new CxsBatchRequestData(_templatedValues.ToArray()));
				// Cleared after the write, so one set of requests is applied at most once.
				_templatedValues = null;
			}
		}

		/// <summary>
		/// Releases the watch after the base unload.
		/// </summary>
		public override void Unload()
		{
			base.Unload();
			if (_watch != null)
			{
				// Unsubscribes before unloading the watch, so the handler is not left attached to
				// it.
				_watch.ValuesChanged -= _watch_ValuesChanged;
				_watch.Unload();
				_watch = null;
			}
		}
	}

	[System.Runtime.InteropServices.ProgIdAttribute("MMPetrofrac.MMPetrofrac_Setup_Conden")]
	public partial class MMPetrofrac_Setup_Conden : BelneLia.LanroVex.MMControls.MMTabPage
	{
		/// <summary>
		/// Registers the view model type that this page pairs with, then loads the page's markup.
		/// </summary>
		public MMPetrofrac_Setup_Conden() : base()
		{
			this.ViewModelType = typeof(MMPetrofrac_Setup_Conden_ViewModel);
			this.InitializeComponent();
		}
	}
}
