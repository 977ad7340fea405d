/*
 * Declares the view model and tab-template form for a page with four tabs. Six variable properties
 * each read a value bound to a "@main.CC Nodes" data path. Four tab-item properties refer back to
 * those variables by their registered names, with an "@" prefix, which ties each tab to its data.
 * The form only names this view model type and loads its XAML through InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_BlockO_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration entblkprop_Property =
            CxvPropertyDeclaration.Register("entblkprop", typeof(MMPresRelief_BlockO_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKPR"
            });

        /// <summary>
        /// Typed as object because the value comes from GetValue rather than from a backing field.
        /// </summary>
        public object entblkprop => this.GetValue(entblkprop_Property);

        public static readonly CxvPropertyDeclaration entblksim_Property =
            CxvPropertyDeclaration.Register("entblksim", typeof(MMPresRelief_BlockO_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKSIB"
            });

        public object entblksim => this.GetValue(entblksim_Property);

        public static readonly CxvPropertyDeclaration entblkdiag_Property =
            CxvPropertyDeclaration.Register("entblkdiag", typeof(MMPresRelief_BlockO_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKDG"
            });

        public object entblkdiag => this.GetValue(entblkdiag_Property);

        public static readonly CxvPropertyDeclaration entblkrep_Property =
            CxvPropertyDeclaration.Register("entblkrep", typeof(MMPresRelief_BlockO_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.ENTBLKRP"
            });

        public object entblkrep => this.GetValue(entblkrep_Property);

        public static readonly CxvPropertyDeclaration BKOP_Property =
            CxvPropertyDeclaration.Register("BKOP", typeof(MMPresRelief_BlockO_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC nodes.BKOP"
            });

        public object BKOP => this.GetValue(BKOP_Property);

        public static readonly CxvPropertyDeclaration TCOMPDYN_Property =
            CxvPropertyDeclaration.Register("TCOMPDYN", typeof(MMPresRelief_BlockO_ViewModel), new CxvVariableProperty()
            {
                DataPath = "@main.CC Nodes.TCOMPDYN"
            });

        public object TCOMPDYN => this.GetValue(TCOMPDYN_Property);

        /// <summary>
        /// tab0_var is the only tab here with CompleteDataPaths, listing BKOP and TCOMPDYN, and it
        /// uses entblkprop as its entered path. Tabs 1 to 3 each list just one entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMPresRelief_BlockO_ViewModel), new CxvTabItemProperty()
            {
                CompleteDataPaths = { "@BKOP", "@TCOMPDYN" },
                EnteredDataPaths = { "@entblkprop" }
            });

        public object tab0_var => this.GetValue(tab0_var_Property);

        /// <summary>
        /// Each remaining tab names one variable from the blocks above by its registered name.
        /// Renaming that declaration without changing the "@" string here leaves this reference
        /// pointing at a name that is no longer registered.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMPresRelief_BlockO_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@entblksim" }
            });

        public object tab1_var => this.GetValue(tab1_var_Property);

        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMPresRelief_BlockO_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@entblkdiag" }
            });

        public object tab2_var => this.GetValue(tab2_var_Property);

        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMPresRelief_BlockO_ViewModel), new CxvTabItemProperty()
            {
                EnteredDataPaths = { "@entblkrep" }
            });

        public object tab3_var => this.GetValue(tab3_var_Property);
    }

    /// <summary>
    /// MMPresRelief_BlockO.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_BlockO")]
    public partial class MMPresRelief_BlockO : MMTabTemplate
    {
        /// <summary>
        /// Sets ViewModelType before InitializeComponent, so the type is already assigned while the
        /// XAML content is built.
        /// </summary>
        public MMPresRelief_BlockO()
        {
            this.ViewModelType = typeof(MMPresRelief_BlockO_ViewModel);
            InitializeComponent();
        }
    }
}
