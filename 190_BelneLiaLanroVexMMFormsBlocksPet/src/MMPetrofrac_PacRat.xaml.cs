/*
 * Declares the view model and code-behind for a tabbed page whose values come from a data store
 * addressed by path strings. Each variable is registered once as a static CxvPropertyDeclaration
 * that pairs a name with a DataPath under '@main.CC Nodes' or '@main.Output'. A read-only CLR
 * property then returns that variable's current value through GetValue. Five tab-item declarations
 * group the variables by '@name' into complete, entered or accessible lists, and the third tab
 * also carries a visibility test. The page class only names this view model type before building
 * its markup, and the rest is left to its MMTabTemplate base.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>MMPetrofrac_PacRat_ViewModel</summary>
    public class MMPetrofrac_PacRat_ViewModel : MMTabPageViewModel
    {
        #region Properties

        /// <summary>UENTPRATOPT_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration UENTPRATOPT_Property =
            CxvPropertyDeclaration.Register("UENTPRATOPT",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTPRATOPT.@id"
            });

        /// <summary>UENTPRATPRS_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration UENTPRATPRS_Property =
            CxvPropertyDeclaration.Register("UENTPRATPRS",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTPRATPRS.@id"
            });

        /// <summary>PROVERM_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration PROVERM_Property =
            CxvPropertyDeclaration.Register("PROVERM",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PROVERM.@id"
            });

        /// <summary>TRPROVEM_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration TRPROVEM_Property =
            CxvPropertyDeclaration.Register("TRPROVEM",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.TRPROVEM.@id"
            });

        /// <summary>PRTROVEM_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration PRTROVEM_Property =
            CxvPropertyDeclaration.Register("PRTROVEM",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PRTROVEM.@id"
            });

        /// <summary>PSPROVEM_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration PSPROVEM_Property =
            CxvPropertyDeclaration.Register("PSPROVEM",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PSPROVEM.@id"
            });

        /// <summary>PRPSOVEM_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration PRPSOVEM_Property =
            CxvPropertyDeclaration.Register("PRPSOVEM",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.PRPSOVEM.@id"
            });

        /// <summary>START_STG2_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration START_STG2_Property =
            CxvPropertyDeclaration.Register("START_STG2",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.START_STG2.@id"
            });

        /// <summary>STOP_STG3_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration STOP_STG3_Property =
            CxvPropertyDeclaration.Register("STOP_STG3",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.STOP_STG3.@id"
            });

        /// <summary>HT_FROM_TOP_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration HT_FROM_TOP_Property =
            CxvPropertyDeclaration.Register("HT_FROM_TOP",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.HT_FROM_TOP.@id"
            });

        /// <summary>FLOOD_FAC_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration FLOOD_FAC_Property =
            CxvPropertyDeclaration.Register("FLOOD_FAC",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.FLOOD_FAC.@id"
            });

        /// <summary>CPPRAA_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration CPPRAA_Property =
            CxvPropertyDeclaration.Register("CPPRAA",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPPRAA.@id"
            });

        /// <summary>CPPRAB_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration CPPRAB_Property =
            CxvPropertyDeclaration.Register("CPPRAB",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPPRAB.@id"
            });

        /// <summary>CPPRBB_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration CPPRBB_Property =
            CxvPropertyDeclaration.Register("CPPRBB",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPPRBB.@id"
            });

        /// <summary>CPPRCC_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration CPPRCC_Property =
            CxvPropertyDeclaration.Register("CPPRCC",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.CPPRCC.@id"
            });

        /// <summary>THEMEFF12_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration THEMEFF12_Property =
            CxvPropertyDeclaration.Register("THEMEFF12",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.THEMEFF12"
            });

        /// <summary>UENTPRDP3_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration UENTPRDP3_Property =
            CxvPropertyDeclaration.Register("UENTPRDP3",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.UENTPRDP3.@id"
            });

        /// <summary>tab0_var_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPPRAA" , "@CPPRAB" , "@PROVERM" , "@PRPSOVEM" , "@PRTROVEM" },
            });

        /// <summary>tab1_var_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPPRAB" , "@CPPRBB" , "@THEMEFF12" },
                EnteredDataPaths = { "@UENTPRATOPT" , "@UENTPRDP3" },
            });

        /// <summary>tab2_var_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CPPRCC" },
                EnteredDataPaths = { "@UENTPRATPRS" },
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.GEPRSTICHLM.@id",
                    
                },
            });

        /// <summary>tab3_var_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@START_STG2" , "@STOP_STG3" },
            });

        /// <summary>tab4_var_Property dependency property.</summary>
        public static readonly CxvPropertyDeclaration tab4_var_Property =
            CxvPropertyDeclaration.Register("tab4_var",
            typeof(MMPetrofrac_PacRat_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@FLOOD_FAC" , "@HT_FROM_TOP" },
            });

        /// <summary>Get UENTPRATOPT value.</summary>
        public object UENTPRATOPT
        {
            // Returns whatever GetValue resolves for the declaration bound to '@main.CC
            // Nodes.UENTPRATOPT.@id'. There is no setter, so callers can only read it. tab1_var
            // lists it first among its entered paths.
            get { return GetValue(UENTPRATOPT_Property); }
        }

        /// <summary>Get UENTPRATPRS value.</summary>
        public object UENTPRATPRS
        {
            // Read-only value of the '@main.CC Nodes.UENTPRATPRS.@id' path. It is the only entered
            // path of tab2_var, just as CPPRCC is that tab's only complete path.
            get { return GetValue(UENTPRATPRS_Property); }
        }

        /// <summary>Get PROVERM value.</summary>
        public object PROVERM
        {
            // Value behind '@main.CC Nodes.PROVERM.@id', handed back as object with no conversion
            // here. It is one of the five complete paths in tab0_var.
            get { return GetValue(PROVERM_Property); }
        }

        /// <summary>Get TRPROVEM value.</summary>
        public object TRPROVEM
        {
            // Value behind '@main.CC Nodes.TRPROVEM.@id'. Like the other getters, it returns
            // GetValue's result as an object, so any conversion falls to bindings or callers.
            get { return GetValue(TRPROVEM_Property); }
        }

        /// <summary>Get PRTROVEM value.</summary>
        public object PRTROVEM
        {
            // Value behind '@main.CC Nodes.PRTROVEM.@id', listed in tab0_var. Its name differs
            // from TRPROVEM only in letter order, so check which node a binding needs before
            // pointing it at either.
            get { return GetValue(PRTROVEM_Property); }
        }

        /// <summary>Get PSPROVEM value.</summary>
        public object PSPROVEM
        {
            // Value behind '@main.CC Nodes.PSPROVEM.@id'. PRPSOVEM reads a separate node and
            // appears in tab0_var's complete list, so keep the two names apart.
            get { return GetValue(PSPROVEM_Property); }
        }

        /// <summary>Get PRPSOVEM value.</summary>
        public object PRPSOVEM
        {
            // Value behind '@main.CC Nodes.PRPSOVEM.@id', one of tab0_var's complete paths.
            get { return GetValue(PRPSOVEM_Property); }
        }

        /// <summary>Get START_STG2 value.</summary>
        public object START_STG2
        {
            // Reads from the '@main.Output' branch rather than 'CC Nodes'. tab3_var lists it as an
            // accessible path together with STOP_STG3.
            get { return GetValue(START_STG2_Property); }
        }

        /// <summary>Get STOP_STG3 value.</summary>
        public object STOP_STG3
        {
            // Output value at '@main.Output.STOP_STG3.@id', the second accessible path of
            // tab3_var.
            get { return GetValue(STOP_STG3_Property); }
        }

        /// <summary>Get HT_FROM_TOP value.</summary>
        public object HT_FROM_TOP
        {
            // Output value at '@main.Output.HT_FROM_TOP.@id'. tab4_var lists it as accessible
            // alongside FLOOD_FAC.
            get { return GetValue(HT_FROM_TOP_Property); }
        }

        /// <summary>Get FLOOD_FAC value.</summary>
        public object FLOOD_FAC
        {
            // Output value at '@main.Output.FLOOD_FAC.@id', the first accessible path of tab4_var.
            get { return GetValue(FLOOD_FAC_Property); }
        }

        /// <summary>Get CPPRAA value.</summary>
        public object CPPRAA
        {
            // Value behind '@main.CC Nodes.CPPRAA.@id', the first complete path of tab0_var.
            get { return GetValue(CPPRAA_Property); }
        }

        /// <summary>Get CPPRAB value.</summary>
        public object CPPRAB
        {
            // Value behind '@main.CC Nodes.CPPRAB.@id'. It is the one variable named in the
            // complete lists of both tab0_var and tab1_var, so renaming its registration touches
            // two tab declarations.
            get { return GetValue(CPPRAB_Property); }
        }

        /// <summary>Get CPPRBB value.</summary>
        public object CPPRBB
        {
            // Value behind '@main.CC Nodes.CPPRBB.@id', a complete path of tab1_var only.
            get { return GetValue(CPPRBB_Property); }
        }

        /// <summary>Get CPPRCC value.</summary>
        public object CPPRCC
        {
            // Value behind '@main.CC Nodes.CPPRCC.@id'. It is the single complete path of
            // tab2_var, the tab whose visibility depends on GEPRSTICHLM.
            get { return GetValue(CPPRCC_Property); }
        }

        /// <summary>Get THEMEFF12 value.</summary>
        public object THEMEFF12
        {
            // Its DataPath stops at the node '@main.CC Nodes.THEMEFF12', without the '.@id' suffix
            // that every other variable path here carries. tab1_var lists it as complete.
            get { return GetValue(THEMEFF12_Property); }
        }

        /// <summary>Get UENTPRDP3 value.</summary>
        public object UENTPRDP3
        {
            // Value behind '@main.CC Nodes.UENTPRDP3.@id', the second entered path of tab1_var.
            get { return GetValue(UENTPRDP3_Property); }
        }

        /// <summary>Get tab0_var value.</summary>
        public object tab0_var
        {
            // Returns the object GetValue produces for the first tab-item declaration. That
            // declaration groups five complete paths and sets no entered, accessible or visibility
            // entries.
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>Get tab1_var value.</summary>
        public object tab1_var
        {
            // Tab-item value built from three complete paths (CPPRAB, CPPRBB, THEMEFF12) and two
            // entered paths (UENTPRATOPT, UENTPRDP3).
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>Get tab2_var value.</summary>
        public object tab2_var
        {
            // The only tab-item value whose declaration has an IsVisibleCondition: a
            // CxvLogicalTest on '@main.CC Nodes.GEPRSTICHLM.@id'. That path is named directly
            // rather than through a property registered in this class.
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>Get tab3_var value.</summary>
        public object tab3_var
        {
            // Tab-item value whose declaration uses only AccessibleDataPaths, both pointing at
            // Output variables.
            get { return GetValue(tab3_var_Property); }
        }

        /// <summary>Get tab4_var value.</summary>
        public object tab4_var
        {
            // Tab-item value for the last tab, again declared with accessible paths only:
            // FLOOD_FAC and HT_FROM_TOP.
            get { return GetValue(tab4_var_Property); }
        }

        #endregion
    }


    /// <summary>
    /// Interaction logic for MMPetrofrac_PacRat.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_PacRat")]
    public partial class MMPetrofrac_PacRat : MMTabTemplate
    {
        #region Constructors

        /// <summary>
        /// Creates the page. The ProgId attribute exposes the class to COM as
        /// 'MMPetrofrac.MMPetrofrac_PacRat'.
        /// </summary>
        public MMPetrofrac_PacRat()
        {
            // ViewModelType is assigned before InitializeComponent, so the base template already
            // holds the view model class that pairs with this page while the markup content is
            // created.
            ViewModelType = typeof(MMPetrofrac_PacRat_ViewModel);
            // Loads and builds the elements declared in MMPetrofrac_PacRat.xaml for this instance.
            InitializeComponent();
        }

        #endregion
    }
}
