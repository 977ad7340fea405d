/*
 * Declares the values behind the Simopt tab template. It has ten variable properties, each bound
 * to one data path, and seven tab-item properties that refer to those variables by name with an
 * "@" prefix. Every declaration is a static field registered through
 * CxvPropertyDeclaration.Register, and each instance property is a read-only getter over GetValue.
 * Because the tab references are plain strings, a renamed variable property must have its matching
 * "@name" entry changed by hand.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// ViewModel class of the accompanying View (MMSetup_Simopt).
    /// </summary>
    public class MMSetup_Simopt_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// calc is not listed as an entered path on any tab; tab1_var names it as its only
        /// CompleteDataPaths entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration calc_Property =
            CxvPropertyDeclaration.Register(
            "calc",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sim-Options.CC Nodes.MAIN"});       
        public object calc
        {
            get
            {
                return this.GetValue(calc_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entclc_Property =
            CxvPropertyDeclaration.Register(
            "entclc",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sim-Options.CC Nodes.ENTCALC"});       
        public object entclc
        {
            get
            {
                return this.GetValue(entclc_Property);
            }
        }

        /// <summary>
        /// tab1_var lists this as its entered path, next to calc as its complete path.
        /// </summary>
        public static readonly CxvPropertyDeclaration entfls_Property =
            CxvPropertyDeclaration.Register(
            "entfls",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sim-Options.CC Nodes.ENTFLASH"});       
        public object entfls
        {
            get
            {
                return this.GetValue(entfls_Property);
            }
        }

        /// <summary>
        /// This path sits under Sys-Options, whereas most variables in this class sit under
        /// Sim-Options; tab3_var refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration entsys_Property =
            CxvPropertyDeclaration.Register(
            "entsys",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sys-Options.CC Nodes.ENTSYSTEM"});       
        public object entsys
        {
            get
            {
                return this.GetValue(entsys_Property);
            }
        }

        /// <summary>
        /// entlim, entmx and entsmlim come from Run-Control, Diagnostics and Sim-Options, yet all
        /// three are listed together on tab4_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration entlim_Property =
            CxvPropertyDeclaration.Register(
            "entlim",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Run-Control.CC Nodes.ENTLIMIT"});       
        public object entlim
        {
            get
            {
                return this.GetValue(entlim_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entmx_Property =
            CxvPropertyDeclaration.Register(
            "entmx",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Diagnostics.CC Nodes.ENTMAX"});       
        public object entmx
        {
            get
            {
                return this.GetValue(entmx_Property);
            }
        }

        /// <summary>
        /// tab5_var refers to this variable alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration entrea_Property =
            CxvPropertyDeclaration.Register(
            "entrea",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sim-Options.CC Nodes.ENTREAC"});       
        public object entrea
        {
            get
            {
                return this.GetValue(entrea_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entsmlim_Property =
            CxvPropertyDeclaration.Register(
            "entsmlim",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sim-Options.CC Nodes.ENTSMLIM"});       
        public object entsmlim
        {
            get
            {
                return this.GetValue(entsmlim_Property);
            }
        }

        /// <summary>
        /// tab2_var refers to this variable alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration entresl_Property =
            CxvPropertyDeclaration.Register(
            "entresl",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Sim-Options.CC Nodes.ENTRESL"});       
        public object entresl
        {
            get
            {
                return this.GetValue(entresl_Property);
            }
        }

        /// <summary>
        /// This is the only variable under Model-Option; tab6_var refers to it.
        /// </summary>
        public static readonly CxvPropertyDeclaration entmodop_Property =
            CxvPropertyDeclaration.Register(
            "entmodop",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Model-Option.CC Nodes.ENTMODOP"});       
        public object entmodop
        {
            get
            {
                return this.GetValue(entmodop_Property);
            }
        }

        /// <summary>
        /// The braces after EnteredDataPaths form a collection initializer, which adds entries to
        /// the collection that CxvTabItemProperty already holds instead of assigning a new one, so
        /// that collection must exist when the object is created.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entclc"}});
        
        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// This is the only tab with a CompleteDataPaths list as well as entered paths. The
        /// trailing comma inside the braces is legal C# and adds no entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
				CompleteDataPaths = {"@calc",},
				EnteredDataPaths = { "@entfls"}});
        
        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// Static field initializers run in textual order, so tab6_var is registered after tab1_var
        /// and before tab2_var, despite its number.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab6_var_Property =
            CxvPropertyDeclaration.Register(
            "tab6_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
				EnteredDataPaths = { "@entmodop"}});
        
        public object tab6_var
        {
            get
            {
                return this.GetValue(tab6_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(
            "tab2_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entresl"}});
        
        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register(
            "tab3_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entsys"}});
        
        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        /// <summary>
        /// This tab lists three entered paths, where every other tab in this class lists one.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register(
            "tab4_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
				EnteredDataPaths = { "@entlim", "@entmx", "@entsmlim",}});
        
        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab5_var_Property =
            CxvPropertyDeclaration.Register(
            "tab5_var",
            typeof(MMSetup_Simopt_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entrea"}});
        
        /// <summary>
        /// Like every getter in this class, it has no setter and only reads the registered value
        /// through GetValue.
        /// </summary>
        public object tab5_var
        {
            get
            {
                return this.GetValue(tab5_var_Property);
            }
        }

	}
}
