/*
 * Exposes computed output values of a Radfrac block to the summary tab page as read-only
 * properties. Each value is declared once as a static CxvPropertyDeclaration registered against
 * this view-model type, and its CxvVariableProperty names a DataPath under @main.Output ending in
 * .@id. An instance property of the same name then reads that declaration through GetValue, so the
 * instance name is what the page sees while the static declaration stays the lookup key. No
 * setters exist, so values flow only from the data path toward the view.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Named as the ViewModelType of MMRadfrac_TraRat_Summar, it adds only property declarations
	/// and getters to what MMTabPageViewModel provides.
	/// </summary>
	public class MMRadfrac_TraRat_Summar_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The string passed to Register matches the getter name below, and DataPath selects the
		/// output node; this path, DIAM5, is also used by TXTRR_2_var1, so both properties read the
		/// same node.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_3_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_3_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DIAM5.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_14_var1_Property = CxvPropertyDeclaration.Register("TXTRR_14_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.FLOOD_FAC6.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_2_var1_Property = CxvPropertyDeclaration.Register("TXTRR_2_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DIAM5.@id"
		});

		/// <summary>
		/// DisplayedCase is set to Metric only here and on TXTRR_1, TXTRR_4, TXTRR_12 and TXTRR_13;
		/// the other fourteen declarations leave it unset.
		/// </summary>
		public static readonly CxvPropertyDeclaration TXTRR_0_var1_Property = CxvPropertyDeclaration.Register("TXTRR_0_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.STOP_STG3.@id",
			DisplayedCase = CxsDisplayedCase.Metric
		});

		public static readonly CxvPropertyDeclaration TXTRR_1_var1_Property = CxvPropertyDeclaration.Register("TXTRR_1_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.START_STG3.@id",
			DisplayedCase = CxsDisplayedCase.Metric
		});

		public static readonly CxvPropertyDeclaration TXTRR_3_var1_Property = CxvPropertyDeclaration.Register("TXTRR_3_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.FLOOD_PANEL.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_4_var1_Property = CxvPropertyDeclaration.Register("TXTRR_4_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MAXFLOOD.@id",
			DisplayedCase = CxsDisplayedCase.Metric
		});

		/// <summary>
		/// DP_SECTION3 is read again by lbtuSCDUTYu_0_var1, declared next.
		/// </summary>
		public static readonly CxvPropertyDeclaration TXTRR_5_var1_Property = CxvPropertyDeclaration.Register("TXTRR_5_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DP_SECTION3.@id"
		});

		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_0_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DP_SECTION3.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_13_var1_Property = CxvPropertyDeclaration.Register("TXTRR_13_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.BACKUP_LOC.@id",
			DisplayedCase = CxsDisplayedCase.Metric
		});

		public static readonly CxvPropertyDeclaration TXTRR_12_var1_Property = CxvPropertyDeclaration.Register("TXTRR_12_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MAXBACKUP.@id",
			DisplayedCase = CxsDisplayedCase.Metric
		});

		public static readonly CxvPropertyDeclaration TXTRR_11_var1_Property = CxvPropertyDeclaration.Register("TXTRR_11_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCBSPACE2.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_10_var1_Property = CxvPropertyDeclaration.Register("TXTRR_10_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCRATIO.@id"
		});

		/// <summary>
		/// DCBACKUP2 recurs in lbtuSCDUTYu_1_var1, the last declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration TXTRR_9_var1_Property = CxvPropertyDeclaration.Register("TXTRR_9_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCBACKUP2.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_8_var1_Property = CxvPropertyDeclaration.Register("TXTRR_8_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.MAXVELOC.@id"
		});

		/// <summary>
		/// DCVELOC2 is shared with TXTRR_7_var1, so changing the path on one of them leaves the
		/// pair reading different nodes.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_2_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_2_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCVELOC2.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_6_var1_Property = CxvPropertyDeclaration.Register("TXTRR_6_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.VELOC_LOC.@id"
		});

		public static readonly CxvPropertyDeclaration TXTRR_7_var1_Property = CxvPropertyDeclaration.Register("TXTRR_7_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCVELOC2.@id"
		});

		/// <summary>
		/// Of the 19 declarations only fifteen distinct paths are read, since DIAM5, DP_SECTION3,
		/// DCBACKUP2 and DCVELOC2 each appear twice.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuSCDUTYu_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_1_var1", typeof(MMRadfrac_TraRat_Summar_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.DCBACKUP2.@id"
		});

		/// <summary>
		/// Each getter returns the object from GetValue for its matching static declaration and
		/// does no conversion here; pairing a getter with the wrong declaration would quietly
		/// expose another node's value under this name.
		/// </summary>
		public object lbtuSCDUTYu_3_var1 => GetValue(lbtuSCDUTYu_3_var1_Property);

		public object TXTRR_14_var1 => GetValue(TXTRR_14_var1_Property);

		public object TXTRR_2_var1 => GetValue(TXTRR_2_var1_Property);

		public object TXTRR_0_var1 => GetValue(TXTRR_0_var1_Property);

		public object TXTRR_1_var1 => GetValue(TXTRR_1_var1_Property);

		public object TXTRR_3_var1 => GetValue(TXTRR_3_var1_Property);

		public object TXTRR_4_var1 => GetValue(TXTRR_4_var1_Property);

		public object TXTRR_5_var1 => GetValue(TXTRR_5_var1_Property);

		public object lbtuSCDUTYu_0_var1 => GetValue(lbtuSCDUTYu_0_var1_Property);

		public object TXTRR_13_var1 => GetValue(TXTRR_13_var1_Property);

		public object TXTRR_12_var1 => GetValue(TXTRR_12_var1_Property);

		public object TXTRR_11_var1 => GetValue(TXTRR_11_var1_Property);

		public object TXTRR_10_var1 => GetValue(TXTRR_10_var1_Property);

		public object TXTRR_9_var1 => GetValue(TXTRR_9_var1_Property);

		public object TXTRR_8_var1 => GetValue(TXTRR_8_var1_Property);

		public object lbtuSCDUTYu_2_var1 => GetValue(lbtuSCDUTYu_2_var1_Property);

		public object TXTRR_6_var1 => GetValue(TXTRR_6_var1_Property);

		public object TXTRR_7_var1 => GetValue(TXTRR_7_var1_Property);

		/// <summary>
		/// The getters follow the declaration order exactly, one per declaration, 19 in all.
		/// </summary>
		public object lbtuSCDUTYu_1_var1 => GetValue(lbtuSCDUTYu_1_var1_Property);
	}
}
