/*
 * Exposes a results tab page's values to data binding through a view model and a page class that
 * uses it. Each view model property is a getter that reads, via GetValue, a static
 * CxvPropertyDeclaration registered with a data path under "@main.Output" or, in one case,
 * "@main.CC Nodes", each path ending in "@id.@id2". The properties have no setters, so the page
 * can only read them through this class. Seven output paths are registered twice, once for an
 * MMLBUText label and once for an MMTextBox. The page class links itself to the view model by
 * assigning ViewModelType in its constructor.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// Begin View Model MMPetrofrac_SPkSiz_Result_ViewModel

    public class MMPetrofrac_SPkSiz_Result_ViewModel : MMTabPageViewModel
    {
        // Define reflection properties for data binding.
        // Reference properties by 'GetValue(Property)' and
        // 'SetValue(Property, value)'.
        
        // Property for MMLBUText7
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LUMAX_PS_S.@id.@id2"}); 

        /// <summary>
        /// MMLBUText7_var1 and MMTextBox14_var1 register the same LUMAX_PS_S path, so both controls
        /// read one output value through two separate declarations.
        /// </summary>
        public object MMLBUText7_var1
        {
            // The getter reads only through the declaration field above it, so each getter must
            // name its own field; passing a neighbouring field would return that field's value
            // instead.
            get { return GetValue(MMLBUText7_var1_Property); }
        }
        // Property for MMTextBox14
        public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox14_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LUMAX_PS_S.@id.@id2"}); 

        public object MMTextBox14_var1
        {
            get { return GetValue(MMTextBox14_var1_Property); }
        }
        // Property for MMLBUText6
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SPAREA4.@id.@id2"}); 

        /// <summary>
        /// Shares the SPAREA4 path with MMTextBox9_var1, so this label and that textbox read the
        /// same value.
        /// </summary>
        public object MMLBUText6_var1
        {
            get { return GetValue(MMLBUText6_var1_Property); }
        }
        // Property for MMLBUText5
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUP8.@id.@id2"}); 

        /// <summary>
        /// Shares the HOLDUP8 path with MMTextBox8_var1, another label and textbox pair bound to
        /// one output.
        /// </summary>
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
        // Property for MMLBUText4
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.AVGDP_HT8.@id.@id2"}); 

        /// <summary>
        /// Shares the AVGDP_HT8 path with MMTextBox7_var1, so changing one data path without the
        /// other would split the pair.
        /// </summary>
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
        // Property for MMLBUText3
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DP_SECTION5.@id.@id2"}); 

        /// <summary>
        /// Shares the DP_SECTION5 path with MMTextBox6_var1.
        /// </summary>
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
        // Property for MMLBUText2
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAPAC_FAC4.@id.@id2"}); 

        /// <summary>
        /// Shares the CAPAC_FAC4 path with MMTextBox5_var1.
        /// </summary>
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        // Property for MMLBUText1
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =  CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM6.@id.@id2"}); 

        /// <summary>
        /// Shares the DIAM6 path with MMTextBox3_var1, the last of the seven paths that both a
        /// label and a textbox read.
        /// </summary>
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        // Property for MMTextBox13
        public static readonly CxvPropertyDeclaration MMTextBox13_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox13_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STICH12.@id.@id2"}); 

        /// <summary>
        /// MMTextBox13, MMTextBox12 and MMTextBox11 read STICH12, STICH11 and STICH10, three
        /// distinct paths that no label property here also reads.
        /// </summary>
        public object MMTextBox13_var1
        {
            get { return GetValue(MMTextBox13_var1_Property); }
        }
        // Property for MMTextBox12
        public static readonly CxvPropertyDeclaration MMTextBox12_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox12_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STICH11.@id.@id2"}); 

        public object MMTextBox12_var1
        {
            get { return GetValue(MMTextBox12_var1_Property); }
        }
        // Property for MMTextBox11
        public static readonly CxvPropertyDeclaration MMTextBox11_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox11_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STICH10.@id.@id2"}); 

        public object MMTextBox11_var1
        {
            get { return GetValue(MMTextBox11_var1_Property); }
        }
        // Property for MMTextBox10
        public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.VOIDFR4.@id.@id2"}); 

        /// <summary>
        /// VOIDFR4 is registered only for this textbox, with no matching label property in this
        /// class.
        /// </summary>
        public object MMTextBox10_var1
        {
            get { return GetValue(MMTextBox10_var1_Property); }
        }
        // Property for MMTextBox9
        public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SPAREA4.@id.@id2"}); 

        /// <summary>
        /// Second declaration for SPAREA4, pairing with MMLBUText6_var1.
        /// </summary>
        public object MMTextBox9_var1
        {
            get { return GetValue(MMTextBox9_var1_Property); }
        }
        // Property for MMTextBox8
        public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOLDUP8.@id.@id2"}); 

        public object MMTextBox8_var1
        {
            get { return GetValue(MMTextBox8_var1_Property); }
        }
        // Property for MMTextBox7
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.AVGDP_HT8.@id.@id2"}); 

        public object MMTextBox7_var1
        {
            get { return GetValue(MMTextBox7_var1_Property); }
        }
        // Property for MMTextBox6
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DP_SECTION5.@id.@id2"}); 

        public object MMTextBox6_var1
        {
            get { return GetValue(MMTextBox6_var1_Property); }
        }
        // Property for MMTextBox5
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.CAPAC_FAC4.@id.@id2"}); 

        public object MMTextBox5_var1
        {
            get { return GetValue(MMTextBox5_var1_Property); }
        }
        // Property for MMTextBox4
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC10.@id.@id2"}); 

        /// <summary>
        /// FLOOD_FAC10 is read only here, unlike the neighbouring textbox properties whose paths a
        /// label also uses.
        /// </summary>
        public object MMTextBox4_var1
        {
            get { return GetValue(MMTextBox4_var1_Property); }
        }
        // Property for MMTextBox3
        public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DIAM6.@id.@id2"}); 

        public object MMTextBox3_var1
        {
            get { return GetValue(MMTextBox3_var1_Property); }
        }
        // Property for MMTextBox2
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STOP_STG8.@id.@id2"}); 

        /// <summary>
        /// STOP_STG8 here and START_STG7 in MMTextBox1_var1 are each registered once, so these two
        /// textboxes have no label counterpart.
        /// </summary>
        public object MMTextBox2_var1
        {
            get { return GetValue(MMTextBox2_var1_Property); }
        }
        // Property for MMTextBox1
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =  CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.START_STG7.@id.@id2"}); 

        public object MMTextBox1_var1
        {
            get { return GetValue(MMTextBox1_var1_Property); }
        }
        // Property for GESPSSTICHLM
        public static readonly CxvPropertyDeclaration gespsstichlm_Property =  CxvPropertyDeclaration.Register("gespsstichlm_Property", typeof(MMPetrofrac_SPkSiz_Result_ViewModel), new CxvLogicalProperty { DataPath = "@main.CC Nodes.GESPSSTICHLM.@id.@id2"}); 

        public object gespsstichlm
        {
            get { return GetValue(gespsstichlm_Property); }
        }
    }

    /// End View Model MMPetrofrac_SPkSiz_Result_ViewModel

    /// ORPKEY_MM Petrofrac.SPkSiz.Result
    [ProgId("MMPetrofrac.MMPetrofrac_SPkSiz_Result")]
    public partial class MMPetrofrac_SPkSiz_Result : MMTabPage
    {
        /// <summary>
        /// Builds the page and names the view model type that supplies its bound values.
        /// </summary>
        public MMPetrofrac_SPkSiz_Result()
        {
            // The type is assigned before InitializeComponent, so it is already set while the XAML
            // content is being built.
            ViewModelType = typeof(MMPetrofrac_SPkSiz_Result_ViewModel);
            InitializeComponent();
        }
    }
}
