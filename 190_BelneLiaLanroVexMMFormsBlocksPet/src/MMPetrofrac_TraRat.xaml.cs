/*
 * Declares the data bindings for one tabbed form and the WPF control that displays it. The view
 * model registers one declaration per item. Each declaration is tied to one of three things: a
 * data path under @main, a named parameter, or, for the six tab entries, lists of other registered
 * items given by name with an @ prefix. Every declaration is exposed through a read-only getter
 * that calls GetValue. The control class links itself to that view model by setting ViewModelType
 * in its constructor, before its XAML content is built, and carries a COM ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// For every item, the static field, the registered name string and the getter share one name.
    /// The @ names in the tab lists below repeat that name as a string, so renaming an item means
    /// changing the field, the Register string, the getter and every tab list that mentions it.
    /// </summary>
    public class MMPetrofrac_TraRat_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TRVLMN_Property = CxvPropertyDeclaration.Register("TRVLMN", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRVLMN.@id" });
        public static readonly CxvPropertyDeclaration TRDCMN_Property = CxvPropertyDeclaration.Register("TRDCMN", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRDCMN.@id" });
        public static readonly CxvPropertyDeclaration TROVERM_Property = CxvPropertyDeclaration.Register("TROVERM", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TROVERM.@id" });
        public static readonly CxvPropertyDeclaration TRPSOVEM_Property = CxvPropertyDeclaration.Register("TRPSOVEM", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRPSOVEM.@id" });
        public static readonly CxvPropertyDeclaration PSTROVEM_Property = CxvPropertyDeclaration.Register("PSTROVEM", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PSTROVEM.@id" });
        public static readonly CxvPropertyDeclaration TRPROVEM_Property = CxvPropertyDeclaration.Register("TRPROVEM", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TRPROVEM.@id" });
        public static readonly CxvPropertyDeclaration PRTROVEM_Property = CxvPropertyDeclaration.Register("PRTROVEM", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PRTROVEM.@id" });
        public static readonly CxvPropertyDeclaration UENTTRDSGN_Property = CxvPropertyDeclaration.Register("UENTTRDSGN", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDSGN.@id" });
        public static readonly CxvPropertyDeclaration UENTTRLAY_Property = CxvPropertyDeclaration.Register("UENTTRLAY", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRLAY.@id" });
        public static readonly CxvPropertyDeclaration UENTTRDC_Property = CxvPropertyDeclaration.Register("UENTTRDC", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDC.@id" });
        /// <summary>
        /// Unlike its neighbours, this path has no .@id suffix and stops at the node itself.
        /// THEMEFF10 further down is written the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration UENTTRDSGN2_Property = CxvPropertyDeclaration.Register("UENTTRDSGN2", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDSGN2" });
        public static readonly CxvPropertyDeclaration FLOOD_FAC5_Property = CxvPropertyDeclaration.Register("FLOOD_FAC5", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLOOD_FAC5.@id" });
        public static readonly CxvPropertyDeclaration DCVELOC_Property = CxvPropertyDeclaration.Register("DCVELOC", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.DCVELOC.@id" });
        public static readonly CxvPropertyDeclaration START_STG4_Property = CxvPropertyDeclaration.Register("START_STG4", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.START_STG4.@id" });
        public static readonly CxvPropertyDeclaration STOP_STG5_Property = CxvPropertyDeclaration.Register("STOP_STG5", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STOP_STG5.@id" });
        public static readonly CxvPropertyDeclaration CPTRAA_Property = CxvPropertyDeclaration.Register("CPTRAA", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPTRAA.@id" });
        public static readonly CxvPropertyDeclaration CPTRBB_Property = CxvPropertyDeclaration.Register("CPTRBB", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPTRBB.@id" });
        /// <summary>
        /// Parameter properties take their value from a named parameter instead of a data path. In
        /// all ten of them the parameter name equals the registered name, and none of them appears
        /// in any tab list.
        /// </summary>
        public static readonly CxvPropertyDeclaration trfldfac_Property = CxvPropertyDeclaration.Register("trfldfac", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "trfldfac" });
        public static readonly CxvPropertyDeclaration trdcveloc_Property = CxvPropertyDeclaration.Register("trdcveloc", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "trdcveloc" });
        public static readonly CxvPropertyDeclaration OnePass_Property = CxvPropertyDeclaration.Register("OnePass", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "OnePass" });
        public static readonly CxvPropertyDeclaration TwoPass_Property = CxvPropertyDeclaration.Register("TwoPass", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "TwoPass" });
        public static readonly CxvPropertyDeclaration ThreePass_Property = CxvPropertyDeclaration.Register("ThreePass", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "ThreePass" });
        public static readonly CxvPropertyDeclaration FourPass_Property = CxvPropertyDeclaration.Register("FourPass", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "FourPass" });
        public static readonly CxvPropertyDeclaration three_Property = CxvPropertyDeclaration.Register("three", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "three" });
        public static readonly CxvPropertyDeclaration four_Property = CxvPropertyDeclaration.Register("four", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "four" });
        public static readonly CxvPropertyDeclaration five_Property = CxvPropertyDeclaration.Register("five", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "five" });
        public static readonly CxvPropertyDeclaration six_Property = CxvPropertyDeclaration.Register("six", typeof(MMPetrofrac_TraRat_ViewModel), new CxvParameterProperty { Parameter = "six" });
        /// <summary>
        /// Like UENTTRDSGN2, this path omits the .@id suffix.
        /// </summary>
        public static readonly CxvPropertyDeclaration THEMEFF10_Property = CxvPropertyDeclaration.Register("THEMEFF10", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.THEMEFF10" });
        public static readonly CxvPropertyDeclaration UENTTRDSGN3_Property = CxvPropertyDeclaration.Register("UENTTRDSGN3", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDSGN3.@id" });
        public static readonly CxvPropertyDeclaration UENTTRDC2_Property = CxvPropertyDeclaration.Register("UENTTRDC2", typeof(MMPetrofrac_TraRat_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTTRDC2.@id" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_TraRat_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CPTRAA", "@TROVERM", "@TRPROVEM", "@TRPSOVEM" } });
        /// <summary>
        /// TROVERM, TRPROVEM and TRPSOVEM appear here and in tab0_var, so one item can be listed by
        /// several tabs. This tab also lists the three UENTTRDSGN variants as entered paths
        /// alongside its complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_TraRat_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@CPTRBB", "@THEMEFF10", "@TROVERM", "@TRPROVEM", "@TRPSOVEM" }, EnteredDataPaths = { "@UENTTRDSGN", "@UENTTRDSGN2", "@UENTTRDSGN3" } });
        /// <summary>
        /// tab2_var and tab3_var each pair a single complete path with entered paths. TRVLMN goes
        /// with UENTTRLAY here, and TRDCMN goes with UENTTRDC and UENTTRDC2 in tab3_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_TraRat_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@TRVLMN" }, EnteredDataPaths = { "@UENTTRLAY" } });
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMPetrofrac_TraRat_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@TRDCMN" }, EnteredDataPaths = { "@UENTTRDC", "@UENTTRDC2" } });
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMPetrofrac_TraRat_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@START_STG4", "@STOP_STG5" } });
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMPetrofrac_TraRat_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@DCVELOC", "@FLOOD_FAC5" } });

        /// <summary>
        /// Every getter returns object and has no setter in this class. The value comes from
        /// GetValue, which this class does not define, passed the matching static declaration.
        /// Callers must cast the result to whatever type they expect.
        /// </summary>
        public object TRVLMN { get { return GetValue(TRVLMN_Property); } }
        public object TRDCMN { get { return GetValue(TRDCMN_Property); } }
        public object TROVERM { get { return GetValue(TROVERM_Property); } }
        public object TRPSOVEM { get { return GetValue(TRPSOVEM_Property); } }
        public object PSTROVEM { get { return GetValue(PSTROVEM_Property); } }
        public object TRPROVEM { get { return GetValue(TRPROVEM_Property); } }
        public object PRTROVEM { get { return GetValue(PRTROVEM_Property); } }
        public object UENTTRDSGN { get { return GetValue(UENTTRDSGN_Property); } }
        public object UENTTRLAY { get { return GetValue(UENTTRLAY_Property); } }
        public object UENTTRDC { get { return GetValue(UENTTRDC_Property); } }
        public object UENTTRDSGN2 { get { return GetValue(UENTTRDSGN2_Property); } }
        public object FLOOD_FAC5 { get { return GetValue(FLOOD_FAC5_Property); } }
        public object DCVELOC { get { return GetValue(DCVELOC_Property); } }
        public object START_STG4 { get { return GetValue(START_STG4_Property); } }
        public object STOP_STG5 { get { return GetValue(STOP_STG5_Property); } }
        public object CPTRAA { get { return GetValue(CPTRAA_Property); } }
        public object CPTRBB { get { return GetValue(CPTRBB_Property); } }
        /// <summary>
        /// These getters read the parameter-backed declarations. They differ from the ones above
        /// only in the declaration passed to GetValue, not in how the getter is written.
        /// </summary>
        public object trfldfac { get { return GetValue(trfldfac_Property); } }
        public object trdcveloc { get { return GetValue(trdcveloc_Property); } }
        public object OnePass { get { return GetValue(OnePass_Property); } }
        public object TwoPass { get { return GetValue(TwoPass_Property); } }
        public object ThreePass { get { return GetValue(ThreePass_Property); } }
        public object FourPass { get { return GetValue(FourPass_Property); } }
        public object three { get { return GetValue(three_Property); } }
        public object four { get { return GetValue(four_Property); } }
        public object five { get { return GetValue(five_Property); } }
        public object six { get { return GetValue(six_Property); } }
        public object THEMEFF10 { get { return GetValue(THEMEFF10_Property); } }
        public object UENTTRDSGN3 { get { return GetValue(UENTTRDSGN3_Property); } }
        public object UENTTRDC2 { get { return GetValue(UENTTRDC2_Property); } }
        /// <summary>
        /// The tab getters return whatever GetValue yields for a tab-item declaration. This class
        /// computes nothing from the listed paths itself.
        /// </summary>
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }
        public object tab4_var { get { return GetValue(tab4_var_Property); } }
        public object tab5_var { get { return GetValue(tab5_var_Property); } }
    }

    [ProgId("MMPetrofrac.MMPetrofrac_TraRat")]
    public partial class MMPetrofrac_TraRat : MMTabTemplate
    {
        /// <summary>
        /// COM activation through the ProgId on this class needs a public parameterless
        /// constructor, and this is it. Nothing else in the class depends on constructor arguments.
        /// </summary>
        public MMPetrofrac_TraRat()
        {
            // ViewModelType is assigned before InitializeComponent, so the view model type is
            // already in place while the XAML content is being built. It names the view model
            // class above, whose declarations supply the form's items and tabs.
            ViewModelType = typeof(MMPetrofrac_TraRat_ViewModel);
            // Required to initialize variables
            InitializeComponent();
        }
    }
}
