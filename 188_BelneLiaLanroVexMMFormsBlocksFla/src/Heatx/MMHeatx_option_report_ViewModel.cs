/*
 * Exposes two check box values to a tab page. Each is bound to an input data path and stores one
 * string when checked and another when unchecked.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_option_report_ViewModel : MMTabPageViewModel
    {
		/// <summary>
		/// When checked this stores SHELL and when unchecked NOSHELL. Whether the box can be edited
		/// follows the logical test on the SHELPRF node path.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof(MMHeatx_option_report_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.Input.SHELL",
					TrueValue = "SHELL",
					FalseValue = "NOSHELL",
					IsEnabledCondition = new CxvLogicalTest()
					{
						DataPath = "@main.CC Nodes.SHELPRF"
					}
				});
		public object MMCheckBox2_var1
		{
			get { return GetValue(MMHeatx_option_report_ViewModel.MMCheckBox2_var1_Property); }
		}

		/// <summary>
		/// Unlike the shell value, this one has no enabling condition.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMHeatx_option_report_ViewModel),
				new CxvBooleanProperty()
				{
					DataPath = "@main.Input.PROFILE",
					TrueValue = "PROFILE",
					FalseValue = "NOPROFILE"
				});
		public object MMCheckBox1_var1
		{
			get { return GetValue(MMHeatx_option_report_ViewModel.MMCheckBox1_var1_Property); }
		}

		public MMHeatx_option_report_ViewModel()
		{
		}
    }

    
}
