/*
 * Defines the flubed input tab: a view model that exposes input nodes from the main data tree as
 * read-only properties and groups them into eight tab items, plus the tab control that uses that
 * view model. Each node property binds a registered name to a path under "@main.CC Nodes". Each
 * tab property then lists some of those registered names, with an "@" prefix, as complete,
 * accessible or entered data paths. The control only names its view-model type and then loads its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// Holds fourteen node properties and eight tab properties, each read through GetValue and none
    /// with a setter. Every node name is referenced by exactly one tab declaration, so removing or
    /// renaming a node property means editing the matching tab path string as well.
    /// </summary>
    public class MMflubed_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SPEC" });
        public object spec
        {
            get { return this.GetValue(spec_Property); }
        }
        public static readonly CxvPropertyDeclaration heatact_Property = CxvPropertyDeclaration.Register("heatact", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.HEATACT" });
        public object heatact
        {
            get { return this.GetValue(heatact_Property); }
        }
        public static readonly CxvPropertyDeclaration oprspec_Property = CxvPropertyDeclaration.Register("oprspec", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.OPRSPEC" });
        public object oprspec
        {
            get { return this.GetValue(oprspec_Property); }
        }
        public static readonly CxvPropertyDeclaration geospec_Property = CxvPropertyDeclaration.Register("geospec", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.GEOSPEC" });
        public object geospec
        {
            get { return this.GetValue(geospec_Property); }
        }
        public static readonly CxvPropertyDeclaration gasspec_Property = CxvPropertyDeclaration.Register("gasspec", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.GASSPEC" });
        public object gasspec
        {
            get { return this.GetValue(gasspec_Property); }
        }
        public static readonly CxvPropertyDeclaration heatspec_Property = CxvPropertyDeclaration.Register("heatspec", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.HEATSPEC" });
        public object heatspec
        {
            get { return this.GetValue(heatspec_Property); }
        }
        public static readonly CxvPropertyDeclaration react_Property = CxvPropertyDeclaration.Register("react", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.REACT" });
        public object react
        {
            get { return this.GetValue(react_Property); }
        }
        public static readonly CxvPropertyDeclaration entpsd_Property = CxvPropertyDeclaration.Register("entpsd", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPSD" });
        public object entpsd
        {
            get { return this.GetValue(entpsd_Property); }
        }
        public static readonly CxvPropertyDeclaration SUBLOCC_Property = CxvPropertyDeclaration.Register("SUBLOCC", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.SUBLOCC" });
        public object SUBLOCC
        {
            get { return this.GetValue(SUBLOCC_Property); }
        }
        public static readonly CxvPropertyDeclaration psdovdist_Property = CxvPropertyDeclaration.Register("psdovdist", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.OVDISTC" });
        public object psdovdist
        {
            get { return this.GetValue(psdovdist_Property); }
        }
        public static readonly CxvPropertyDeclaration psdsubdist_Property = CxvPropertyDeclaration.Register("psdsubdist", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSDCOMA" });
        public object psdsubdist
        {
            get { return this.GetValue(psdsubdist_Property); }
        }
        public static readonly CxvPropertyDeclaration PSDACT_Property = CxvPropertyDeclaration.Register("PSDACT", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.PSDACT" });
        public object PSDACT
        {
            get { return this.GetValue(PSDACT_Property); }
        }
        public static readonly CxvPropertyDeclaration ENTREAC_Property = CxvPropertyDeclaration.Register("ENTREAC", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTREAC" });
        public object ENTREAC
        {
            get { return this.GetValue(ENTREAC_Property); }
        }
        public static readonly CxvPropertyDeclaration entconv_Property = CxvPropertyDeclaration.Register("entconv", typeof(MMflubed_Input_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTCONV" });
        public object entconv
        {
            get { return this.GetValue(entconv_Property); }
        }
        /// <summary>
        /// Tab properties carry no DataPath of their own. Each lists registered node names with an
        /// "@" prefix in one or more of CompleteDataPaths, AccessibleDataPaths and
        /// EnteredDataPaths, and tab0 through tab3 each use a single complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@spec" } });
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@oprspec" } });
        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@geospec" } });
        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@gasspec" } });
        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// tab4 is the first tab to combine lists: heatact as an accessible path and heatspec as a
        /// complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { AccessibleDataPaths = { "@heatact" }, CompleteDataPaths = { "@heatspec" } });
        public object tab4_var
        {
            get { return this.GetValue(tab4_var_Property); }
        }
        /// <summary>
        /// tab5 and tab6 use EnteredDataPaths; tab5 names only entconv, while tab6 pairs entered
        /// ENTREAC with complete react.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { EnteredDataPaths = { "@entconv" } });
        public object tab5_var
        {
            get { return this.GetValue(tab5_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { EnteredDataPaths = { "@ENTREAC" }, CompleteDataPaths = { "@react" } });
        public object tab6_var
        {
            get { return this.GetValue(tab6_var_Property); }
        }
        /// <summary>
        /// tab7 uses all three lists: psdovdist, psdsubdist and SUBLOCC as complete paths, PSDACT
        /// as accessible and entpsd as entered. Within each collection initializer, names are added
        /// in the order written.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMflubed_Input_ViewModel),
            new CxvTabItemProperty() { CompleteDataPaths = { "@psdovdist", "@psdsubdist","@SUBLOCC" }, AccessibleDataPaths = { "@PSDACT" },
                                          EnteredDataPaths = { "@entpsd" } });
        public object tab7_var
        {
            get { return this.GetValue(tab7_var_Property); }
        }
    }
    /// <summary>
    /// Interaction logic for MMflubed_Input.xaml
    /// </summary>
    [ProgId("MMFlubed.MMflubed_Input")]
    public partial class MMflubed_Input : MMTabTemplate
    {
        /// <summary>
        /// Takes no arguments; MMflubed_Input_ViewModel above is the type handed to the base
        /// template.
        /// </summary>
        public MMflubed_Input()
        {
            // ViewModelType is assigned first, so it is already set when InitializeComponent loads
            // the XAML content.
            this.ViewModelType = typeof(MMflubed_Input_ViewModel);
            InitializeComponent();
        }
    }
}
