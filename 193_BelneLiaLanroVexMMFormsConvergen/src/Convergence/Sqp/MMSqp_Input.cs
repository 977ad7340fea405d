/*
 * Defines an input tab template whose view model exposes ten read-only values bound to nodes under
 * "@main.CC Nodes", plus four tab item properties that group those values. Each tab item lists
 * entries in CompleteDataPaths, and three of the tabs also list entries in EnteredDataPaths. Every
 * entry is an "@" reference to a property name registered in this same view model, not a raw data
 * path. All ten variable properties appear in at least one tab, and bieg and stpm appear in two.
 * The template class only assigns the view model type and then initializes its components.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    public class MMSqp_Input_ViewModel : MMTabPageViewModel
    {
        #region main1
        public static readonly CxvPropertyDeclaration main1_Property = CxvPropertyDeclaration.Register("main1", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });

        public object main1
        {
            get { return this.GetValue(main1_Property); }
        }
        #endregion

        #region tear
        public static readonly CxvPropertyDeclaration tear_Property = CxvPropertyDeclaration.Register("tear", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEAR" });

        public object tear
        {
            get { return this.GetValue(tear_Property); }
        }
        #endregion

        #region parm
        public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register("parm", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PARM" });

        public object parm
        {
            get { return this.GetValue(parm_Property); }
        }
        #endregion

        #region step
        public static readonly CxvPropertyDeclaration step_Property = CxvPropertyDeclaration.Register("step", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STEP" });

        public object step
        {
            get { return this.GetValue(step_Property); }
        }
        #endregion

        #region stpm
        public static readonly CxvPropertyDeclaration stpm_Property = CxvPropertyDeclaration.Register("stpm", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.STPM" });

        public object stpm
        {
            get { return this.GetValue(stpm_Property); }
        }
        #endregion

        #region bieg
        public static readonly CxvPropertyDeclaration bieg_Property = CxvPropertyDeclaration.Register("bieg", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.BIEG" });

        public object bieg
        {
            get { return this.GetValue(bieg_Property); }
        }
        #endregion

        #region ftear
        public static readonly CxvPropertyDeclaration ftear_Property = CxvPropertyDeclaration.Register("ftear", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.FTEAR" });

        public object ftear
        {
            get { return this.GetValue(ftear_Property); }
        }
        #endregion

        #region tears
        /// <summary>
        /// tears is listed only under EnteredDataPaths of tab1 and never as a complete path. ftear
        /// and parm1 are likewise listed only as entered paths, of tab2 and tab3 respectively.
        /// </summary>
        public static readonly CxvPropertyDeclaration tears_Property = CxvPropertyDeclaration.Register("tears", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEARS" });

        public object tears
        {
            get { return this.GetValue(tears_Property); }
        }
        #endregion

        #region parm1
        public static readonly CxvPropertyDeclaration parm1_Property = CxvPropertyDeclaration.Register("parm1", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PARM1" });

        public object parm1
        {
            get { return this.GetValue(parm1_Property); }
        }
        #endregion

        #region tvar
        public static readonly CxvPropertyDeclaration tvar_Property = CxvPropertyDeclaration.Register("tvar", typeof(MMSqp_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TVAR" });

        public object tvar
        {
            get { return this.GetValue(tvar_Property); }
        }
        #endregion

        #region tab0
        /// <summary>
        /// tab0 has four complete paths and no EnteredDataPaths. The link to each property is made
        /// by string, so renaming any referenced property above also requires changing its "@"
        /// string here.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSqp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@bieg", "@main1", "@step", "@stpm" } });

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }
        #endregion

        #region tab1
        /// <summary>
        /// tab1 pairs one complete path, tear, with one entered path, tears.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSqp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@tear" }, EnteredDataPaths = { "@tears" } });

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }
        #endregion

        #region tab2
        /// <summary>
        /// tab2 follows the same one-to-one shape, with tvar as the complete path and ftear as the
        /// entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSqp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@tvar" }, EnteredDataPaths = { "@ftear" } });

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }
        #endregion

        #region tab3
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMSqp_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@bieg", "@parm", "@stpm" }, EnteredDataPaths = { "@parm1" } });

        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }
        #endregion

    }

    [ProgId("MMSqp.MMSqp_Input")]
    public partial class MMSqp_Input : MMTabTemplate
    {
        /// <summary>
        /// This class derives from MMTabTemplate rather than MMTabPage, unlike the diagnostics
        /// page. As there, the view model type is set before InitializeComponent runs.
        /// </summary>
        public MMSqp_Input()
        {
            this.ViewModelType = typeof(MMSqp_Input_ViewModel);
            InitializeComponent();
        }
    }
}
