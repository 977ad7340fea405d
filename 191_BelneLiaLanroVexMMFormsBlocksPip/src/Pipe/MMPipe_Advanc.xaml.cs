/*
 * Defines the tabbed container for the advanced pipe settings. It holds a view model exposing nine
 * values read from paths under @main.CC Nodes, four tab descriptors that group those values by
 * name, and the control that hosts them. Each getter calls GetValue with its static declaration,
 * so the Register call is the one place a property's name, owner type and data path are set. The
 * tab descriptors refer to the value properties only through strings such as "@calc", so the two
 * stay linked by matching text rather than by compiler-checked references.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Every public property here is read-only at the CLR level: each getter returns GetValue on
    /// its matching static declaration, and none keeps a backing field of its own.
    /// </summary>
    public class MMPipe_Advanc_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration cope_Property = CxvPropertyDeclaration.Register("cope",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.COPE" });

        public object cope 
        {
            get { return GetValue(cope_Property); }
        }

        public static readonly CxvPropertyDeclaration mt1_Property = CxvPropertyDeclaration.Register("mt1",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MT1" });

        public object mt1 
        {
            get { return GetValue(mt1_Property); }
        }

        public static readonly CxvPropertyDeclaration td1_Property = CxvPropertyDeclaration.Register("td1",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TD1" });

        public object td1 
        {
            get { return GetValue(td1_Property); }
        }

        public static readonly CxvPropertyDeclaration propg_Property = CxvPropertyDeclaration.Register("propg",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.PROPG" });

        public object propg 
        {
            get { return GetValue(propg_Property); }
        }

        public static readonly CxvPropertyDeclaration conve_Property = CxvPropertyDeclaration.Register("conve",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CONVE" });

        public object conve 
        {
            get { return GetValue(conve_Property); }
        }

        public static readonly CxvPropertyDeclaration calc_Property = CxvPropertyDeclaration.Register("calc",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CALC" });

        public object calc 
        {
            get { return GetValue(calc_Property); }
        }

        public static readonly CxvPropertyDeclaration opt_Property = CxvPropertyDeclaration.Register("opt",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.OPT" });

        public object opt 
        {
            get { return GetValue(opt_Property); }
        }

        public static readonly CxvPropertyDeclaration mete_Property = CxvPropertyDeclaration.Register("mete",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.METE" });

        public object mete 
        {
            get { return GetValue(mete_Property); }
        }

        public static readonly CxvPropertyDeclaration ADVE_Property = CxvPropertyDeclaration.Register("ADVE",
            typeof(MMPipe_Advanc_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ADVE" });

        public object ADVE 
        {
            get { return GetValue(ADVE_Property); }
        }

        /// <summary>
        /// Each tab descriptor sorts property names into three lists, CompleteDataPaths,
        /// EnteredDataPaths and AccessibleDataPaths. For this first tab they hold calc, cope and
        /// ADVE. ADVE is the accessible entry in tabs 0, 1 and 3, while tab 2 uses propg in that
        /// role. Across the four tabs, each of the nine value properties above appears at least
        /// once.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var", typeof(MMPipe_Advanc_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = {
                    "@calc",
                },
                EnteredDataPaths = {
                    "@cope",
                },
                AccessibleDataPaths = {
                    "@ADVE",
                },
            });

        public object tab0_var 
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// This is the only tab with two entries in one list: both mt1 and opt are complete paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var", typeof(MMPipe_Advanc_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = {
                    "@mt1",
                    "@opt",
                },
                EnteredDataPaths = {
                    "@mete",
                },
                AccessibleDataPaths = {
                    "@ADVE",
                },
            });

        public object tab1_var 
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// Tab 2 declares no EnteredDataPaths list, so only its complete and accessible lists carry
        /// entries.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
            "tab2_var", typeof(MMPipe_Advanc_ViewModel),
            new CxvTabItemProperty {
                CompleteDataPaths = {
                    "@td1",
                },
                AccessibleDataPaths = {
                    "@propg",
                },
            });

        public object tab2_var 
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Tab 3 has no CompleteDataPaths list, and conve is its only entered path.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
            "tab3_var", typeof(MMPipe_Advanc_ViewModel),
            new CxvTabItemProperty {
                EnteredDataPaths = {
                    "@conve",
                },
                AccessibleDataPaths = {
                    "@ADVE",
                },
            });

        public object tab3_var 
        {
            get { return GetValue(tab3_var_Property); }
        }
    }

    [ProgId("MMPipe.MMPipe_Advanc")]
    public partial class MMPipe_Advanc : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set while
        /// the markup-generated initialization runs. Swapping the two lines would run that
        /// initialization with whatever ViewModelType held before.
        /// </summary>
        public MMPipe_Advanc() 
        {
            ViewModelType = typeof(MMPipe_Advanc_ViewModel);
            InitializeComponent();
        }
    }
}
