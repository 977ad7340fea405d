/*
 * Supplies the read-only values shown on the PacRat result tab page. Each declaration binds one
 * scalar from the main Output branch, except one logical flag from the CC Nodes branch, and each
 * getter passes its declaration to GetValue. Seven Output paths are bound twice, once by an
 * MMTextBox declaration and once by an MMLBUText declaration, so both controls of a pair read the
 * same value. The declarations use inline initializers, which C# runs in textual order before the
 * class is first used.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
	
	/// <summary>
	/// Unlike the Profil view model, this class has no vector or grid property; every declaration
	/// is a single value.
	/// </summary>
	public class MMMultifrac_PacRat_Result_ViewModel : MMTabPageViewModel
	{
	    /// <summary>
	    /// LUMAX_PR is bound twice: by MMLBUText7 here and by MMTextBox14 on the next line.
	    /// Changing one path without the other makes the pair show different values.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.LUMAX_PR.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.LUMAX_PR.@id" });
	    /// <summary>
	    /// START_STG2 and STOP_STG2 have only a text box binding and no MMLBUText partner.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.START_STG2.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.STOP_STG2.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DIAM.@id" });
	    /// <summary>
	    /// FLOOD_FAC2 is also bound once, so MMTextBox4 is the one text box skipped in the
	    /// MMLBUText pairing below.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.FLOOD_FAC2.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.CAPAC_FAC.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DP_SECTION.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.AVGDP_HT2.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.HOLDUP2.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.SPAREA.@id" });
	    /// <summary>
	    /// VOIDFR and STICH1 to STICH3 are bound only by text boxes.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.VOIDFR.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.STICH1.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.STICH2.@id" });
	    public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.STICH3.@id" });
	    /// <summary>
	    /// MMLBUText1 to MMLBUText6 repeat, in order, the paths of MMTextBox3 and MMTextBox5 to
	    /// MMTextBox9 (DIAM, CAPAC_FAC, DP_SECTION, AVGDP_HT2, HOLDUP2, SPAREA). Keep each pair
	    /// aligned when a path changes.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DIAM.@id" });
	    public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.CAPAC_FAC.@id" });
	    public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.DP_SECTION.@id" });
	    public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.AVGDP_HT2.@id" });
	    public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.HOLDUP2.@id" });
	    public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvVariableProperty { DataPath = @"@main.Output.SPAREA.@id" });
	    /// <summary>
	    /// This is the only logical declaration, and it reads the CC Nodes branch, whose name
	    /// contains a space, rather than Output. It is registered under the name
	    /// geprstichlm_Property, while its getter below is named geprstichlm.
	    /// </summary>
	    public static readonly CxvPropertyDeclaration geprstichlm_Property = CxvPropertyDeclaration.Register("geprstichlm_Property", typeof(MMMultifrac_PacRat_Result_ViewModel), new CxvLogicalProperty { DataPath = @"@main.CC Nodes.GEPRSTICHLM.@id" });

	    /// <summary>
	    /// Each getter is read-only and untyped, and forwards its declaration to GetValue.
	    /// </summary>
	    public object MMLBUText7_var1 { get { return this.GetValue(MMLBUText7_var1_Property); } }
	    public object MMTextBox14_var1 { get { return this.GetValue(MMTextBox14_var1_Property); } }
	    public object MMTextBox1_var1 { get { return this.GetValue(MMTextBox1_var1_Property); } }
	    public object MMTextBox2_var1 { get { return this.GetValue(MMTextBox2_var1_Property); } }
	    public object MMTextBox3_var1 { get { return this.GetValue(MMTextBox3_var1_Property); } }
	    public object MMTextBox4_var1 { get { return this.GetValue(MMTextBox4_var1_Property); } }
	    public object MMTextBox5_var1 { get { return this.GetValue(MMTextBox5_var1_Property); } }
	    public object MMTextBox6_var1 { get { return this.GetValue(MMTextBox6_var1_Property); } }
	    public object MMTextBox7_var1 { get { return this.GetValue(MMTextBox7_var1_Property); } }
	    public object MMTextBox8_var1 { get { return this.GetValue(MMTextBox8_var1_Property); } }
	    public object MMTextBox9_var1 { get { return this.GetValue(MMTextBox9_var1_Property); } }
	    public object MMTextBox10_var1 { get { return this.GetValue(MMTextBox10_var1_Property); } }
	    public object MMTextBox11_var1 { get { return this.GetValue(MMTextBox11_var1_Property); } }
	    public object MMTextBox12_var1 { get { return this.GetValue(MMTextBox12_var1_Property); } }
	    public object MMTextBox13_var1 { get { return this.GetValue(MMTextBox13_var1_Property); } }
	    public object MMLBUText1_var1 { get { return this.GetValue(MMLBUText1_var1_Property); } }
	    public object MMLBUText2_var1 { get { return this.GetValue(MMLBUText2_var1_Property); } }
	    public object MMLBUText3_var1 { get { return this.GetValue(MMLBUText3_var1_Property); } }
	    public object MMLBUText4_var1 { get { return this.GetValue(MMLBUText4_var1_Property); } }
	    public object MMLBUText5_var1 { get { return this.GetValue(MMLBUText5_var1_Property); } }
	    public object MMLBUText6_var1 { get { return this.GetValue(MMLBUText6_var1_Property); } }
	    /// <summary>
	    /// The value comes from a CxvLogicalProperty but is still returned as object, so callers
	    /// cast or convert it themselves.
	    /// </summary>
	    public object geprstichlm { get { return this.GetValue(geprstichlm_Property); } }
	

        /// <summary>
        /// The constructor does no setup. Values are read on demand through the inherited GetValue.
        /// </summary>
        public MMMultifrac_PacRat_Result_ViewModel()
        {
        }
    }
}
