/*
 * Builds the tab page for the Radfrac RTOpt form. The control class names its view model type, and
 * that view model registers four read-only values bound to entries under @main.CC Nodes, plus
 * three tab-item values. Each tab-item value lists an entered-data path that names one of those
 * entry values with an @ prefix. Every getter returns whatever GetValue yields for its static
 * declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_RTOpt.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_RTOpt")]
    public partial class MMRadfrac_RTOpt : MMTabTemplate
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set while
        /// the XAML content is being built.
        /// </summary>
        public MMRadfrac_RTOpt()
        {
            ViewModelType = typeof(MMRadfrac_RTOpt_ViewModel); // This MUST be one of the first things done.
            InitializeComponent();
        }
    }

    public class MMRadfrac_RTOpt_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration entmain_Property = CxvPropertyDeclaration.Register("entmain", typeof(MMRadfrac_RTOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTMAIN" });
        public object entmain
        {
            get
            {
                return GetValue(entmain_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entcr_Property = CxvPropertyDeclaration.Register("entcr", typeof(MMRadfrac_RTOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTCR" });
        public object entcr
        {
            get
            {
                return GetValue(entcr_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entds_Property = CxvPropertyDeclaration.Register("entds", typeof(MMRadfrac_RTOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDS" });
        public object entds
        {
            get
            {
                return GetValue(entds_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register("entadd", typeof(MMRadfrac_RTOpt_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTADD" });
        public object entadd
        {
            get
            {
                return GetValue(entadd_Property);
            }
        }

        /// <summary>
        /// Tab 0 names the entmain property by its registered string with an @ prefix, tab 1 names
        /// entcr and tab 2 names entds. Renaming a registered property therefore also requires
        /// changing these strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_RTOpt_ViewModel), new CxvTabItemProperty {EnteredDataPaths = {"@entmain" } });
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_RTOpt_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entcr" }});
        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_RTOpt_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entds" }});
        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
    }

  
}
