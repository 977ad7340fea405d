/*
 * A WPF tab page whose constructor names its view model type and then loads its markup, paired
 * with a view model that exposes read-only values and tab descriptors. Each value property is
 * registered as a CxvVariableProperty that points at a node under "@main.CC Nodes", and its getter
 * reads the value back through GetValue with the same static declaration. Six tab descriptors,
 * registered as CxvTabItemProperty, sort those values into complete, accessible and entered lists
 * by "@" plus the registered name. Four of the tabs add a visibility test on the CAUPDATE node.
 * The "@" entries are plain strings, so renaming a value property means editing them by hand;
 * nameof updates only the registered name.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary> Interaction logic for MMRadfrac_ColumnInternals_RateBased.xaml </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_ColumnInternals_RateBased")]
    public partial class MMRadfrac_ColumnInternals_RateBased : MMTabTemplate
    {
        /// <summary>
        /// The ProgId attribute above lets COM callers find this class by that string as well as
        /// through .NET.
        /// </summary>
        public MMRadfrac_ColumnInternals_RateBased()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the markup content is being built. It names the view model class declared
            // below in this file.
            ViewModelType = typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel);
            // InitializeComponent is generated from the paired XAML file and builds the visual
            // content of the tab page.
            InitializeComponent();
        }
    }

    /// <summary>
    /// Declares no instance fields. Every getter returns GetValue for the static declaration beside
    /// it, typed as object, so consumers must cast or bind rather than read a typed value.
    /// </summary>
    public class MMRadfrac_ColumnInternals_RateBased_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration RATEPARM_Property = CxvPropertyDeclaration.Register(nameof(RATEPARM), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.RATEPARM"});
        /// <summary>
        /// There is no setter, so this view model only exposes the node's value through this
        /// property and never assigns it here.
        /// </summary>
        public object RATEPARM { get { return GetValue(RATEPARM_Property); } }
        public static readonly CxvPropertyDeclaration RSPARAM_Property = CxvPropertyDeclaration.Register(nameof(RSPARAM), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.RSPARAM"});
        public object RSPARAM { get { return GetValue(RSPARAM_Property); } }
        public static readonly CxvPropertyDeclaration CARATEPARM_Property = CxvPropertyDeclaration.Register(nameof(CARATEPARM), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATEPARM"});
        public object CARATEPARM { get { return GetValue(CARATEPARM_Property); } }
        public static readonly CxvPropertyDeclaration ENTRATEP_Property = CxvPropertyDeclaration.Register(nameof(ENTRATEP), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTRATEP"});
        public object ENTRATEP { get { return GetValue(ENTRATEP_Property); } }
        public static readonly CxvPropertyDeclaration ENTRATEC_Property = CxvPropertyDeclaration.Register(nameof(ENTRATEC), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTRATEC"});
        public object ENTRATEC { get { return GetValue(ENTRATEC_Property); } }
        public static readonly CxvPropertyDeclaration CARATECK2_Property = CxvPropertyDeclaration.Register(nameof(CARATECK2), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATECK2"});
        public object CARATECK2 { get { return GetValue(CARATECK2_Property); } }
        public static readonly CxvPropertyDeclaration CARATECK3_Property = CxvPropertyDeclaration.Register(nameof(CARATECK3), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATECK3"});
        public object CARATECK3 { get { return GetValue(CARATECK3_Property); } }
        public static readonly CxvPropertyDeclaration CARATETC_Property = CxvPropertyDeclaration.Register(nameof(CARATETC), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATETC"});
        public object CARATETC { get { return GetValue(CARATETC_Property); } }
        public static readonly CxvPropertyDeclaration CARATEPC_Property = CxvPropertyDeclaration.Register(nameof(CARATEPC), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATEPC"});
        public object CARATEPC { get { return GetValue(CARATEPC_Property); } }
        public static readonly CxvPropertyDeclaration CARATEOP_Property = CxvPropertyDeclaration.Register(nameof(CARATEOP), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATEOP"});
        public object CARATEOP { get { return GetValue(CARATEOP_Property); } }
        public static readonly CxvPropertyDeclaration ENCASECT_Property = CxvPropertyDeclaration.Register(nameof(ENCASECT), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENCASECT"});
        public object ENCASECT { get { return GetValue(ENCASECT_Property); } }
        public static readonly CxvPropertyDeclaration CARATE2_Property = CxvPropertyDeclaration.Register(nameof(CARATE2), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATE2"});
        public object CARATE2 { get { return GetValue(CARATE2_Property); } }
        public static readonly CxvPropertyDeclaration CAGEHLDUP_Property = CxvPropertyDeclaration.Register(nameof(CAGEHLDUP), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CAGEHLDUP"});
        public object CAGEHLDUP { get { return GetValue(CAGEHLDUP_Property); } }
        public static readonly CxvPropertyDeclaration ENCAHLDUP_Property = CxvPropertyDeclaration.Register(nameof(ENCAHLDUP), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENCAHLDUP"});
        public object ENCAHLDUP { get { return GetValue(ENCAHLDUP_Property); } }
        public static readonly CxvPropertyDeclaration CATRAYRATE_Property = CxvPropertyDeclaration.Register(nameof(CATRAYRATE), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CATRAYRATE"});
        public object CATRAYRATE { get { return GetValue(CATRAYRATE_Property); } }
        public static readonly CxvPropertyDeclaration CARATE3_Property = CxvPropertyDeclaration.Register(nameof(CARATE3), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATE3"});
        public object CARATE3 { get { return GetValue(CARATE3_Property); } }
        public static readonly CxvPropertyDeclaration CARATEBRF_Property = CxvPropertyDeclaration.Register(nameof(CARATEBRF), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATEBRF"});
        public object CARATEBRF { get { return GetValue(CARATEBRF_Property); } }
        public static readonly CxvPropertyDeclaration CARATBRFM_Property = CxvPropertyDeclaration.Register(nameof(CARATBRFM), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.CARATBRFM"});
        public object CARATBRFM { get { return GetValue(CARATBRFM_Property); } }
        public static readonly CxvPropertyDeclaration ENTCASPCK_Property = CxvPropertyDeclaration.Register(nameof(ENTCASPCK), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTCASPCK"});
        public object ENTCASPCK { get { return GetValue(ENTCASPCK_Property); } }
        /// <summary>
        /// The Setup tab is marked complete through RSPARAM and CARATECK3, accessible through
        /// RATEPARM, and entered through ENTRATEP. Unlike the Sections, Holdup, Design and SPacking
        /// tabs, it has no IsVisibleCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabSetup_var_Property = CxvPropertyDeclaration.Register(nameof(tabSetup_var), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = {"@RSPARAM", "@CARATECK3"}, 
            AccessibleDataPaths = {"@RATEPARM"}, 
            EnteredDataPaths = {"@ENTRATEP"}
        });
        public static readonly CxvPropertyDeclaration tabSections_var_Property = CxvPropertyDeclaration.Register(nameof(tabSections_var), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvTabItemProperty
        {
            IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CAUPDATE" }, 
            CompleteDataPaths = {"@CARATECK2", "@CARATETC", "@CARATEPC", "@CARATEOP"}, 
            AccessibleDataPaths = {"@CARATEPARM"}, 
            EnteredDataPaths = {"@ENCASECT"}
        });
        /// <summary>
        /// The Holdup tab follows the same shape with one entry in each list: CARATE2 as complete,
        /// CAGEHLDUP as accessible and ENCAHLDUP as entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabHoldup_var_Property = CxvPropertyDeclaration.Register(nameof(tabHoldup_var), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvTabItemProperty
        {
            IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CAUPDATE" }, 
            CompleteDataPaths = {"@CARATE2"}, 
            AccessibleDataPaths = {"@CAGEHLDUP"}, 
            EnteredDataPaths = {"@ENCAHLDUP"}
        });
        /// <summary>
        /// The Design tab sets no EnteredDataPaths, so only its complete and accessible lists are
        /// filled, from CARATE3 and CATRAYRATE.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabDesign_var_Property = CxvPropertyDeclaration.Register(nameof(tabDesign_var), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvTabItemProperty
        {
            IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CAUPDATE" }, 
            CompleteDataPaths = {"@CARATE3"}, 
            AccessibleDataPaths = {"@CATRAYRATE"}
        });
        /// <summary>
        /// The tab getters work like the value getters: each returns GetValue for its own
        /// declaration, as object.
        /// </summary>
        public object tabSetup_var { get { return GetValue(tabSetup_var_Property); } }
        public object tabSections_var { get { return GetValue(tabSections_var_Property); } }
        public object tabHoldup_var { get { return GetValue(tabHoldup_var_Property); } }
        public object tabDesign_var { get { return GetValue(tabDesign_var_Property); } }
        /// <summary>
        /// The tabConver descriptor shares the RATEPARM accessible path with the Setup tab but
        /// lists ENTRATEC instead of ENTRATEP as entered. It declares no complete paths and no
        /// visibility test, so CAUPDATE has no effect on it.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabConver_var_Property = CxvPropertyDeclaration.Register(nameof(tabConver_var), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvTabItemProperty
        {
            
            AccessibleDataPaths = {"@RATEPARM"}, 
            EnteredDataPaths = {"@ENTRATEC"}
        });
        public object tabConver_var { get { return GetValue(tabConver_var_Property); } }
        /// <summary>
        /// The SPacking tab lists CARATEBRF as complete, CARATBRFM as accessible and ENTCASPCK as
        /// entered, under the same CAUPDATE visibility test as the Sections tab. Its
        /// CompleteDataPaths appears before IsVisibleCondition, which only changes the order of the
        /// separate initializer assignments.
        /// </summary>
        public static readonly CxvPropertyDeclaration tabSPacking_var_Property = CxvPropertyDeclaration.Register(nameof(tabSPacking_var), typeof (MMRadfrac_ColumnInternals_RateBased_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = {"@CARATEBRF"}, 
            IsVisibleCondition = new CxvLogicalTest{ DataPath = "@main.CC Nodes.CAUPDATE" }, 
            AccessibleDataPaths = {"@CARATBRFM"}, 
            EnteredDataPaths = {"@ENTCASPCK"}
        });
        public object tabSPacking_var { get { return GetValue(tabSPacking_var_Property); } }
    }
}
