/*
 * Defines the view model behind a results tab, with twenty-two read-only values that GetValue
 * fetches from paths into a data tree. Twenty-one are variable properties ending at "@id" under
 * "@main.Output", and the last is a logical property read from "@main.CC Nodes". Several outputs
 * are registered twice under different names, once for a text box and once for an MMLBUText entry,
 * so two names resolve to the same node. There is no grid and no indexed path here, and every
 * value is a scalar lookup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    /// <summary>
    /// Each static declaration pairs a registered name with a DataPath; the getters below only
    /// return GetValue for it, and none has a setter, so these values are read-only through this
    /// class.
    /// </summary>
    public class MMRadfrac_Paksiz_Result_ViewModel : MMTabPageViewModel {
        /// <summary>
        /// MMLBUText7_var1 and MMTextBox14_var1 both read LUMAX_PS, and the same doubling holds for
        /// DIAM2, CAPAC_FAC2, DP_SECTION2, AVGDP_HT4, HOLDUP3 and SPAREA2, each read by one
        /// MMTextBox and one MMLBUText declaration. Editing one path of a pair leaves its twin on
        /// the old node, so both must change together for the two controls to keep showing the same
        /// value.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.LUMAX_PS.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property = CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.LUMAX_PS.@id" });
        /// <summary>
        /// START_STG2 and STOP_STG2 are read once each, by MMTextBox1 and MMTextBox2, with no
        /// MMLBUText counterpart.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.START_STG2.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.STOP_STG2.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DIAM2.@id" });
        /// <summary>
        /// FLOOD_FAC4 has only a text box declaration; the profile view model reads the differently
        /// numbered FLOOD_FAC3, so the two tabs do not share this node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.FLOOD_FAC4.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.CAPAC_FAC2.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DP_SECTION2.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.AVGDP_HT4.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.HOLDUP3.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.SPAREA2.@id" });
        /// <summary>
        /// VOIDFR2 and the three STICH nodes below are likewise single text box values with no
        /// MMLBUText twin.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.VOIDFR2.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property = CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.STICH4.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property = CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.STICH5.@id" });
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property = CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.STICH6.@id" });
        /// <summary>
        /// The MMLBUText1 to MMLBUText6 paths repeat, in order, those of MMTextBox3 and MMTextBox5
        /// through MMTextBox9, skipping MMTextBox4's FLOOD_FAC4.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DIAM2.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.CAPAC_FAC2.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.DP_SECTION2.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.AVGDP_HT4.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.HOLDUP3.@id" });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvVariableProperty {DataPath = "@main.Output.SPAREA2.@id" });
        public static readonly CxvPropertyDeclaration gepsstichlm_Property = CxvPropertyDeclaration.Register("gepsstichlm_Property", typeof(MMRadfrac_Paksiz_Result_ViewModel), new CxvLogicalProperty {DataPath = "@main.CC Nodes.GEPSSTICHLM.@id" });

        /// <summary>
        /// MMLBUText7_var1 and MMTextBox14_var1 read through separate declarations, so each looks
        /// up the LUMAX_PS node on its own even though the paths match.
        /// </summary>
        public object MMLBUText7_var1
        {
            get { return GetValue(MMLBUText7_var1_Property); }
        }
        public object MMTextBox14_var1
        {
            get { return GetValue(MMTextBox14_var1_Property); }
        }
        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        }
        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }
        public object MMTextBox3_var1
        {
            get { return GetValue(MMTextBox3_var1_Property); }
        }
        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }
        public object MMTextBox5_var1
        {
            get { return GetValue(MMTextBox5_var1_Property); }
        }
        public object MMTextBox6_var1
        {
            get { return GetValue(MMTextBox6_var1_Property); }
        }
        public object MMTextBox7_var1
        {
            get { return GetValue(MMTextBox7_var1_Property); }
        }
        public object MMTextBox8_var1
        {
            get { return GetValue(MMTextBox8_var1_Property); }
        }
        public object MMTextBox9_var1
        {
            get { return GetValue(MMTextBox9_var1_Property); }
        }
        public object MMTextBox10_var1
        {
            get { return GetValue(MMTextBox10_var1_Property); }
        }
        public object MMTextBox11_var1
        {
            get { return GetValue(MMTextBox11_var1_Property); }
        }
        public object MMTextBox12_var1
        {
            get { return GetValue(MMTextBox12_var1_Property); }
        }
        public object MMTextBox13_var1
        {
            get { return GetValue(MMTextBox13_var1_Property); }
        }
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }
        /// <summary>
        /// Returns whatever the logical descriptor yields for GEPSSTICHLM, typed as object like
        /// every other getter here.
        /// </summary>
        public object gepsstichlm
        {
            get { return GetValue(gepsstichlm_Property); }
        }

    }

}
