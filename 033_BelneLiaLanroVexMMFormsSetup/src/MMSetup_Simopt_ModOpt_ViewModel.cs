using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{

	/// <summary>
	/// ViewModel class for the generated form base code of form MMSetup_Simopt_ModOpt_ViewModel.
	/// </summary>
	public class MMSetup_Simopt_ModOpt_ViewModel: MMTabPageViewModel
	{
		
		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_compr_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_compr), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTCOMPR" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_compr
		{
			// Every getter here reads through GetValue on its own registered declaration, so the
			// value comes from the data path given in that declaration and not from a field of
			// this class. The expanders only list EnteredDataPaths, which ties each section to a
			// node in the input tree rather than to a single value.
			get { return GetValue(expandar_compr_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_mcompr_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_mcompr), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTMCOMP" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_mcompr
		{
			// The expander for the multistage compressor watches ENTMCOMP, not ENTMCOMPR. The
			// expander paths, like the variable paths, must match the node names exactly.
			get { return GetValue(expandar_mcompr_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_rgibbs_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_rgibbs), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTRGIBB" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_rgibbs
		{
			get { return GetValue(expandar_rgibbs_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_radfrac_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_radfrac), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTRADFR" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_radfrac
		{
			get { return GetValue(expandar_radfrac_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_heatx_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_heatx), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTHEATX" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_heatx
		{
			get { return GetValue(expandar_heatx_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_heater_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_heater), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTHEATER" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_heater
		{
			// This heater expander watches ENTHEATER, while the cooler phase field below binds to
			// COOLER_NPHAS. The expander and the field inside it do not share a naming pattern, so
			// one cannot be derived from the other.
			get { return GetValue(expandar_heater_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_Mheatx_Property = 
			CxvPropertyDeclaration.Register(nameof(expandar_Mheatx), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvExpanderProperty() { EnteredDataPaths = { @"@main.Model-Option.CC Nodes.ENTMHEATX" } });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object expandar_Mheatx
		{
			get { return GetValue(expandar_Mheatx_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbComprNPh_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(cmbComprNPh_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ExternalReadWrite, DataPath = @"@main.Model-Option.Input.COMPR_NPHASE", DisplayedCase = CxsDisplayedCase.Lower });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object cmbComprNPh_var1
		{
			// This combo box is declared ExternalReadWrite with DisplayedCase set to Lower, so its
			// choices are shown in lower case while the stored value stays under COMPR_NPHASE. The
			// other combo boxes on the page follow the same rule, and changing the case setting
			// changes only how the value is displayed.
			get { return GetValue(cmbComprNPh_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration spnComprMaxit_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(spnComprMaxit_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.SB_MAXIT" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object spnComprMaxit_var1
		{
			// The compressor iteration limit and tolerance bind to SB_MAXIT and SB_TOL, while the
			// multistage versions use the MC_SB_ prefix. Swapping these prefixes would make the
			// two expanders edit each other's values without any visible error on the page.
			get { return GetValue(spnComprMaxit_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuComprTol_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuComprTol_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.SB_TOL" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuComprTol_var1
		{
			get { return GetValue(lbtuComprTol_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbMComprNPh_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(cmbMComprNPh_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ExternalReadWrite, DataPath = @"@main.Model-Option.Input.MCOMPR_NPHAS", DisplayedCase = CxsDisplayedCase.Lower });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object cmbMComprNPh_var1
		{
			// The data path ends in MCOMPR_NPHAS, not MCOMPR_NPHASE, and it must match the tree
			// exactly or the field binds to a node that does not exist. The cooler and RGibbs
			// phase paths are truncated the same way, so a name that looks like a typo should not
			// be corrected.
			get { return GetValue(cmbMComprNPh_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbCoolNPh_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(cmbCoolNPh_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ExternalReadWrite, DataPath = @"@main.Model-Option.Input.COOLER_NPHAS", DisplayedCase = CxsDisplayedCase.Lower });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object cmbCoolNPh_var1
		{
			get { return GetValue(cmbCoolNPh_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration spnMComprMaxit_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(spnMComprMaxit_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.MC_SB_MAXIT" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object spnMComprMaxit_var1
		{
			get { return GetValue(spnMComprMaxit_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuMComprTol_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuMComprTol_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.MC_SB_TOL" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuMComprTol_var1
		{
			get { return GetValue(lbtuMComprTol_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration spnRGibbsNPh_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(spnRGibbsNPh_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.RGIBBS_NPHAS" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object spnRGibbsNPh_var1
		{
			// The RGibbs phase count is a spin control declared as a plain variable property,
			// unlike the compressor and cooler phase counts above, which are declared
			// ExternalReadWrite combo boxes. Moving it between the two kinds changes the
			// declaration and not just the control in the layout.
			get { return GetValue(spnRGibbsNPh_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration spnRGibbsMaxit_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(spnRGibbsMaxit_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.RGIBBS_MAXIT" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object spnRGibbsMaxit_var1
		{
			get { return GetValue(spnRGibbsMaxit_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRGibbsTol_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuRGibbsTol_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.RGIBBS_TOL" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuRGibbsTol_var1
		{
			get { return GetValue(lbtuRGibbsTol_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration spnRadfMaxol_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(spnRadfMaxol_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.MAXOL" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object spnRadfMaxol_var1
		{
			get { return GetValue(spnRadfMaxol_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbRadfAlgor_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(cmbRadfAlgor_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ExternalReadWrite, DataPath = @"@main.Model-Option.Input.ALGORITHM", DisplayedCase = CxsDisplayedCase.Lower });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object cmbRadfAlgor_var1
		{
			// The algorithm and damping choices, along with MAXOL, TOLOL, FMINFAC and DTMAX, all
			// sit under the same Input node as the compressor fields. Only the control names tie
			// them to a section, so the section they appear in comes from the layout and not from
			// the paths.
			get { return GetValue(cmbRadfAlgor_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration cmbDamping_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(cmbDamping_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.ExternalReadWrite, DataPath = @"@main.Model-Option.Input.DAMPING", DisplayedCase = CxsDisplayedCase.Lower });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object cmbDamping_var1
		{
			get { return GetValue(cmbDamping_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRadfTol_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuRadfTol_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.TOLOL" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuRadfTol_var1
		{
			get { return GetValue(lbtuRadfTol_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRadffmin_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuRadffmin_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.FMINFAC" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuRadffmin_var1
		{
			get { return GetValue(lbtuRadffmin_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuRadfdtmax_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuRadfdtmax_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.DTMAX" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuRadfdtmax_var1
		{
			get { return GetValue(lbtuRadfdtmax_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkTQCalc_var_Property = 
			CxvPropertyDeclaration.Register(nameof(ChkTQCalc_var), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvBooleanProperty() { DataPath = @"@main.Model-Option.Input.CURVE", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object ChkTQCalc_var
		{
			// This checkbox is stored as the text YES or NO at CURVE rather than as a boolean, and
			// it shows unchecked when nothing has been entered because DefaultValue is false.
			// Changing TrueValue or FalseValue changes what is written into the input tree, so
			// existing inputs holding the old text would no longer read as checked or unchecked.
			get { return GetValue(ChkTQCalc_var_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkHPDCorr_var_Property = 
			CxvPropertyDeclaration.Register(nameof(ChkHPDCorr_var), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvBooleanProperty() { DataPath = @"@main.Model-Option.Input.HDPPARMOP", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object ChkHPDCorr_var
		{
			// The heater and cooler correction switches bind to HDPPARMOP and CDPPARMOP, which are
			// one letter shorter than DPPARMOPT. These paths must be kept exactly as they are,
			// including the shorter spelling.
			get { return GetValue(ChkHPDCorr_var_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkCPDCorr_var_Property = 
			CxvPropertyDeclaration.Register(nameof(ChkCPDCorr_var), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvBooleanProperty() { DataPath = @"@main.Model-Option.Input.CDPPARMOP", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object ChkCPDCorr_var
		{
			get { return GetValue(ChkCPDCorr_var_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkPDCorr_var_Property = 
			CxvPropertyDeclaration.Register(nameof(ChkPDCorr_var), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvBooleanProperty() { DataPath = @"@main.Model-Option.Input.DPPARMOPT", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object ChkPDCorr_var
		{
			// This checkbox switches the correction at DPPARMOPT, while the value itself lives at
			// DPPARM and is bound separately below. Clearing the checkbox writes NO to DPPARMOPT
			// only and leaves DPPARM as entered.
			get { return GetValue(ChkPDCorr_var_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPDCorr_var1_Property = 
			CxvPropertyDeclaration.Register(nameof(lbtuPDCorr_var1), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvVariableProperty() { DataPath = @"@main.Model-Option.Input.DPPARM" });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object lbtuPDCorr_var1
		{
			get { return GetValue(lbtuPDCorr_var1_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkMHPDCorr_var_Property = 
			CxvPropertyDeclaration.Register(nameof(ChkMHPDCorr_var), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvBooleanProperty() { DataPath = @"@main.Model-Option.Input.MH_DPPARMOPT", TrueValue = @"YES", FalseValue = @"NO", DefaultValue = false });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object ChkMHPDCorr_var
		{
			// The multistream version uses MH_DPPARMOPT with the full OPT ending, so it does not
			// follow the truncated pattern of the heater and cooler switches above.
			get { return GetValue(ChkMHPDCorr_var_Property);}
		}

		/// <summary>
		/// property backing for belwo interface property
		/// </summary>
		public static readonly CxvPropertyDeclaration ChkReaction_var_Property = 
			CxvPropertyDeclaration.Register(nameof(ChkReaction_var), typeof(MMSetup_Simopt_ModOpt_ViewModel),
			new CxvBooleanProperty() { DataPath = @"@main.Model-Option.Input.RPT_KINETICS", TrueValue = @"KINETICS", FalseValue = @"NOKINETICS", DefaultValue = true });

		/// <summary>
		/// declared in UI
		/// </summary>
		public object ChkReaction_var
		{
			// Unlike the other checkboxes on this page, this one maps to KINETICS and NOKINETICS
			// and defaults to true, so with no entry at RPT_KINETICS it shows checked. Copying the
			// YES and NO pattern from its neighbours here would write words this path is not
			// declared to hold.
			get { return GetValue(ChkReaction_var_Property);}
		}
	}
}
