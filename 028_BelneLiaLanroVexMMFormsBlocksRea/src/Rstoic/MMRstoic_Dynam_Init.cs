/*
 * Backs a tab page with a single view model property that reads the LIQFRAC input path, and the
 * page class selects this view model by type.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
	public class MMRstoic_Dynam_Init_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Registered inline rather than in a static constructor, and with no enable condition, so
		/// no test gates this control.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration lbtuDynInitLiqfrac_liqfrac_Property = CxvPropertyDeclaration.Register("lbtuDynInitLiqfrac_liqfrac", typeof(MMRstoic_Dynam_Init_ViewModel), new CxvVariableProperty{DataPath = "@main.Input.LIQFRAC"});
		public object lbtuDynInitLiqfrac_liqfrac
		{
			get
			{
				return GetValue(lbtuDynInitLiqfrac_liqfrac_Property);
			}
		}
		public MMRstoic_Dynam_Init_ViewModel()
		{
		}
	}

	[System.Runtime.InteropServices.ProgId("MMRstoic.MMRstoic_Dynam_Init")]
	public partial class MMRstoic_Dynam_Init : BelneLia.LanroVex.MMControls.MMTabPage
	{
		public MMRstoic_Dynam_Init()
		{
			ViewModelType = typeof(MMRstoic_Dynam_Init_ViewModel);
			InitializeComponent();
		}
	}
}
