/*
 * Declares the view model behind the Radfrac adjust tab page and connects it to its partial form
 * class. Eight variable properties are registered with data paths under "@main". Most of these
 * paths point at the "@id" member of a node under "CC Nodes", and one points under "Output". Each
 * property has a getter that reads its value back through GetValue. Three tab-item properties then
 * name those variables as "@" plus the registered name, which ties each tab to the variables it
 * lists. The form's constructor selects this view model type and then builds its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Adjust_ViewModel : MMTabPageViewModel
    {
        #region "Properties"
        public static readonly CxvPropertyDeclaration VARY3_Property = CxvPropertyDeclaration.Register("VARY3",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.VARY3.@id" });
        /// <summary>
        /// This is a read-only wrapper that returns whatever GetValue holds for VARY3_Property,
        /// typed as object; the same pattern repeats for every property below.
        /// </summary>
        public object VARY3 { get { return GetValue(VARY3_Property); } }
        public static readonly CxvPropertyDeclaration VRY4_Property = CxvPropertyDeclaration.Register("VRY4",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.VRY4.@id" });
        public object VRY4 { get { return GetValue(VRY4_Property); } }
        public static readonly CxvPropertyDeclaration VRY5_Property = CxvPropertyDeclaration.Register("VRY5",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.VRY5.@id" });
        public object VRY5 { get { return GetValue(VRY5_Property); } }
        public static readonly CxvPropertyDeclaration VRY2_Property = CxvPropertyDeclaration.Register("VRY2",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.VRY2" });
        public object VRY2 { get { return GetValue(VRY2_Property); } }
        public static readonly CxvPropertyDeclaration UENTVRYCOMP_Property = CxvPropertyDeclaration.Register("UENTVRYCOMP",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTVRYCOMP.@id" });
        public object UENTVRYCOMP { get { return GetValue(UENTVRYCOMP_Property); } }
        public static readonly CxvPropertyDeclaration VYSSES_Property = CxvPropertyDeclaration.Register("VYSSES",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.VYSSES.@id" });
        public object VYSSES { get { return GetValue(VYSSES_Property); } }
        /// <summary>
        /// This is the only variable read from the "Output" branch; tab2_var lists it.
        /// </summary>
        public static readonly CxvPropertyDeclaration VAR_VAL_Property = CxvPropertyDeclaration.Register("VAR_VAL",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.Output.VAR_VAL.@id" });
        public object VAR_VAL { get { return GetValue(VAR_VAL_Property); } }
        public static readonly CxvPropertyDeclaration VRY6_Property = CxvPropertyDeclaration.Register("VRY6",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvVariableProperty() { DataPath = "@main.CC Nodes.VRY6.@id" });
        public object VRY6 { get { return GetValue(VRY6_Property); } }
        /// <summary>
        /// The first tab lists its four variables as CompleteDataPaths, each written as "@" plus a
        /// registered name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvTabItemProperty() { CompleteDataPaths = { "@VARY3", "@VRY4", "@VRY5", "@VRY6" } });
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        /// <summary>
        /// The second tab gives its two variables different roles: VYSSES is listed as accessible
        /// and UENTVRYCOMP as entered, instead of using a single complete list like tab0_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvTabItemProperty() { AccessibleDataPaths = { "@VYSSES" }, EnteredDataPaths = { "@UENTVRYCOMP" } });
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        /// <summary>
        /// The third tab lists only VAR_VAL, as an accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
           typeof(MMRadfrac_Adjust_ViewModel),
           new CxvTabItemProperty() { AccessibleDataPaths = { "@VAR_VAL" } });
        public object tab2_var { get { return GetValue(tab2_var_Property); } }
        #endregion

    }

    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Adjust")]
    public partial class MMRadfrac_Adjust
    {
        public MMRadfrac_Adjust()
            : base()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set when the
            // XAML-generated initialization runs.
            ViewModelType = typeof(MMRadfrac_Adjust_ViewModel);
            InitializeComponent();
        }
    }
}
