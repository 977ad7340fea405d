using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public  partial class MMSetup_Setup_ViewModel : MMTabPageViewModel
    {
        #region Public properties

        #region accoun

        /// <summary>
        /// The DependencyProperty for the accoun property.
        /// </summary>
        public static readonly CxvPropertyDeclaration accoun_Property = CxvPropertyDeclaration.Register("accoun", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Account-Info.CC Nodes.MAIN1"});

        /// <summary>
        /// The accoun property.
        /// </summary>
        public object accoun
        {
            get
            {
                return this.GetValue(accoun_Property);
            }
        }

        #endregion
        #region global

        /// <summary>
        /// The DependencyProperty for the global property.
        /// </summary>
        public static readonly CxvPropertyDeclaration global_Property = CxvPropertyDeclaration.Register("global", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Main.CC Nodes.GLMAIN"});

        /// <summary>
        /// The global property.
        /// </summary>
        public object global
        {
            get
            {
                return this.GetValue(global_Property);
            }
        }

        #endregion
        #region entglb

        /// <summary>
        /// The DependencyProperty for the entglb property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entglb_Property = CxvPropertyDeclaration.Register("entglb", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Global.CC Nodes.ENTGLOBAL"});

        /// <summary>
        /// The entglb property.
        /// </summary>
        public object entglb
        {
            get
            {
                return this.GetValue(entglb_Property);
            }
        }

        #endregion
        #region entacc

        /// <summary>
        /// The DependencyProperty for the entacc property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entacc_Property = CxvPropertyDeclaration.Register("entacc", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Account-Info.CC Nodes.ENTACCOUN"});

        /// <summary>
        /// The entacc property.
        /// </summary>
        public object entacc
        {
            get
            {
                return this.GetValue(entacc_Property);
            }
        }

        #endregion
        #region entstr

        /// <summary>
        /// The DependencyProperty for the entstr property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entstr_Property = CxvPropertyDeclaration.Register("entstr", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Main.CC Nodes.ENTSTREAM"});

        /// <summary>
        /// The entstr property.
        /// </summary>
        public object entstr
        {
            get
            {
                return this.GetValue(entstr_Property);
            }
        }

        #endregion
        #region entdg

        /// <summary>
        /// The DependencyProperty for the entdg property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdg_Property = CxvPropertyDeclaration.Register("entdg", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Diagnostics.CC Nodes.ENTDIAG"});

        /// <summary>
        /// The entdg property.
        /// </summary>
        public object entdg
        {
            get
            {
                return this.GetValue(entdg_Property);
            }
        }

        #endregion
        #region entdes

        /// <summary>
        /// The DependencyProperty for the entdes property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdes_Property = CxvPropertyDeclaration.Register("entdes", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Description.CC Nodes.ENTDESC"});

        /// <summary>
        /// The entdes property.
        /// </summary>
        public object entdes
        {
            get
            {
                return this.GetValue(entdes_Property);
            }
        }

        #endregion
        #region enetit

        /// <summary>
        /// The DependencyProperty for the enetit property.
        /// </summary>
        public static readonly CxvPropertyDeclaration enetit_Property = CxvPropertyDeclaration.Register("enetit", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Main.CC Nodes.ENTTITLE"});

        /// <summary>
        /// The enetit property.
        /// </summary>
        public object enetit
        {
            get
            {
                return this.GetValue(enetit_Property);
            }
        }

        #endregion
        #region entphs

        /// <summary>
        /// The DependencyProperty for the entphs property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entphs_Property = CxvPropertyDeclaration.Register("entphs", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Sim-Options.CC Nodes.ENTPHASE"});

        /// <summary>
        /// The entphs property.
        /// </summary>
        public object entphs
        {
            get
            {
                return this.GetValue(entphs_Property);
            }
        }

        #endregion
        #region visited

        /// <summary>
        /// The DependencyProperty for the visited property.
        /// </summary>
        public static readonly CxvPropertyDeclaration visited_Property = CxvPropertyDeclaration.Register("visited", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Main.Input.VISITED"});

        /// <summary>
        /// The visited property.
        /// </summary>
        public object visited
        {
            get
            {
                return this.GetValue(visited_Property);
            }
        }

        #endregion
        #region entmeth

        /// <summary>
        /// The DependencyProperty for the entmeth property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entmeth_Property = CxvPropertyDeclaration.Register("entmeth", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Sim-Options.CC Nodes.ENTSMETH"});

        /// <summary>
        /// The entmeth property.
        /// </summary>
        public object entmeth
        {
            get
            {
                return this.GetValue(entmeth_Property);
            }
        }

        #endregion
        #region GLOBL

        /// <summary>
        /// The DependencyProperty for the GLOBL property.
        /// </summary>
        public static readonly CxvPropertyDeclaration GLOBL_Property = CxvPropertyDeclaration.Register("GLOBL", typeof(MMSetup_Setup_ViewModel), new CxvVariableProperty { DataPath ="@main.Sim-Options.CC Nodes.GLOBL"});

        /// <summary>
        /// The GLOBL property.
        /// </summary>
        public object GLOBL
        {
            get
            {
                return this.GetValue(GLOBL_Property);
            }
        }

        #endregion
        #region tab0_var

        /// <summary>
        /// The DependencyProperty for the tab0_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSetup_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@global", "@GLOBL" } , EnteredDataPaths={"@enetit", "@entglb", "@entmeth", "@entphs" } });

        /// <summary>
        /// The tab0_var property.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        #endregion
        #region tab1_var

        /// <summary>
        /// The DependencyProperty for the tab1_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSetup_Setup_ViewModel), new CxvTabItemProperty { EnteredDataPaths={"@entdes" } });

        /// <summary>
        /// The tab1_var property.
        /// </summary>
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        #endregion
        #region tab2_var

        /// <summary>
        /// The DependencyProperty for the tab2_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSetup_Setup_ViewModel), new CxvTabItemProperty { CompleteDataPaths={"@accoun" } , EnteredDataPaths={"@entacc" } });

        /// <summary>
        /// The tab2_var property.
        /// </summary>
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        #endregion
        #region tab3_var

        /// <summary>
        /// The DependencyProperty for the tab3_var property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMSetup_Setup_ViewModel), new CxvTabItemProperty { EnteredDataPaths={"@entdg" } });

        /// <summary>
        /// The tab3_var property.
        /// </summary>
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        #endregion
        #endregion
    }
}
