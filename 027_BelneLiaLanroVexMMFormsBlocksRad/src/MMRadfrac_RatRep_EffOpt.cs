/*
 * Tab page holding two rate-based report checkboxes. Its view model binds each box to a YES/NO
 * text flag under @main.Input, one for TR_COMP_EFF and one for TR_STAGE_EFF. The page sets that
 * view model type when it is constructed.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	using System.Runtime.InteropServices;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public class MMRadfrac_RatRep_EffOpt_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// When checked, this box writes the text YES to TR_COMP_EFF; when unchecked, it writes NO.
		/// The declared default is false, which means unchecked.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSeg_comp_eff_TR_COMP_EFF_Property = CxvPropertyDeclaration.Register("chkSeg_comp_eff_TR_COMP_EFF", typeof(MMRadfrac_RatRep_EffOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.TR_COMP_EFF", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });

		public object chkSeg_comp_eff_TR_COMP_EFF
		{
			get { return GetValue(chkSeg_comp_eff_TR_COMP_EFF_Property); }
		}

		public static readonly CxvPropertyDeclaration chkSeg_tray_eff_TR_STAGE_EFF_Property = CxvPropertyDeclaration.Register("chkSeg_tray_eff_TR_STAGE_EFF", typeof(MMRadfrac_RatRep_EffOpt_ViewModel), new CxvBooleanProperty { DataPath = "@main.Input.TR_STAGE_EFF", TrueValue = "YES", FalseValue = "NO", DefaultValue = false });

		public object chkSeg_tray_eff_TR_STAGE_EFF
		{
			get { return GetValue(chkSeg_tray_eff_TR_STAGE_EFF_Property); }
		}
	}

	[ProgId("MMRadfrac.MMRadfrac_RatRep_EffOpt")]
	public partial class MMRadfrac_RatRep_EffOpt : MMTabPage
	{
		public MMRadfrac_RatRep_EffOpt()
		{
			// ViewModelType is assigned before InitializeComponent, so the type is already set
			// while the designer-built controls are created.
			ViewModelType = typeof (MMRadfrac_RatRep_EffOpt_ViewModel);
			InitializeComponent();
		}
	}
}
