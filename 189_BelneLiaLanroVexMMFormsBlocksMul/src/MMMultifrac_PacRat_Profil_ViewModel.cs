/*
 * Declares the read-only bound values behind the Profil tab page. Six page-level properties read
 * output vectors from the main data tree. Six more re-expose those same six under label names by
 * naming them in their paths. A grid property creates one item template per row. The static
 * constructor registers all thirteen page declarations, and every getter just passes its
 * declaration to GetValue. Rows are indexed against TOPoutp under the index name y, and each item
 * path appends @y, so row y reads element y of a profile.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
	
	/// <summary>
	/// GetValue comes from the MMTabPageViewModel base. The declarations are static, so one
	/// registration serves every instance of the page.
	/// </summary>
	public class MMMultifrac_PacRat_Profil_ViewModel : MMTabPageViewModel
	{
	    /// <summary>
	    /// These are left unassigned here and are set by the static constructor, which runs before
	    /// the class is first used, so the getters below read assigned declarations.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration TOPoutp_Property;
	    public static readonly CxvPropertyDeclaration HETPoutp_Property;
	    public static readonly CxvPropertyDeclaration PDROPoutp_Property;
	    public static readonly CxvPropertyDeclaration HToutp_Property;
	    public static readonly CxvPropertyDeclaration HOLDUPoutp_Property;
	    public static readonly CxvPropertyDeclaration LUoutp_Property;
	    public static readonly CxvPropertyDeclaration lbtuVTIME_4_var1_Property;
	    public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property;
	    public static readonly CxvPropertyDeclaration lbtuDrop_var1_Property;
	    public static readonly CxvPropertyDeclaration lbtuHetp_var1_Property;
	    public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property;
	    public static readonly CxvPropertyDeclaration lbtuHeight_var1_Property;
	    /// <summary>
	    /// Vector property that backs the time grid. Its rows are built from
	    /// grdTime_GridData_ItemTemplate.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration grdTime_GridData_Property;

	    /// <summary>
	    /// Getters return untyped objects and have no setters, so these values can be read through
	    /// the view model but not written back through these properties.
	    /// </summary>
	    public object TOPoutp { get { return this.GetValue(TOPoutp_Property); } }
	    public object HETPoutp { get { return this.GetValue(HETPoutp_Property); } }
	    public object PDROPoutp { get { return this.GetValue(PDROPoutp_Property); } }
	    public object HToutp { get { return this.GetValue(HToutp_Property); } }
	    public object HOLDUPoutp { get { return this.GetValue(HOLDUPoutp_Property); } }
	    public object LUoutp { get { return this.GetValue(LUoutp_Property); } }
	    public object lbtuVTIME_4_var1 { get { return this.GetValue(lbtuVTIME_4_var1_Property); } }
	    public object lbtuVTIME_0_var1 { get { return this.GetValue(lbtuVTIME_0_var1_Property); } }
	    public object lbtuDrop_var1 { get { return this.GetValue(lbtuDrop_var1_Property); } }
	    public object lbtuHetp_var1 { get { return this.GetValue(lbtuHetp_var1_Property); } }
	    public object lbtuLTIME_var1 { get { return this.GetValue(lbtuLTIME_var1_Property); } }
	    public object lbtuHeight_var1 { get { return this.GetValue(lbtuHeight_var1_Property); } }
	    public object grdTime_GridData { get { return this.GetValue(grdTime_GridData_Property); } }
	
        /// <summary>
        /// The constructor does no setup. Values are read on demand through the inherited GetValue.
        /// </summary>
        public MMMultifrac_PacRat_Profil_ViewModel()
        {
        }
		
		static MMMultifrac_PacRat_Profil_ViewModel()
		{
			// The Output properties are registered before the lbtu and grid declarations whose
			// paths name them.
			TOPoutp_Property = CxvPropertyDeclaration.Register("TOPoutp", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.HT_FROM_TOP.@id" });
			HETPoutp_Property = CxvPropertyDeclaration.Register("HETPoutp", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.HETP.@id" });
			PDROPoutp_Property = CxvPropertyDeclaration.Register("PDROPoutp", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.PDROP.@id" });
			HToutp_Property = CxvPropertyDeclaration.Register("HToutp", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.AVGDP_HT.@id" });
			HOLDUPoutp_Property = CxvPropertyDeclaration.Register("HOLDUPoutp", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.HOLDUP.@id" });
			LUoutp_Property = CxvPropertyDeclaration.Register("LUoutp", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.LU_PR.@id" });
			// The names do not match the targets: lbtuVTIME_4 reads LUoutp and lbtuVTIME_0 reads
			// HOLDUPoutp. When tracing a label, go by the DataPath rather than the name.
			lbtuVTIME_4_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_4_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@LUoutp" });
			lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register("lbtuVTIME_0_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@HOLDUPoutp" });
			lbtuDrop_var1_Property = CxvPropertyDeclaration.Register("lbtuDrop_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@PDROPoutp" });
			lbtuHetp_var1_Property = CxvPropertyDeclaration.Register("lbtuHetp_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@HETPoutp" });
			lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register("lbtuLTIME_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@TOPoutp" });
			lbtuHeight_var1_Property = CxvPropertyDeclaration.Register("lbtuHeight_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVariableProperty { DataPath = @"@HToutp" });
			// The grid's ItemType is the nested template. Its index basis is named y and tied to
			// the @TOPoutp path with UseChildId set, and it supplies the @y segment that ends
			// every item path. For row y, for example, txtVTIME_6 reads @LUoutp.@y.
			grdTime_GridData_Property = CxvPropertyDeclaration.Register("grdTime_GridData", typeof(MMMultifrac_PacRat_Profil_ViewModel), new CxvVectorProperty { ItemType = typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){Name = "y", DataPath = @"@TOPoutp", UseChildId = true} });
		}


        public class grdTime_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_6_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@LUoutp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@HOLDUPoutp.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Number, DataPath = @"@TOPoutp.@y", DisplayedCase=CxsDisplayedCase.Normal });
            public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@PDROPoutp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@HETPoutp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@main.Output.FLOOD_FAC.@id.@y" });
            public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@TOPoutp.@y" });
            public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1", typeof(MMMultifrac_PacRat_Profil_ViewModel.grdTime_GridData_ItemTemplate), new CxvVariableProperty { DataPath = @"@HToutp.@y" });

            /// <summary>
            /// The row getters follow the same pattern as the page getters: untyped, read-only, and
            /// forwarding to GetValue.
            /// </summary>
            public object txtVTIME_6_var1 { get { return this.GetValue(txtVTIME_6_var1_Property); } }
            public object txtVTIME_3_var1 { get { return this.GetValue(txtVTIME_3_var1_Property); } }
            public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
            public object txtVTIME_2_var1 { get { return this.GetValue(txtVTIME_2_var1_Property); } }
            public object txtVTIME_1_var1 { get { return this.GetValue(txtVTIME_1_var1_Property); } }
            public object txtVTIME_0_var1 { get { return this.GetValue(txtVTIME_0_var1_Property); } }
            public object txtLTIME_var1 { get { return this.GetValue(txtLTIME_var1_Property); } }
            public object txtVTIME_4_var1 { get { return this.GetValue(txtVTIME_4_var1_Property); } }

            public grdTime_GridData_ItemTemplate()
            {
            }
        }
    }
}
