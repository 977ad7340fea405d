/*
 * Declares the view model behind a tabbed input form, and the form that loads it. Each read-only
 * property returns GetValue on a static declaration made with CxvPropertyDeclaration.Register, so
 * each binding is set entirely by that declaration. Seven declarations bind to nodes under
 * "@main.CC Nodes", one reads the "varid" parameter, one combines a node path with varid, and four
 * tab declarations list the earlier ones by "@name". The form's constructor names the view model
 * type before building the XAML, and OnUpdateData adds one extra step on the first update only.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.Visualisation.Controls.Support;
using System.Data;
using Microsoft.Win32;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Constraint
{
    public class MMConstrain_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// None of these properties has a setter, and each value comes from GetValue on the
        /// matching static declaration below. To change what a property shows, change its
        /// declaration rather than this line.
        /// </summary>
        public object def1 { get { return GetValue(def1_Property); } }
        public object def2 { get { return GetValue(def2_Property); } }
        public object spec { get { return GetValue(spec_Property); } }
        public object decl { get { return GetValue(decl_Property); } }
        public object execut { get { return GetValue(execut_Property); } }
        public object dece { get { return GetValue(dece_Property); } }
        public object fore { get { return GetValue(fore_Property); } }
        public object varid { get { return GetValue(varid_Property); } }
        public object def3 { get { return GetValue(def3_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        public object tab3_var { get { return GetValue(tab3_var_Property); } }

        /// <summary>
        /// The registered name string matches the property name. The tab declarations below list
        /// these names with an "@" prefix, so a rename has to be made in both places.
        /// </summary>
        public static readonly CxvPropertyDeclaration def1_Property = CxvPropertyDeclaration.Register("def1", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.DEF1" });
        public static readonly CxvPropertyDeclaration def2_Property = CxvPropertyDeclaration.Register("def2", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.DEF2" });
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.SPEC" });
        public static readonly CxvPropertyDeclaration decl_Property = CxvPropertyDeclaration.Register("decl", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.DECL" });
        public static readonly CxvPropertyDeclaration execut_Property = CxvPropertyDeclaration.Register("execut", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.EXECUT" });
        public static readonly CxvPropertyDeclaration dece_Property = CxvPropertyDeclaration.Register("dece", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.DECE" });
        public static readonly CxvPropertyDeclaration fore_Property = CxvPropertyDeclaration.Register("fore", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.FORE" });
        /// <summary>
        /// Unlike the other declarations, this one is a CxvParameterProperty. It takes a parameter
        /// named "varid" instead of a data node path.
        /// </summary>
        public static readonly CxvPropertyDeclaration varid_Property = CxvPropertyDeclaration.Register("varid", typeof(MMConstrain_Input_ViewModel), new CxvParameterProperty {
							Parameter = "varid" });
        public static readonly CxvPropertyDeclaration def3_Property = CxvPropertyDeclaration.Register("def3", typeof(MMConstrain_Input_ViewModel), new CxvVariableProperty {
							DataPath = "@main.CC Nodes.DEF1.@varid" });
        /// <summary>
        /// tab0_var lists two complete paths, def1 and def2, while tab1_var below lists only spec.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMConstrain_Input_ViewModel), new CxvTabItemProperty {
							CompleteDataPaths = {
							"@def1",
							"@def2" }});
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMConstrain_Input_ViewModel), new CxvTabItemProperty {
							CompleteDataPaths = {
							"@spec" }});
        /// <summary>
        /// tab2_var and tab3_var each add an EnteredDataPaths list beside CompleteDataPaths: execut
        /// is paired with fore, and decl with dece. These two tabs are therefore declared against
        /// two separate sets of paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMConstrain_Input_ViewModel), new CxvTabItemProperty {
							CompleteDataPaths = {
							"@execut" },
							EnteredDataPaths = {
							"@fore" }});
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMConstrain_Input_ViewModel), new CxvTabItemProperty {
							CompleteDataPaths = {
							"@decl" },
							EnteredDataPaths = {
							"@dece" }});
        
        protected override void OnUpdateData()
        {
            // The base update runs first, so the extra step below comes after the inherited update
            // work.
            base.OnUpdateData();
            // This block runs only on the first update; later updates skip ResolveUpdateParameter.
            if (IsInitialUpdate)
            {
                // The call takes two fixed string arguments, "NotNeedType" and "NotNull".
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }

        
    }
    
    /// <summary>
    /// MMConstrain_Input.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMConstraint.MMConstrain_Input")]
    public partial class MMConstrain_Input : MMTabTemplate
    {
        public MMConstrain_Input()
        {
            // ViewModelType is assigned before InitializeComponent runs, so the type is already
            // set while the XAML content is built.
            ViewModelType = typeof(MMConstrain_Input_ViewModel);
            InitializeComponent();
        }

    }
}
