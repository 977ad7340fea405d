/*
 * Defines two WPF tab pages and the view model behind one of them. Each page's constructor assigns
 * a view model type before loading its XAML: MMRPlug_Setup_Specif uses
 * MMRPlug_Setup_Specif_ViewModel, and MMRPlug_User uses MMRPlug_User_ViewModel.
 * MMRPlug_User_ViewModel registers variable properties, each tied to a data path under "@main.CC
 * Nodes". It then registers five tab-item properties that refer back to those variables by their
 * registered names with an "@" prefix. Read-only getters return each declaration's value through
 * GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    using Microsoft.Practices.Composite.Presentation.Events;
    using BelneLia.WpfControls.Engineering;
    using BelneLia.LanroVex.MMControls;
    
    using BelneLia.CydaRa.CxsViewModel;
    using System.Windows;
    using Visibility = System.Windows.Visibility;

    using System.Runtime.InteropServices; // Needed to support ProgId

    /// <summary>
    /// Interaction logic for MMRplug_Setup_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_Setup_Specif")]
    public partial class MMRPlug_Setup_Specif : MMTabPage
    {
        /// <summary>
        /// The view model type is assigned before InitializeComponent, so it is already set while
        /// the XAML is being loaded.
        /// </summary>
        public MMRPlug_Setup_Specif()
        {
            this.ViewModelType = typeof(MMRPlug_Setup_Specif_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// The variables fall into groups by suffix: "_c" (FortranWrite), "_lo" (FortranRead) and "_e"
    /// (FortranEnter). Each tab-item declaration below draws on one variable of each kind: _c for
    /// CompleteDataPaths, _lo for AccessibleDataPaths and _e for EnteredDataPaths. The exceptions
    /// are tab0, which has no _c entry, and tab3, which uses the "Other" group.
    /// </summary>
    public class MMRPlug_User_ViewModel : MMTabPageViewModel
    {
        #region PropertyDeclarations

        #region FortranWrite properties
        public static readonly CxvPropertyDeclaration updrop_c_Property = CxvPropertyDeclaration.Register("updrop_c",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UPDRP" });

        public static readonly CxvPropertyDeclaration uqtran_c_Property = CxvPropertyDeclaration.Register("uqtran_c",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SUBR" });

        public static readonly CxvPropertyDeclaration uvar_c_Property = CxvPropertyDeclaration.Register("uvar_c",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UPROF" });
        #endregion

        #region FortranRead properties
        /// <summary>
        /// The FortranRead variables fill the tabs' AccessibleDataPaths. ukinet_lo is the only
        /// source for tab0, which has no Complete entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration ukinet_lo_Property = CxvPropertyDeclaration.Register("ukinet_lo",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.USRPOL1" });

        public static readonly CxvPropertyDeclaration uvar_lo_Property = CxvPropertyDeclaration.Register("uvar_lo",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UVAR" });

        public static readonly CxvPropertyDeclaration uqtran_lo_Property = CxvPropertyDeclaration.Register("uqtran_lo",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.NQTRN" });

        public static readonly CxvPropertyDeclaration updrop_lo_Property = CxvPropertyDeclaration.Register("updrop_lo",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.NPDRP" });
        #endregion


        #region FortranEnter properties
        /// <summary>
        /// The FortranEnter variables fill the tabs' EnteredDataPaths, one per tab. For example,
        /// ukinet_e feeds tab0 and uvar_e feeds tab4.
        /// </summary>
        public static readonly CxvPropertyDeclaration ukinet_e_Property = CxvPropertyDeclaration.Register("ukinet_e",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUKN" });

        public static readonly CxvPropertyDeclaration updrop_e_Property = CxvPropertyDeclaration.Register("updrop_e",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUPD" });

        public static readonly CxvPropertyDeclaration uqtran_e_Property = CxvPropertyDeclaration.Register("uqtran_e",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUHT" });

        public static readonly CxvPropertyDeclaration uvar_e_Property = CxvPropertyDeclaration.Register("uvar_e",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUVR" });
        #endregion

        #region Other FORTRAN properties (no user check box)
        /// <summary>
        /// These three feed tab3 only. cchlduser is tab3's accessible path, used where other tabs
        /// have a _lo variable, and uhld_c and uhld_e are its complete and entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration cchlduser_Property = CxvPropertyDeclaration.Register("cchlduser",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CCHLDUSER" });

        public static readonly CxvPropertyDeclaration uhld_c_Property = CxvPropertyDeclaration.Register("uhld_c",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UHLD" });

        public static readonly CxvPropertyDeclaration uhld_e_Property = CxvPropertyDeclaration.Register("uhld_e",
            typeof(MMRPlug_User_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUHLD" });
        #endregion

        #region Tab Declarations
        /// <summary>
        /// tab0 lists only AccessibleDataPaths and EnteredDataPaths. Unlike tabs 1 to 4, it has no
        /// CompleteDataPaths entry.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var",
            typeof(MMRPlug_User_ViewModel), new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@ukinet_lo" },
                EnteredDataPaths = { "@ukinet_e" },
            });

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var",
            typeof(MMRPlug_User_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@updrop_c" },
                AccessibleDataPaths = { "@updrop_lo" },
                EnteredDataPaths = { "@updrop_e" },
            });

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var",
            typeof(MMRPlug_User_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@uqtran_c" },
                AccessibleDataPaths = { "@uqtran_lo" },
                EnteredDataPaths = { "@uqtran_e" },
            });

        /// <summary>
        /// tab3 takes all three of its paths from the "Other FORTRAN" variables rather than from
        /// the Write, Read and Enter groups.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var",
            typeof(MMRPlug_User_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@uhld_c" },
                AccessibleDataPaths = { "@cchlduser" },
                EnteredDataPaths = { "@uhld_e" },
            });

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var",
            typeof(MMRPlug_User_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths = { "@uvar_c" },
                AccessibleDataPaths = { "@uvar_lo" },
                EnteredDataPaths = { "@uvar_e" },
            });     
        #endregion

        #endregion
        #region Properties

        #region FortranWrite Properties
        /// <summary>
        /// Every getter in this class is read-only and returns the untyped object stored for its
        /// declaration. With no setter here, values change only through the property system behind
        /// GetValue.
        /// </summary>
        public object updrop_c
        {
            get { return GetValue(updrop_c_Property); }
        }

        public object uqtran_c
        {
            get { return GetValue(uqtran_c_Property); }
        }

        public object uvar_c
        {
            get { return GetValue(uvar_c_Property); }
        }
        #endregion

        #region FortranRead Properties
        /// <summary>
        /// Each getter passes the static declaration with the matching name. A getter that passed
        /// the wrong declaration would silently return another variable's value.
        /// </summary>
        public object ukinet_lo
        {
            get { return GetValue(ukinet_lo_Property); }
        }

        public object uvar_lo
        {
            get { return GetValue(uvar_lo_Property); }
        }

        public object uqtran_lo
        {
            get { return GetValue(uqtran_lo_Property); }
        }

        public object updrop_lo
        {
            get { return GetValue(updrop_lo_Property); }
        }
        #endregion

        #region FortranEnter Properties
        public object ukinet_e
        {
            get { return GetValue(ukinet_e_Property); }
        }

        public object updrop_e
        {
            get { return GetValue(updrop_e_Property); }
        }

        public object uqtran_e
        {
            get { return GetValue(uqtran_e_Property); }
        }

        public object uvar_e
        {
            get { return GetValue(uvar_e_Property); }
        }
        #endregion

        #region Other FORTRAN Properties

        /// <summary>
        /// cchlduser is read the same way as the _lo variables, and it is tab3's accessible path.
        /// </summary>
        public object cchlduser
        {
            get { return GetValue(cchlduser_Property); }
        }

        public object uhld_c
        {
            get { return GetValue(uhld_c_Property); }
        }

        public object uhld_e
        {
            get { return GetValue(uhld_e_Property); }
        }

        // Actual Tab Properties
        public object tab0_var
        {
            // Each of the five tab getters returns the value held for its tab-item declaration.
            // That value follows from the path lists above, not from any code in the getter.
            get { return GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }

        public object tab4_var
        {
            get { return GetValue(tab4_var_Property); }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Interaction logic for MMRplug_User.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRplug.MMRPlug_User")]
    public partial class MMRPlug_User : MMTabTemplate
    {
        /// <summary>
        /// This constructor follows the same order as the other page: it sets the view model type
        /// first, then loads the XAML. It selects MMRPlug_User_ViewModel, so this page is the one
        /// that shows the variables and tabs declared above.
        /// </summary>
        public MMRPlug_User()
        {
            this.ViewModelType = typeof(MMRPlug_User_ViewModel);
            InitializeComponent();
        }
    }
}
