/*
 * Result tab template and its view model. MMFlash2_Result_ViewModel registers named properties,
 * each bound to an output data path or a parameter, and three tab-item properties that list which
 * of those properties each tab can reach. Values are read back through GetValue, so the getters
 * hold no state of their own. The MMFlash2_Result constructor names the view model type before
 * loading the markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	public class MMFlash2_Result_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration bal1_Property = CxvPropertyDeclaration.Register("bal1", typeof(MMFlash2_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.BAL_MOLI_TFL" });
		/// <summary>
		/// Reads the "test" parameter rather than a data path, so its value comes from however the
		/// template is parameterized, not from block output.
		/// </summary>
		public static readonly CxvPropertyDeclaration test_Property = CxvPropertyDeclaration.Register("test", typeof(MMFlash2_Result_ViewModel), new CxvParameterProperty { Parameter = "test" });
		public static readonly CxvPropertyDeclaration phaseq_Property = CxvPropertyDeclaration.Register("phaseq", typeof(MMFlash2_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F" });
		public static readonly CxvPropertyDeclaration phaseq2_Property = CxvPropertyDeclaration.Register("phaseq2", typeof(MMFlash2_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.F2" });
		public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register("utlusage", typeof(MMFlash2_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.UTL_USAGE" });
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMFlash2_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@bal1" } });
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMFlash2_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@phaseq", "@phaseq2" } });
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMFlash2_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@utlusage" } });

		public object bal1
		{
			get { return GetValue(bal1_Property); }
		}

		public object test
		{
			get { return GetValue(test_Property); }
		}

		public object phaseq
		{
			get { return GetValue(phaseq_Property); }
		}

		public object phaseq2
		{
			get { return GetValue(phaseq2_Property); }
		}

		public object utlusage
		{
			get { return GetValue(utlusage_Property); }
		}

		public object tab1_var
		{
			get { return GetValue(tab1_var_Property); }
		}

		public object tab2_var
		{
			get { return GetValue(tab2_var_Property); }
		}

		public object tab3_var
		{
			get { return GetValue(tab3_var_Property); }
		}
	}

	[ProgId("MMFlash2.MMFlash2_Result")]
	public partial class MMFlash2_Result : MMTabTemplate
	{
		public MMFlash2_Result()
		{
			// ViewModelType is assigned before InitializeComponent, so it is already set when the
			// markup is loaded.
			ViewModelType = typeof(MMFlash2_Result_ViewModel);
			InitializeComponent();
		}
	}
}
