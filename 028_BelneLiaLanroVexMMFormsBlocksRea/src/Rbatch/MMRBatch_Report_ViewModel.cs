/*
 * Backs a tabbed template whose four tabs are tied to six variables under @main.CC Nodes. The
 * first block of static declarations binds those variables. The tab declarations then refer to
 * them by their registered names with an @ prefix: tab0 and tab1 each list one entered path, while
 * tab2 and tab3 also list an accessible path. Every instance property is a getter over GetValue
 * with no setter.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary> MMRBatch_Report_ViewModel </summary>
    public class MMRBatch_Report_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (ENTPRF)
        /// </summary>
        public static readonly CxvPropertyDeclaration prof_e_Property = CxvPropertyDeclaration.Register("prof_e", typeof(MMRBatch_Report_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRF" });

        public object prof_e
        {
            get { return GetValue(prof_e_Property); }
        }


        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (ENTPRR)
        /// </summary>
        public static readonly CxvPropertyDeclaration propr_e_Property = CxvPropertyDeclaration.Register("propr_e", typeof(MMRBatch_Report_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRR" });

        public object propr_e
        {
            get { return GetValue(propr_e_Property); }
        }


        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (ENTPRV)
        /// </summary>
        public static readonly CxvPropertyDeclaration propv_e_Property = CxvPropertyDeclaration.Register("propv_e", typeof(MMRBatch_Report_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRV" });

        /// <summary>
        /// Paired with propv_a in tab2_var, where it serves as the entered path.
        /// </summary>
        public object propv_e
        {
            get { return GetValue(propv_e_Property); }
        }


        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (ENTPRA)
        /// </summary>
        public static readonly CxvPropertyDeclaration propa_e_Property = CxvPropertyDeclaration.Register("propa_e", typeof(MMRBatch_Report_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.ENTPRA" });

        /// <summary>
        /// Paired with propa_a in tab3_var, where it serves as the entered path.
        /// </summary>
        public object propa_e
        {
            get { return GetValue(propa_e_Property); }
        }


        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (HASVENT3)
        /// </summary>
        public static readonly CxvPropertyDeclaration propa_a_Property = CxvPropertyDeclaration.Register("propa_a", typeof(MMRBatch_Report_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.HASVENT3" });

        /// <summary>
        /// The name propa_a is bound to HASVENT3 and feeds tab3_var's accessible paths. Names and
        /// node suffixes do not follow one numbering, so match them by the registered string.
        /// </summary>
        public object propa_a
        {
            get { return GetValue(propa_a_Property); }
        }


        /// <summary>
        /// Access a CxvPropertyDescriptor variable object (HASVENT4)
        /// </summary>
        public static readonly CxvPropertyDeclaration propv_a_Property = CxvPropertyDeclaration.Register("propv_a", typeof(MMRBatch_Report_ViewModel), new CxvVariableProperty() { DataPath = "@main.CC Nodes.HASVENT4" });

        /// <summary>
        /// Bound to HASVENT4 and listed as the accessible path of tab2_var, not tab3_var.
        /// </summary>
        public object propv_a
        {
            get { return GetValue(propv_a_Property); }
        }




        /// <summary>
        /// Tab object (tab0_var)
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMRBatch_Report_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = {"@prof_e"}
        });


        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }


        /// <summary>
        /// Tab object (tab1_var)
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMRBatch_Report_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = {"@propr_e"}
        });


        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }


        /// <summary>
        /// Tab object (tab2_var)
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMRBatch_Report_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = {"@propv_a"}, EnteredDataPaths = {"@propv_e"}
        });


        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }


        /// <summary>
        /// Tab object (tab3_var)
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMRBatch_Report_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = {"@propa_a"}, EnteredDataPaths = {"@propa_e"}
        });


        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
    }
}
