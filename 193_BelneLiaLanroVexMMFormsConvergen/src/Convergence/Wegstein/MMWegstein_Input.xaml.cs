/*
 * Backs the Wegstein input template. The view model registers seven variables under @main.CC Nodes
 * (MAIN, TEAR, TVAR, PARA, TEARS, FTEAR, PARM) and three tab-item properties whose complete and
 * entered paths refer to those variables. The tab declarations name the variables by their
 * registered names with an @ prefix, so each referenced name must match a registration in this
 * class. Every property is exposed through a getter that returns GetValue for its declaration, and
 * MMWegstein_Input names this view model before loading its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    public class MMWegstein_Input_ViewModel : MMTabPageViewModel
    {
        #region Dependency Properties
        public static readonly CxvPropertyDeclaration main1_Property = CxvPropertyDeclaration.Register("main1", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.MAIN" });
        public static readonly CxvPropertyDeclaration tear_Property = CxvPropertyDeclaration.Register("tear", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.TEAR" });
        public static readonly CxvPropertyDeclaration tvar_Property = CxvPropertyDeclaration.Register("tvar", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.TVAR" });
        public static readonly CxvPropertyDeclaration para_Property = CxvPropertyDeclaration.Register("para", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.PARA" });
        /// <summary>
        /// Within this class, tears, ftear and parm appear only as EnteredDataPaths of the tab
        /// items below.
        /// </summary>
        public static readonly CxvPropertyDeclaration tears_Property = CxvPropertyDeclaration.Register("tears", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.TEARS" });
        public static readonly CxvPropertyDeclaration ftear_Property = CxvPropertyDeclaration.Register("ftear", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.FTEAR" });
        public static readonly CxvPropertyDeclaration parm_Property = CxvPropertyDeclaration.Register("parm", typeof(MMWegstein_Input_ViewModel), new CxvVariableProperty(){ DataPath = "@main.CC Nodes.PARM" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMWegstein_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@main1", "@tear" }, EnteredDataPaths = { "@tears" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMWegstein_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@main1", "@tvar" }, EnteredDataPaths = { "@ftear" } });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMWegstein_Input_ViewModel), new CxvTabItemProperty(){ CompleteDataPaths = { "@para" }, EnteredDataPaths = { "@parm" } });

        /// <summary>
        /// Each getter here has no setter and returns GetValue for its declaration; its name is the
        /// one the XAML binds to.
        /// </summary>
        public object main1
        {
            get
            {
                return GetValue(main1_Property);
            }
        }
        public object tear
        {
            get
            {
                return GetValue(tear_Property);
            }
        }
        public object tvar
        {
            get
            {
                return GetValue(tvar_Property);
            }
        }
        public object para
        {
            get
            {
                return GetValue(para_Property);
            }
        }
        public object tears
        {
            get
            {
                return GetValue(tears_Property);
            }
        }
        public object ftear
        {
            get
            {
                return GetValue(ftear_Property);
            }
        }
        public object parm
        {
            get
            {
                return GetValue(parm_Property);
            }
        }
        /// <summary>
        /// The tab-item getters return the value of the tab-item declaration rather than the value
        /// of any single variable it lists.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        #endregion //Dependency Properties
    }

    /// <summary>
    /// Interaction logic for MMWegstein_Input.xaml
    /// </summary>
    [ProgId("MMWegstein.MMWegstein_Input")]
    public partial class MMWegstein_Input : MMTabTemplate
    {
        public MMWegstein_Input()
        {
            // The view model type is assigned before InitializeComponent, so it is known when the
            // markup's content is built.
            ViewModelType = typeof(MMWegstein_Input_ViewModel);
            this.InitializeComponent();
        }


    }
}
