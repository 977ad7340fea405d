/*
 * Supplies the data for a polymer-attribute result tab. It has a label bound to the whole POLGEN
 * output and a grid with one row per child of @main.Output.DPN. Each row reads POLGEN, PDI, MWW,
 * MWS, MWN, DPW and DPN at the same row id. The row's name is taken from the DPN entry's id
 * attribute, exposed as a string.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	public class MMRCSTR_Result_PolyAttr_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Binds the whole POLGEN variable rather than one row of it, for use as a label.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuPolGen_POLGEN_Property = CxvPropertyDeclaration.Register("lbtuPolGen_POLGEN", typeof(MMRCSTR_Result_PolyAttr_ViewModel), new CxvVariableProperty{DataPath = "@main.Output.POLGEN"});
		/// <summary>
		/// Rows come only from DPN's children. The other outputs are looked up by the same ids, so
		/// an entry whose id has no DPN child gets no row.
		/// </summary>
		public static readonly CxvPropertyDeclaration grdAttr_GridData_Property = CxvPropertyDeclaration.Register("grdAttr_GridData", typeof(MMRCSTR_Result_PolyAttr_ViewModel), new CxvVectorProperty{ItemType = typeof(grdAttr_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{Name = "Row", DataPath = "@main.Output.DPN", UseChildId = true}});

		public object lbtuPolGen_POLGEN => GetValue(lbtuPolGen_POLGEN_Property);
		public object grdAttr_GridData => GetValue(grdAttr_GridData_Property);

		public class grdAttr_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMTextBox7_POLGEN_Property = CxvPropertyDeclaration.Register("MMTextBox7_POLGEN", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.POLGEN.@Row"});
			public static readonly CxvPropertyDeclaration txtPDI_PDI_Property = CxvPropertyDeclaration.Register("txtPDI_PDI", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.PDI.@Row"});
			public static readonly CxvPropertyDeclaration txtMWW_MWW_Property = CxvPropertyDeclaration.Register("txtMWW_MWW", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.MWW.@Row"});
			public static readonly CxvPropertyDeclaration txtMWS_MWS_Property = CxvPropertyDeclaration.Register("txtMWS_MWS", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.MWS.@Row"});
			public static readonly CxvPropertyDeclaration txtMWN_MWN_Property = CxvPropertyDeclaration.Register("txtMWN_MWN", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.MWN.@Row"});
			public static readonly CxvPropertyDeclaration txtDPW_DPW_Property = CxvPropertyDeclaration.Register("txtDPW_DPW", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.DPW.@Row"});
			public static readonly CxvPropertyDeclaration txtDPN_DPN_Property = CxvPropertyDeclaration.Register("txtDPN_DPN", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.DPN.@Row"});
			/// <summary>
			/// Same DPN entry as the DPN column, read by its id so the row label shows the row's
			/// attribute name rather than its DPN value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtAttrName_AttrName_Property = CxvPropertyDeclaration.Register("txtAttrName_AttrName", typeof(grdAttr_GridData_ItemTemplate), new CxvVariableProperty{DataPath = "@main.Output.DPN.@Row", DataAttribute = "id", ExposeAs = CxvVariableTypeCode.String});

			public object MMTextBox7_POLGEN => GetValue(MMTextBox7_POLGEN_Property);
			public object txtPDI_PDI => GetValue(txtPDI_PDI_Property);
			public object txtMWW_MWW => GetValue(txtMWW_MWW_Property);
			public object txtMWS_MWS => GetValue(txtMWS_MWS_Property);
			public object txtMWN_MWN => GetValue(txtMWN_MWN_Property);
			public object txtDPW_DPW => GetValue(txtDPW_DPW_Property);
			public object txtDPN_DPN => GetValue(txtDPN_DPN_Property);
			public object txtAttrName_AttrName => GetValue(txtAttrName_AttrName_Property);
		}
	}
}
