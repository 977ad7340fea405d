/*
 * Defines a small report-properties tab page. Its constructor assigns the view-model type and then
 * loads the markup. The view model exposes a single list property bound to @main.Input.TR_PROPS,
 * read through GetValue.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	[ProgId("MMMultifrac.MMMultifrac_Report_Prope2")]
	public partial class MMMultifrac_Report_Prope2
	{
		public MMMultifrac_Report_Prope2()
		   
		{
			this.ViewModelType = typeof(MMMultifrac_Report_Prope2_ViewModel);
			this.InitializeComponent();
		}
	}
	// Defined for viewmodel
	public class MMMultifrac_Report_Prope2_ViewModel : MMTabPageViewModel
	{
		#region Properties
		public object lstpTR_PROPS_TR_PROPS 
		{
			get
			{
				return GetValue(lstpTR_PROPS_TR_PROPS_Property);
			}
		}
		#endregion
		#region PropertyDeclarations
		/// <summary>
		/// ExposeAs NoConversion is passed for the TR_PROPS input, and AllowSort is false for this
		/// list.
		/// </summary>
		public static readonly CxvPropertyDeclaration lstpTR_PROPS_TR_PROPS_Property =
			CxvPropertyDeclaration.Register("lstpTR_PROPS_TR_PROPS", typeof(MMMultifrac_Report_Prope2_ViewModel),new CxvVariableProperty()
			{
				ExposeAs = CxvVariableTypeCode.NoConversion
				,DataPath="@main.Input.TR_PROPS"
				,AllowSort = false
			});
		#endregion
	}
}
