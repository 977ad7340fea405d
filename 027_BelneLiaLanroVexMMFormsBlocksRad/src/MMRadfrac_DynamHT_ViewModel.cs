using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>  
    /// Handles access to data to be presented in the MMRadfrac_DynamHT control. Also  
    /// defines metadata about the variables and which resources to use when displaying  
    /// parameter-related strings.  
    /// </summary>  
    public class MMRadfrac_DynamHT_ViewModel : MMTabPageViewModel
    {
        #region Defined Properties
        /// <summary>
        /// sht35 <para/>
        /// Data Path: @main.CC Nodes.SHT35  
        /// </summary>
        public static readonly CxvPropertyDeclaration sht35_Property =
            CxvPropertyDeclaration.Register("sht35", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SHT35",
            });

        /// <summary>
        /// sht35 <para/>
        /// Data Path: @main.CC Nodes.SHT35  
        /// </summary>
        public object sht35
        {
            // Each variable property here is read-only and only returns what GetValue gives for
            // its declaration. Its value comes from the declared data path, not from anything set
            // on this class.
            get { return GetValue(sht35_Property); }
        }

        /// <summary>
        /// dyncsh2h <para/>
        /// Data Path: @main.CC Nodes.DYNCSH2H  
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh2h_Property =
            CxvPropertyDeclaration.Register("dyncsh2h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH2H",
            });

        /// <summary>
        /// dyncsh2h <para/>
        /// Data Path: @main.CC Nodes.DYNCSH2H  
        /// </summary>
        public object dyncsh2h
        {
            get { return GetValue(dyncsh2h_Property); }
        }

        /// <summary>
        /// dyncsh3h <para/>
        /// Data Path: @main.CC Nodes.DYNCSH3H  
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh3h_Property =
            CxvPropertyDeclaration.Register("dyncsh3h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH3H",
            });

        /// <summary>
        /// dyncsh3h <para/>
        /// Data Path: @main.CC Nodes.DYNCSH3H  
        /// </summary>
        public object dyncsh3h
        {
            get { return GetValue(dyncsh3h_Property); }
        }

        /// <summary>
        /// ucsh2h <para/>
        /// Data Path: @main.CC Nodes.UCSH2H  
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh2h_Property =
            CxvPropertyDeclaration.Register("ucsh2h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH2H",
            });

        /// <summary>
        /// ucsh2h <para/>
        /// Data Path: @main.CC Nodes.UCSH2H  
        /// </summary>
        public object ucsh2h
        {
            get { return GetValue(ucsh2h_Property); }
        }

        /// <summary>
        /// ucsh3h <para/>
        /// Data Path: @main.CC Nodes.UCSH3H  
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh3h_Property =
            CxvPropertyDeclaration.Register("ucsh3h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH3H",
            });

        /// <summary>
        /// ucsh3h <para/>
        /// Data Path: @main.CC Nodes.UCSH3H  
        /// </summary>
        public object ucsh3h
        {
            get { return GetValue(ucsh3h_Property); }
        }

        /// <summary>
        /// ucsh5h <para/>
        /// Data Path: @main.CC Nodes.UCSH5H  
        /// </summary>
        public static readonly CxvPropertyDeclaration ucsh5h_Property =
            CxvPropertyDeclaration.Register("ucsh5h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UCSH5H",
            });

        /// <summary>
        /// ucsh5h <para/>
        /// Data Path: @main.CC Nodes.UCSH5H  
        /// </summary>
        public object ucsh5h
        {
            get { return GetValue(ucsh5h_Property); }
        }

        /// <summary>
        /// dyncsh5h <para/>
        /// Data Path: @main.CC Nodes.DYNCSH5H  
        /// </summary>
        public static readonly CxvPropertyDeclaration dyncsh5h_Property =
            CxvPropertyDeclaration.Register("dyncsh5h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DYNCSH5H",
            });

        /// <summary>
        /// dyncsh5h <para/>
        /// Data Path: @main.CC Nodes.DYNCSH5H  
        /// </summary>
        public object dyncsh5h
        {
            get { return GetValue(dyncsh5h_Property); }
        }

        /// <summary>
        /// sht2h <para/>
        /// Data Path: @main.CC Nodes.SHT2H  
        /// </summary>
        public static readonly CxvPropertyDeclaration sht2h_Property =
            CxvPropertyDeclaration.Register("sht2h", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SHT2H",
            });

        /// <summary>
        /// sht2h <para/>
        /// Data Path: @main.CC Nodes.SHT2H  
        /// </summary>
        public object sht2h
        {
            // sht2h only controls whether the Condenser tab is accessible.
            get { return GetValue(sht2h_Property); }
        }

        /// <summary>
        /// stgchk <para/>
        /// Data Path: @main.CC Nodes.STGCHK  
        /// </summary>
        public static readonly CxvPropertyDeclaration stgchk_Property =
            CxvPropertyDeclaration.Register("stgchk", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.STGCHK",
            });

        /// <summary>
        /// stgchk <para/>
        /// Data Path: @main.CC Nodes.STGCHK  
        /// </summary>
        public object stgchk
        {
            // stgchk is read by the Stages tab's completion check alongside dyncsh5h.
            get { return GetValue(stgchk_Property); }
        }

        /// <summary>
        /// tab0_var
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@dyncsh2h" },
                AccessibleDataPaths = { "@sht2h" },
                EnteredDataPaths = { "@ucsh2h" }
            });

        /// <summary>
        /// tab0_var
        /// </summary>
        public object tab0_var
        {
            // The XAML binds each MMTabItem's DataContext to tab0_var, tab1_var and tab2_var by
            // name. These names must stay in step with the Condenser, Reboiler and Stages headers.
            // The tab declarations refer to the variable properties above through "@name" paths,
            // so those registrations must keep their names.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// tab1_var
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@dyncsh3h" },
                AccessibleDataPaths = { "@sht35" },
                EnteredDataPaths = { "@ucsh3h" }
            });

        /// <summary>
        /// tab1_var
        /// </summary>
        public object tab1_var
        {
            // Tabs 1 and 2 both use sht35 for accessibility, so one simulator node gates the
            // Reboiler and Stages tabs together. Only tab 0 (Condenser) uses sht2h.
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// tab2_var
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMRadfrac_DynamHT_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@dyncsh5h", "@stgchk" },
                AccessibleDataPaths = { "@sht35" },
                EnteredDataPaths = { "@ucsh5h" }
            });

        /// <summary>
        /// tab2_var
        /// </summary>
        public object tab2_var
        {
            // Tab 2 (Stages) lists two completion paths, dyncsh5h and stgchk, while the other tabs
            // list one each. The names after "@" are the names registered on this view model, so
            // renaming a registered property means changing these path strings too.
            get { return GetValue(tab2_var_Property); }
        }
        #endregion
    }
}
