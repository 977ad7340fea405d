/*
 * Declares the view model and tab-template form for a page with six tabs. Six variable properties
 * each read a value at a "@main.CC Nodes" data path. Six tab-item properties map one to one onto
 * those variables. Each tab-item property lists a single variable as its entered path, referenced
 * by name with an "@" prefix, and none lists complete paths. The form sets this view model type
 * and loads its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_Conver_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration ENTMETH_Property =
            CxvPropertyDeclaration.Register("ENTMETH", typeof(MMPresRelief_Conver_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTMETH"
            });

        /// <summary>
        /// Exposed as object because the value comes from GetValue, not from a field.
        /// </summary>
        public object ENTMETH => this.GetValue(ENTMETH_Property);

        public static readonly CxvPropertyDeclaration ENTPARAM_Property =
            CxvPropertyDeclaration.Register("ENTPARAM", typeof(MMPresRelief_Conver_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTPARAM"
            });

        public object ENTPARAM => this.GetValue(ENTPARAM_Property);

        /// <summary>
        /// ENTVALV, ENTVES, ENTINLP and ENTTAILP follow the same pattern, where the registered
        /// name, the getter and the data path suffix match. Adding a variable takes a declaration
        /// and a getter, and showing it on a new tab also takes a matching tab-item entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration ENTVALV_Property =
            CxvPropertyDeclaration.Register("ENTVALV", typeof(MMPresRelief_Conver_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTVALV"
            });

        public object ENTVALV => this.GetValue(ENTVALV_Property);

        public static readonly CxvPropertyDeclaration ENTVES_Property =
            CxvPropertyDeclaration.Register("ENTVES", typeof(MMPresRelief_Conver_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTVES"
            });

        public object ENTVES => this.GetValue(ENTVES_Property);

        public static readonly CxvPropertyDeclaration ENTINLP_Property =
            CxvPropertyDeclaration.Register("ENTINLP", typeof(MMPresRelief_Conver_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTINLP"
            });

        public object ENTINLP => this.GetValue(ENTINLP_Property);

        public static readonly CxvPropertyDeclaration ENTTAILP_Property =
            CxvPropertyDeclaration.Register("ENTTAILP", typeof(MMPresRelief_Conver_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTTAILP"
            });

        public object ENTTAILP => this.GetValue(ENTTAILP_Property);

        /// <summary>
        /// The tabs follow the declaration order of the variables: tab0 to tab5 take ENTMETH,
        /// ENTPARAM, ENTVALV, ENTVES, ENTINLP and ENTTAILP in turn.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_Conver_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTMETH" }
            });

        public object tab0_var => this.GetValue(tab0_var_Property);

        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_Conver_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTPARAM" }
            });

        public object tab1_var => this.GetValue(tab1_var_Property);

        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_Conver_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTVALV" }
            });

        public object tab2_var => this.GetValue(tab2_var_Property);

        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_Conver_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTVES" }
            });

        public object tab3_var => this.GetValue(tab3_var_Property);

        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var", typeof(MMPresRelief_Conver_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTINLP" }
            });

        public object tab4_var => this.GetValue(tab4_var_Property);

        /// <summary>
        /// This is the last tab. Unlike tab0_var on the block-options page, no tab here sets
        /// CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register("tab5_var", typeof(MMPresRelief_Conver_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@ENTTAILP" }
            });

        public object tab5_var => this.GetValue(tab5_var_Property);
    }

    /// <summary>
    /// MMPresRelief_Conver.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Conver")]
    public partial class MMPresRelief_Conver : MMTabTemplate
    {
        public MMPresRelief_Conver()
        {
            // Assigns ViewModelType before InitializeComponent, so the type is already set when
            // the XAML content is built.
            this.ViewModelType = typeof(MMPresRelief_Conver_ViewModel);
            InitializeComponent();

        }
    }
}
