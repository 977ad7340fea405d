/*
 * Declares the fields of one input tab and ties each on-screen control to a data path under
 * @main.Input. Most fields are also gated by a logical test read from a path under @main.CC Nodes.
 * Text fields point at a single variable. Each combo box instead uses a multi-map that turns the
 * chosen option into a fixed string written to one variable. Every instance property is a get-only
 * wrapper that passes its own static declaration to GetValue, so a field's behaviour is set
 * entirely by its declaration. Paths naming the hot side (HOT_, H...) are gated by H-prefixed
 * tests, and cold-side paths (CLD_, COLD_, C...) by C-prefixed ones.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    /// <summary>
    /// Holds no instance fields of its own; every value is reached through the static declarations
    /// below, keyed by the registered name.
    /// </summary>
    public  class MMHeatx_Input_Pcurve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registration passes a name, this type as owner, and a descriptor, and the name
        /// matches the wrapper property that reads it. Here the cold vapour point count is editable
        /// only while the CC Nodes.CCSPEC test holds. The pair below it reads the hot counterpart
        /// under HCSPEC, and the two pairs after it repeat the pattern for two-phase and liquid
        /// counts.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.CLD_NPTS_VAP", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CCSPEC"}});
        /// <summary>
        /// Pairs with the cold field above: same quantity on the hot path, gated by HCSPEC instead
        /// of CCSPEC.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_NPTS_VAP", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HCSPEC"}});
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.CLD_NPTS_2PH", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CCSPEC"}});
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_NPTS_2PH", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HCSPEC"}});
        /// <summary>
        /// Control numbers run downward while the data moves from vapour through two-phase to
        /// liquid, so box 8 is cold vapour, 6 is cold two-phase and 4 is cold liquid.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.CLD_NPTS_LIQ", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CCSPEC"}});
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_NPTS_LIQ", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HCSPEC"}});
        public static readonly CxvPropertyDeclaration MMComboBox8_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox8_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox8_var1", DataPath="@main.Input.CC_DIS_TYPE"}}, Options={new CxvMultiMapOption{Display="Equal-distribution", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution", Value="MMComboBox8_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox8_var1", Value="EQ-DIST"}}}, new CxvMultiMapOption{Display="Equal-distribution in two-phase", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_in_two_phase", Value="MMComboBox8_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox8_var1", Value="EQ-DIST-2PH"}}}, new CxvMultiMapOption{Display="Specified for each phase", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Specified_for_each_phase", Value="MMComboBox8_MultiMapOption_3", Values={new CxvMultiMapValue{Variable="MMComboBox8_var1", Value="SPECIFIED"}}}}, IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CGENC"}});
        /// <summary>
        /// Same options and written strings as the cold distribution box, but aimed at HC_DIS_TYPE
        /// and gated by HGENC. Its resource keys end in _1 so each key stays distinct from the
        /// matching key on the cold box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox7_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox7_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox7_var1", DataPath="@main.Input.HC_DIS_TYPE"}}, Options={new CxvMultiMapOption{Display="Equal-distribution", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_1", Value="MMComboBox7_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox7_var1", Value="EQ-DIST"}}}, new CxvMultiMapOption{Display="Equal-distribution in two-phase", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Equal_distribution_in_two_phase_1", Value="MMComboBox7_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox7_var1", Value="EQ-DIST-2PH"}}}, new CxvMultiMapOption{Display="Specified for each phase", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Specified_for_each_phase_1", Value="MMComboBox7_MultiMapOption_3", Values={new CxvMultiMapValue{Variable="MMComboBox7_var1", Value="SPECIFIED"}}}}, IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HGENC"}});
        /// <summary>
        /// Four hot pressure fields (LBUText 1, 2, 3 and 8 map to HOT_PRS_1..4) and four cold ones
        /// share one gate per side: HMULTC for hot and CMULTC for cold. Toggling either test
        /// enables or disables all four fields of that side together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_PRS_4", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HMULTC"}});
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.COLD_PRS_4", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CMULTC"}});
        /// <summary>
        /// Cold pressure numbering is reversed against the control numbers: LBUText6 is COLD_PRS_1,
        /// 5 is COLD_PRS_2, 4 is COLD_PRS_3 and 7 is COLD_PRS_4. Keep that order in mind when
        /// rearranging the layout.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.COLD_PRS_1", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CMULTC"}});
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.COLD_PRS_2", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CMULTC"}});
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.COLD_PRS_3", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CMULTC"}});
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_PRS_3", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HMULTC"}});
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_PRS_2", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HMULTC"}});
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HOT_PRS_1", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HMULTC"}});
        /// <summary>
        /// Picking "System" writes ISOBARIC to HCTYPE and picking "User specify" writes
        /// MULTI-ISOBAR, so only these two strings can reach HCTYPE through this box. It is gated
        /// by HGENC.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox6_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox6_var1", DataPath="@main.Input.HCTYPE"}}, Options={new CxvMultiMapOption{Display="System", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_System", Value="MMComboBox6_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox6_var1", Value="ISOBARIC"}}}, new CxvMultiMapOption{Display="User specify", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_User_specify", Value="MMComboBox6_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox6_var1", Value="MULTI-ISOBAR"}}}}, IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HGENC"}});
        /// <summary>
        /// Cold counterpart of the box above, writing ISOBARIC or MULTI-ISOBAR to CCTYPE under the
        /// CGENC test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox5_var1", DataPath="@main.Input.CCTYPE"}}, Options={new CxvMultiMapOption{Display="System", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_System_1", Value="MMComboBox5_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox5_var1", Value="ISOBARIC"}}}, new CxvMultiMapOption{Display="User specify", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_User_specify_1", Value="MMComboBox5_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox5_var1", Value="MULTI-ISOBAR"}}}}, IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CGENC"}});
        public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox2_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox2_var1", DataPath="@main.Input.CGENERATE"}}, Options={new CxvMultiMapOption{Display="Yes", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes", Value="MMComboBox2_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox2_var1", Value="YES"}}}, new CxvMultiMapOption{Display="No", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No", Value="MMComboBox2_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox2_var1", Value="NO"}}}}});
        /// <summary>
        /// Hot counterpart writing YES or NO to HGENERATE, also with no enable test; its resource
        /// keys carry the _1 suffix to differ from those of the cold box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox1_var1", DataPath="@main.Input.HGENERATE"}}, Options={new CxvMultiMapOption{Display="Yes", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Yes_1", Value="MMComboBox1_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox1_var1", Value="YES"}}}, new CxvMultiMapOption{Display="No", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_No_1", Value="MMComboBox1_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox1_var1", Value="NO"}}}}});
        /// <summary>
        /// Three options write ALWAYS, AS-NEEDED or NEVER to HUPDATE, and the box is gated by the
        /// same HGENC test as the hot distribution and pressure-type boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox3_var1", DataPath="@main.Input.HUPDATE"}}, Options={new CxvMultiMapOption{Display="Always", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always", Value="MMComboBox3_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox3_var1", Value="ALWAYS"}}}, new CxvMultiMapOption{Display="As needed", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed", Value="MMComboBox3_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox3_var1", Value="AS-NEEDED"}}}, new CxvMultiMapOption{Display="Never", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never", Value="MMComboBox3_MultiMapOption_3", Values={new CxvMultiMapValue{Variable="MMComboBox3_var1", Value="NEVER"}}}}, IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HGENC"}});
        /// <summary>
        /// Cold counterpart writing ALWAYS, AS-NEEDED or NEVER to CUPDATE under CGENC; option
        /// identifiers use the MMComboBox4 prefix so they don't collide with the hot box.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox4_MultiMap", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvMultiMapProperty{Variables={new CxvMultiMapVariable{Name="MMComboBox4_var1", DataPath="@main.Input.CUPDATE"}}, Options={new CxvMultiMapOption{Display="Always", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Always_1", Value="MMComboBox4_MultiMapOption_1", Values={new CxvMultiMapValue{Variable="MMComboBox4_var1", Value="ALWAYS"}}}, new CxvMultiMapOption{Display="As needed", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_As_needed_1", Value="MMComboBox4_MultiMapOption_2", Values={new CxvMultiMapValue{Variable="MMComboBox4_var1", Value="AS-NEEDED"}}}, new CxvMultiMapOption{Display="Never", DisplayResourceKey="MMHeatx_Input_Pcurve_ViewModel__CxvMultiMapOption_Display_Never_1", Value="MMComboBox4_MultiMapOption_3", Values={new CxvMultiMapValue{Variable="MMComboBox4_var1", Value="NEVER"}}}}, IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CGENC"}});
        /// <summary>
        /// The hot field reading HINDP_DEV is gated by HGENV, a different test from the HGENC used
        /// by the hot combo boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.HINDP_DEV", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.HGENV"}});
        /// <summary>
        /// The cold field reading CINDP_DEV is gated by CGENV, mirroring the hot field above.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.CINDP_DEV", IsEnabledCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.CGENV"}});
        public static readonly CxvPropertyDeclaration DutyFactor_var1_Property = CxvPropertyDeclaration.Register("DutyFactor_var1", typeof(MMHeatx_Input_Pcurve_ViewModel), new CxvVariableProperty{DataPath="@main.Input.DUTY_FACTOR", IsVisibleCondition=new CxvLogicalTest{DataPath="@main.CC Nodes.FDUTY"}});
        /// <summary>
        /// Every wrapper below has only a getter and no setter, and simply returns GetValue for its
        /// own declaration. A wrapper's name must match the name string given at registration.
        /// </summary>
        public object MMTextBox8_var1
        {
            get { return this.GetValue(MMTextBox8_var1_Property); }
		}
        public object MMTextBox7_var1
        {
            get { return this.GetValue(MMTextBox7_var1_Property); }
		}
        public object MMTextBox6_var1
        {
            get { return this.GetValue(MMTextBox6_var1_Property); }
		}
        public object MMTextBox5_var1
        {
            get { return this.GetValue(MMTextBox5_var1_Property); }
		}
        public object MMTextBox4_var1
        {
            get { return this.GetValue(MMTextBox4_var1_Property); }
		}
        public object MMTextBox3_var1
        {
            get { return this.GetValue(MMTextBox3_var1_Property); }
		}
        /// <summary>
        /// Returns the value held for the distribution multi-map declaration, not the raw
        /// CC_DIS_TYPE string; the mapping between option and written value is carried by that
        /// declaration.
        /// </summary>
        public object MMComboBox8_MultiMap
        {
            get { return this.GetValue(MMComboBox8_MultiMap_Property); }
		}
        public object MMComboBox7_MultiMap
        {
            get { return this.GetValue(MMComboBox7_MultiMap_Property); }
		}
        /// <summary>
        /// Reads the declaration for HOT_PRS_4, even though LBUText8 sits after the cold fields in
        /// numbering.
        /// </summary>
        public object MMLBUText8_var1
        {
            get { return this.GetValue(MMLBUText8_var1_Property); }
		}
        public object MMLBUText7_var1
        {
            get { return this.GetValue(MMLBUText7_var1_Property); }
		}
        public object MMLBUText6_var1
        {
            get { return this.GetValue(MMLBUText6_var1_Property); }
		}
        public object MMLBUText5_var1
        {
            get { return this.GetValue(MMLBUText5_var1_Property); }
		}
        public object MMLBUText4_var1
        {
            get { return this.GetValue(MMLBUText4_var1_Property); }
		}
        public object MMLBUText3_var1
        {
            get { return this.GetValue(MMLBUText3_var1_Property); }
		}
        public object MMLBUText2_var1
        {
            get { return this.GetValue(MMLBUText2_var1_Property); }
		}
        public object MMLBUText1_var1
        {
            get { return this.GetValue(MMLBUText1_var1_Property); }
		}
        public object MMComboBox6_MultiMap
        {
            get { return this.GetValue(MMComboBox6_MultiMap_Property); }
		}
        public object MMComboBox5_MultiMap
        {
            get { return this.GetValue(MMComboBox5_MultiMap_Property); }
		}
        /// <summary>
        /// Returns the value for the CGENERATE map, which has no enable test, so nothing in its
        /// declaration gates it.
        /// </summary>
        public object MMComboBox2_MultiMap
        {
            get { return this.GetValue(MMComboBox2_MultiMap_Property); }
		}
        public object MMComboBox1_MultiMap
        {
            get { return this.GetValue(MMComboBox1_MultiMap_Property); }
		}
        public object MMComboBox3_MultiMap
        {
            get { return this.GetValue(MMComboBox3_MultiMap_Property); }
		}
        public object MMComboBox4_MultiMap
        {
            get { return this.GetValue(MMComboBox4_MultiMap_Property); }
		}
        public object MMTextBox1_var1
        {
            get { return this.GetValue(MMTextBox1_var1_Property); }
		}
        public object MMTextBox2_var1
        {
            get { return this.GetValue(MMTextBox2_var1_Property); }
		}
        /// <summary>
        /// Reads the duty factor declaration, whose only condition concerns visibility.
        /// </summary>
        public object DutyFactor_var1
        {
            get { return this.GetValue(DutyFactor_var1_Property); }
		}
        /// <summary>
        /// Has an empty body because all configuration sits in static readonly fields, which are
        /// set up once for the type rather than per instance.
        /// </summary>
        public MMHeatx_Input_Pcurve_ViewModel()
        {
        }
    }
}
