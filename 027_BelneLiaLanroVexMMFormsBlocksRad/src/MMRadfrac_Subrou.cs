/*
 * Exposes eleven node values and four tab-state values to a tab page, and ties that page to its
 * view model. Each property is registered once as a static CxvPropertyDeclaration, and its getter
 * reads the value back through GetValue; no setters are declared here. The eleven variable
 * declarations point at entries under "@main.CC Nodes". The four tab declarations refer back to
 * those declarations by "@" plus their registered name. The page class names the view model type
 * and then builds its component tree.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// View model for the tab page; the base class MMTabPageViewModel supplies GetValue, which
    /// every getter below relies on.
    /// </summary>
    public class MMRadfrac_Subrou_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each value getter returns whatever GetValue yields for its matching static declaration,
        /// typed as object, so callers must cast to the type they expect.
        /// </summary>
        public object KLL1
        {
            get { return this.GetValue(KLL1_Property); }
        }
        public object EXRX1
        {
            get { return this.GetValue(EXRX1_Property); }
        }
        public object UENTSUBRX
        {
            get { return this.GetValue(UENTSUBRX_Property); }
        }
        public object UENTSUBKLL
        {
            get { return this.GetValue(UENTSUBKLL_Property); }
        }
        public object SHSUBKLL
        {
            get { return this.GetValue(SHSUBKLL_Property); }
        }
        public object SHTSRUSERR
        {
            get { return this.GetValue(SHTSRUSERR_Property); }
        }
        public object SHPSRUSERR
        {
            get { return this.GetValue(SHPSRUSERR_Property); }
        }
        public object CPTSRUSERR
        {
            get { return this.GetValue(CPTSRUSERR_Property); }
        }
        public object CPPSRUSERR
        {
            get { return this.GetValue(CPPSRUSERR_Property); }
        }
        public object KLOVER2
        {
            get { return this.GetValue(KLOVER2_Property); }
        }
        public object KLOVER3
        {
            get { return this.GetValue(KLOVER3_Property); }
        }
        /// <summary>
        /// The four tab getters read the tab-item declarations registered at the end of the class,
        /// not node data directly.
        /// </summary>
        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }

        public static readonly CxvPropertyDeclaration KLL1_Property =
            CxvPropertyDeclaration.Register("KLL1", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.KLL1" });

        /// <summary>
        /// Same pattern as KLL1: only the registered name and the final segment of the data path
        /// change.
        /// </summary>
        public static readonly CxvPropertyDeclaration EXRX1_Property =
            CxvPropertyDeclaration.Register("EXRX1", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.EXRX1" });

        public static readonly CxvPropertyDeclaration UENTSUBRX_Property =
            CxvPropertyDeclaration.Register("UENTSUBRX", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSUBRX" });

        public static readonly CxvPropertyDeclaration UENTSUBKLL_Property =
            CxvPropertyDeclaration.Register("UENTSUBKLL", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTSUBKLL" });

        public static readonly CxvPropertyDeclaration SHSUBKLL_Property =
            CxvPropertyDeclaration.Register("SHSUBKLL", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.SHSUBKLL" });

        public static readonly CxvPropertyDeclaration SHTSRUSERR_Property =
            CxvPropertyDeclaration.Register("SHTSRUSERR", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.SHTSRUSERR" });

        public static readonly CxvPropertyDeclaration SHPSRUSERR_Property =
            CxvPropertyDeclaration.Register("SHPSRUSERR", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.SHPSRUSERR" });

        public static readonly CxvPropertyDeclaration CPTSRUSERR_Property =
            CxvPropertyDeclaration.Register("CPTSRUSERR", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CPTSRUSERR" });

        public static readonly CxvPropertyDeclaration CPPSRUSERR_Property =
            CxvPropertyDeclaration.Register("CPPSRUSERR", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.CPPSRUSERR" });

        /// <summary>
        /// KLOVER2 and KLOVER3 have no direct use beyond their getters; both are listed only in
        /// tab1's CompleteDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration KLOVER2_Property =
            CxvPropertyDeclaration.Register("KLOVER2", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.KLOVER2" });

        public static readonly CxvPropertyDeclaration KLOVER3_Property =
            CxvPropertyDeclaration.Register("KLOVER3", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvVariableProperty() { DataPath = "@main.CC Nodes.KLOVER3" });

        /// <summary>
        /// tab0 lists no CompleteDataPaths, only one accessible path and one entered path, unlike
        /// tabs 2 and 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvTabItemProperty()
                {
                    AccessibleDataPaths = { "@EXRX1" },
                    EnteredDataPaths = { "@UENTSUBRX" }
                });

        /// <summary>
        /// tab1 is the only tab that uses all three path groups, with three entries under
        /// CompleteDataPaths: KLL1, KLOVER2 and KLOVER3.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { "@KLL1", "@KLOVER2", "@KLOVER3" },
                    AccessibleDataPaths = { "@SHSUBKLL" },
                    EnteredDataPaths = { "@UENTSUBKLL" }
                });

        /// <summary>
        /// tab2 and tab3 follow the same shape, one complete path and one accessible path and no
        /// entered paths; they differ only in the T and P variants of their names.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { "@CPTSRUSERR" },
                    AccessibleDataPaths = { "@SHTSRUSERR" }
                });

        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMRadfrac_Subrou_ViewModel),
                new CxvTabItemProperty()
                {
                    CompleteDataPaths = { "@CPPSRUSERR" },
                    AccessibleDataPaths = { "@SHPSRUSERR" }
                });
    }


    [ProgId("MMRadfrac.MMRadfrac_Subrou")]
    public partial class MMRadfrac_Subrou : MMTabTemplate
    {
        /// <summary>
        /// The ProgId attribute on this class registers it for COM under the name
        /// "MMRadfrac.MMRadfrac_Subrou".
        /// </summary>
        public MMRadfrac_Subrou()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already in
            // place while the component tree is being built.
            ViewModelType = typeof(MMRadfrac_Subrou_ViewModel);
            InitializeComponent();
        }
    }
}
