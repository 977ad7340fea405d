/*
 * Declares the view model for the PT-envelope results page. It binds eight scalar results directly
 * from @main.Output, plus a nested grid built over the output property table. The grid is a vector
 * of row templates, each holding a vector of cell templates. Every cell finds its value by
 * combining the two vector indices into a path under PROPTABoutp. Apart from the units label, all
 * values are read through GetValue on shared static declarations.
 */
using System.Windows;
using System.Windows.Controls;
using MV = BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	public class MMAnalysis_PTEn_Out_Res_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region variable-declarations
		
		public static readonly CxvPropertyDeclaration lbtuTcrit_tcrit_Property = CxvPropertyDeclaration.Register("lbtuTcrit_tcrit",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.TCRIT_2PH"});
		public static readonly CxvPropertyDeclaration lbtuPcrit_pcrit_Property = CxvPropertyDeclaration.Register("lbtuPcrit_pcrit",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.PCRIT_2PH"});
		public static readonly CxvPropertyDeclaration lbtuTcrit3_tcrit3_Property = CxvPropertyDeclaration.Register("lbtuTcrit3_tcrit3",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.TCRIT_3PH"});
		public static readonly CxvPropertyDeclaration lbtuPcrit3_pcrit3_Property = CxvPropertyDeclaration.Register("lbtuPcrit3_pcrit3",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.PCRIT_3PH"});
		public static readonly CxvPropertyDeclaration lbtuTmax_tmax_Property = CxvPropertyDeclaration.Register("lbtuTmax_tmax",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.TMAX"});
		public static readonly CxvPropertyDeclaration lbtuPmax_pmax_Property = CxvPropertyDeclaration.Register("lbtuPmax_pmax",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.PMAX"});
		public static readonly CxvPropertyDeclaration lbtuPatTmax_pattmax_Property = CxvPropertyDeclaration.Register("lbtuPatTmax_pattmax",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.P_AT_TMAX"});
		public static readonly CxvPropertyDeclaration lbtuTatPmax_tatpmax_Property = CxvPropertyDeclaration.Register("lbtuTatPmax_tatpmax",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.T_AT_PMAX"});
		/// <summary>
		/// This holds the table that the grid paths below start from. The grid and both item
		/// templates address it by the registered name PROPTABoutp.
		/// </summary>
		public static readonly CxvPropertyDeclaration PROPTABoutp_Property = CxvPropertyDeclaration.Register("PROPTABoutp",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVariableProperty {DataPath="@main.Output.Prop Data.PROPTAB"});
		public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData",typeof(MMAnalysis_PTEn_Out_Res_ViewModel),new CxvVectorProperty { ItemType = typeof(grdResults_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath="@PROPTABoutp.#0", UseChildId = true, Name = "y" } });
		public object lbtuTcrit_tcrit {  get { return GetValue(lbtuTcrit_tcrit_Property); } }
		public object lbtuPcrit_pcrit {  get { return GetValue(lbtuPcrit_pcrit_Property); } }
		public object lbtuTcrit3_tcrit3 {  get { return GetValue(lbtuTcrit3_tcrit3_Property); } }
		public object lbtuPcrit3_pcrit3 {  get { return GetValue(lbtuPcrit3_pcrit3_Property); } }
		public object lbtuTmax_tmax {  get { return GetValue(lbtuTmax_tmax_Property); } }
		public object lbtuPmax_pmax {  get { return GetValue(lbtuPmax_pmax_Property); } }
		public object lbtuPatTmax_pattmax {  get { return GetValue(lbtuPatTmax_pattmax_Property); } }
		public object lbtuTatPmax_tatpmax {  get { return GetValue(lbtuTatPmax_tatpmax_Property); } }
		public object PROPTABoutp {  get { return GetValue(PROPTABoutp_Property); } }
		public object grdResults_GridData {  get { return GetValue(grdResults_GridData_Property); } }
		#endregion
		/// <summary>
		/// Row-level template. It carries no values of its own, only the inner vector of cells.
		/// </summary>
		public class grdResults_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			#region varible-declarations
			
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner",typeof(grdResults_GridData_ItemTemplate),new CxvVectorProperty { ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath="@PROPTABoutp", UseChildId = true, Name = "z" } });
			public object inner {  get { return GetValue(inner_Property); } }
			#endregion
		}
		/// <summary>
		/// Cell template. The names z and y, bound by the two enclosing vectors, both appear in its
		/// paths.
		/// </summary>
		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel
		{
			#region varible-declarations
			
			/// <summary>
			/// The cell value is child y of child z of the table. Because z is the inner index, the
			/// outer vector (y) runs over entries inside a child, while the inner vector (z) runs
			/// over the table's own children.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1",typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),new CxvVariableProperty {DataPath="@PROPTABoutp.@z.@y"});
			/// <summary>
			/// This reads the whole z child rather than a single entry, and exposes it as an array
			/// type.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1",typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),new CxvVariableProperty {DataPath="@PROPTABoutp.@z", ExposeAs = CxvVariableTypeCode.VtArray});
			public object MMTextBox4_var1 {  get { return GetValue(MMTextBox4_var1_Property); } }
			public object MMTextBox1_var1 {  get { return GetValue(MMTextBox1_var1_Property); } }
			/// <summary>
			/// Unlike the other properties, this one has no static declaration. Each read builds a
			/// new CxvVariableData over the #0 child of z, with Sorted set.
			/// </summary>
			public object MMLBUText_units {  get { return new CxvVariableData(this, new CxvVariableProperty {DataPath="@PROPTABoutp.@z.#0", Sorted = true }); } }
			#endregion
		}
	}
}
