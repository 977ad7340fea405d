/*
 * Tab-page view model whose ten variable properties read values under the "@main.CC Nodes" path.
 * Six tab-item properties refer to those variables by their registered names, each as an entered,
 * complete or accessible path. Tabs 0 to 3 depend on SOLVE and on ENTSMI1 to ENTSMI4. Tabs 4 and 5
 * share GENHOM as their accessible path and differ in their complete and entered values.
 * OnUpdateData extends the base refresh by setting two parameters on the initial update.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    public class MMEOConv_SimIni_ViewModel : MMTabPageViewModel
    {
        #region Property

        public static readonly CxvPropertyDeclaration entsmi1_Property = CxvPropertyDeclaration.Register(
            "entsmi1", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTSMI1",
            });

        public object entsmi1
        {
            get { return GetValue(entsmi1_Property); }
        }

        public static readonly CxvPropertyDeclaration entsmi2_Property = CxvPropertyDeclaration.Register(
            "entsmi2", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTSMI2",
            });

        public object entsmi2
        {
            get { return GetValue(entsmi2_Property); }
        }

        public static readonly CxvPropertyDeclaration entsmi3_Property = CxvPropertyDeclaration.Register(
            "entsmi3", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTSMI3",
            });

        public object entsmi3
        {
            get { return GetValue(entsmi3_Property); }
        }
                
        public static readonly CxvPropertyDeclaration entsmi4_Property = CxvPropertyDeclaration.Register(
            "entsmi4", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTSMI4",
            });

        public object entsmi4
        {
            get { return GetValue(entsmi4_Property); }
        }

        public static readonly CxvPropertyDeclaration solve_Property = CxvPropertyDeclaration.Register(
            "solve", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SOLVE",
            });

        public object solve
        {
            get { return GetValue(solve_Property); }
        }

        public static readonly CxvPropertyDeclaration enthomo_Property = CxvPropertyDeclaration.Register(
            "enthomo", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTHOMO",
            });

        public object enthomo
        {
            get { return GetValue(enthomo_Property); }
        }

        public static readonly CxvPropertyDeclaration GENHOM_Property = CxvPropertyDeclaration.Register(
            "GENHOM", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.GENHOM",
            });

        public object GENHOM
        {
            get { return GetValue(GENHOM_Property); }
        }

        /// <summary>
        /// Serves as the complete path of tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration HOMPAR_Property = CxvPropertyDeclaration.Register(
            "HOMPAR", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.HOMPAR",
            });

        public object HOMPAR
        {
            get { return GetValue(HOMPAR_Property); }
        }

        public static readonly CxvPropertyDeclaration ENTHOMP_Property = CxvPropertyDeclaration.Register(
            "ENTHOMP", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTHOMP",
            });

        public object ENTHOMP
        {
            get { return GetValue(ENTHOMP_Property); }
        }

        public static readonly CxvPropertyDeclaration HOMOPT_Property = CxvPropertyDeclaration.Register(
           "HOMOPT", typeof(MMEOConv_SimIni_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.HOMOPT",
            });

        public object HOMOPT
        {
            get { return GetValue(HOMOPT_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMEOConv_SimIni_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@solve" },
                EnteredDataPaths = { "@entsmi1" },
            });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Tabs 1 to 3 each declare only an entered path, with no complete or accessible path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMEOConv_SimIni_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entsmi2" },
            });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMEOConv_SimIni_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entsmi3" },
            });

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var", typeof(MMEOConv_SimIni_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entsmi4" },
            });

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
            "tab4_var", typeof(MMEOConv_SimIni_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@HOMPAR" },
                AccessibleDataPaths = { "@GENHOM" },
                EnteredDataPaths = { "@ENTHOMP" },
                        
            });

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }

        /// <summary>
        /// Tab 5 follows tab 4's layout, with HOMOPT as its complete path and the lower-case
        /// registered name enthomo as its entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register(
            "tab5_var", typeof(MMEOConv_SimIni_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@HOMOPT" },
                AccessibleDataPaths = { "@GENHOM" },
                EnteredDataPaths = { "@enthomo" },
            });

        public object tab5_var
        {
            get { return GetValue(tab5_var_Property); }
        }
        #endregion
        /// <summary>
        /// Runs the base update first. Then, only while IsInitialUpdate is true, it sets the
        /// parameters NotNeedName and NotNeedType to the string "NotNull"; later updates do not set
        /// them again here.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("NotNeedName", "NotNull");
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }

    }
}
