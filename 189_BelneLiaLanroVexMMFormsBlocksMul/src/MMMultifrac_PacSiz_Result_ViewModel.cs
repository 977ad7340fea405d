/*
 * Declares the read-only values shown on the result tab page. Each public property reads through
 * GetValue using a static CxvPropertyDeclaration registered against this view model type. All of
 * them but the last are CxvVariableProperty entries whose DataPath points under @main.Output. The
 * last is a CxvLogicalProperty that points under @main.CC Nodes. Several output paths are bound
 * twice, once for a text box and once for an LBUText member, so both controls show one value. None
 * of the properties has a setter, and the constructor adds nothing to the static registrations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_PacSiz_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Reads the value by passing the static declaration below to GetValue. The type is object,
        /// so any caller needing a number or string has to cast it.
        /// </summary>
        public object MMLBUText7_var1 { get { return GetValue(MMLBUText7_var1_Property); } }
        /// <summary>
        /// The registration name equals the property name and the owner is this view model. The
        /// DataPath ends in .@id and addresses the LUMAX_PS output entry, which MMTextBox14_var1
        /// also binds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LUMAX_PS.@id"
        });
        /// <summary>
        /// Same LUMAX_PS path as MMLBUText7_var1, so these two controls reflect one output;
        /// changing one path without the other makes them disagree.
        /// </summary>
        public object MMTextBox14_var1 { get { return GetValue(MMTextBox14_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.LUMAX_PS.@id"
        });
        /// <summary>
        /// START_STG3 and STOP_STG3 are each bound by just one member in this class.
        /// </summary>
        public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.START_STG3.@id"
        });
        public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.STOP_STG3.@id"
        });
        /// <summary>
        /// DIAM2 is bound again by MMLBUText1_var1. The same pairing holds for CAPAC_FAC2,
        /// DP_SECTION2, AVGDP_HT4, HOLDUP4 and SPAREA2, which pair with MMLBUText2_var1 through
        /// MMLBUText6_var1 in that order.
        /// </summary>
        public object MMTextBox3_var1 { get { return GetValue(MMTextBox3_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.DIAM2.@id"
        });
        /// <summary>
        /// FLOOD_FAC4 has this text-box binding and no LBUText twin.
        /// </summary>
        public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.FLOOD_FAC4.@id"
        });
        public object MMTextBox5_var1 { get { return GetValue(MMTextBox5_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.CAPAC_FAC2.@id"
        });
        public object MMTextBox6_var1 { get { return GetValue(MMTextBox6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.DP_SECTION2.@id"
        });
        public object MMTextBox7_var1 { get { return GetValue(MMTextBox7_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.AVGDP_HT4.@id"
        });
        public object MMTextBox8_var1 { get { return GetValue(MMTextBox8_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.HOLDUP4.@id"
        });
        public object MMTextBox9_var1 { get { return GetValue(MMTextBox9_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.SPAREA2.@id"
        });
        /// <summary>
        /// VOIDFR2 is likewise bound by a single member.
        /// </summary>
        public object MMTextBox10_var1 { get { return GetValue(MMTextBox10_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.VOIDFR2.@id"
        });
        /// <summary>
        /// STICH4, STICH5 and STICH6 map one each to the consecutive text boxes 11, 12 and 13, with
        /// no LBUText twins.
        /// </summary>
        public object MMTextBox11_var1 { get { return GetValue(MMTextBox11_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.STICH4.@id"
        });
        public object MMTextBox12_var1 { get { return GetValue(MMTextBox12_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.STICH5.@id"
        });
        public object MMTextBox13_var1 { get { return GetValue(MMTextBox13_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.STICH6.@id"
        });
        /// <summary>
        /// Starts the LBUText members that mirror text-box paths. MMLBUText1 through MMLBUText6
        /// track MMTextBox3 and MMTextBox5 through MMTextBox9, so a DataPath edited here needs the
        /// same edit on its twin.
        /// </summary>
        public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.DIAM2.@id"
        });
        public object MMLBUText2_var1 { get { return GetValue(MMLBUText2_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.CAPAC_FAC2.@id"
        });
        public object MMLBUText3_var1 { get { return GetValue(MMLBUText3_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.DP_SECTION2.@id"
        });
        public object MMLBUText4_var1 { get { return GetValue(MMLBUText4_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.AVGDP_HT4.@id"
        });
        public object MMLBUText5_var1 { get { return GetValue(MMLBUText5_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.HOLDUP4.@id"
        });
        public object MMLBUText6_var1 { get { return GetValue(MMLBUText6_var1_Property); } }
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.SPAREA2.@id"
        });
        /// <summary>
        /// Unlike the members above, this one is backed by a CxvLogicalProperty and reads from the
        /// CC Nodes branch rather than Output. Its path segment contains a space and must stay
        /// exactly as written.
        /// </summary>
        public object gepsstichlm { get { return GetValue(gepsstichlm_Property); } }
        /// <summary>
        /// The registered name keeps the _Property suffix, while every other registration in this
        /// class uses the bare property name. Any lookup by registered name must use this exact
        /// string.
        /// </summary>
        public static readonly CxvPropertyDeclaration gepsstichlm_Property = CxvPropertyDeclaration.Register("gepsstichlm_Property", typeof(MMMultifrac_PacSiz_Result_ViewModel), new CxvLogicalProperty()
        {
            DataPath = "@main.CC Nodes.GEPSSTICHLM.@id"
        });
        /// <summary>
        /// Does no work of its own. The declarations are static fields, set once for the type
        /// before the first instance exists, and any further setup comes from the
        /// MMTabPageViewModel constructor that runs first.
        /// </summary>
        public MMMultifrac_PacSiz_Result_ViewModel()
        {
        }
    }
}
