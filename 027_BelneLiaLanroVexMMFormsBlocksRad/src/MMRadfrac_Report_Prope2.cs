/*
 * Defines a tab page with a list picker over the TR_PROPS input, and a view model that exposes
 * that list as one string-reference variable.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	public class MMRadfrac_Report_Prope2_ViewModel : MMTabPageViewModel
	{
		public object lstpTR_PROPS_var1
		{
			get
			{
				return this.GetValue(lstpTR_PROPS_var1_Property);
			}
		}
		public MMRadfrac_Report_Prope2_ViewModel()
		{
		}
		
		/// <summary>
		/// The list is exposed as string references with sorting turned off.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpTR_PROPS_var1_Property = CxvPropertyDeclaration.Register("lstpTR_PROPS_var1", typeof( MMRadfrac_Report_Prope2_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.StringReference,
			DataPath = "@main.Input.TR_PROPS",
			AllowSort = false
		});
	}
    
	[ProgId("MMRadfrac.MMRadfrac_Report_Prope2")]
	public partial class MMRadfrac_Report_Prope2 : MMTabPage
	{		
		public MMRadfrac_Report_Prope2()
		{
			// Set before InitializeComponent, so the view model type is in place when the markup
			// loads.
			this.ViewModelType = typeof( MMRadfrac_Report_Prope2_ViewModel);
			this.InitializeComponent();
		}
	}
}
