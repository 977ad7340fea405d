/*
 * Declares a tab-page view model and binds a form class to it. Each value is registered once as a
 * static declaration, keyed by nameof and this owner type, and read back through the inherited
 * GetValue by a getter with no setter. Some values are tied to named parameters and others to
 * paths under "@main.CC Nodes". Three tab entries then group those values by their registered
 * names, written with a leading "@". The form constructor names this view model type before its
 * markup is set up.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    /// <summary>
    /// Holds no instance fields of its own. Every value lives behind a static declaration and is
    /// resolved through GetValue, which this class calls unqualified and so inherits.
    /// </summary>
    public class MMChemistry_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// nameof keeps the registered name in step with the property name, but the Parameter
        /// string is separate literal text. A rename must update both by hand, or they stop
        /// matching.
        /// </summary>
        public static readonly CxvPropertyDeclaration saltid_Property =
            CxvPropertyDeclaration.Register(nameof(saltid), typeof(MMChemistry_Input_ViewModel),
                new CxvParameterProperty {Parameter = "saltid"});

        /// <summary>
        /// Typed object with no setter, so callers cast the result themselves. Nothing here
        /// converts or checks it.
        /// </summary>
        public object saltid
        {
            get { return GetValue(saltid_Property); }
        }

        public static readonly CxvPropertyDeclaration equi_rxnno_Property =
            CxvPropertyDeclaration.Register(nameof(equi_rxnno), typeof(MMChemistry_Input_ViewModel),
                new CxvParameterProperty {Parameter = "equi_rxnno"});

        public object equi_rxnno
        {
            get { return GetValue(equi_rxnno_Property); }
        }

        /// <summary>
        /// The upper-case name is kept exactly in both the nameof result and the Parameter string.
        /// </summary>
        public static readonly CxvPropertyDeclaration RXNNO_Property =
            CxvPropertyDeclaration.Register(nameof(RXNNO), typeof(MMChemistry_Input_ViewModel),
                new CxvParameterProperty {Parameter = "RXNNO"});

        public object RXNNO
        {
            get { return GetValue(RXNNO_Property); }
        }

        public static readonly CxvPropertyDeclaration reac_Property =
            CxvPropertyDeclaration.Register(nameof(reac), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.REAC"});

        public object reac
        {
            get { return GetValue(reac_Property); }
        }

        public static readonly CxvPropertyDeclaration entstoic_Property =
            CxvPropertyDeclaration.Register(nameof(entstoic), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTSTOIC"});

        public object entstoic
        {
            get { return GetValue(entstoic_Property); }
        }

        public static readonly CxvPropertyDeclaration enteq_Property =
            CxvPropertyDeclaration.Register(nameof(enteq), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTEQ"});

        public object enteq
        {
            get { return GetValue(enteq_Property); }
        }

        /// <summary>
        /// eqreac, dissreac and saltreac follow the same pattern, but their names appear in none of
        /// this class's tab lists.
        /// </summary>
        public static readonly CxvPropertyDeclaration eqreac_Property =
            CxvPropertyDeclaration.Register(nameof(eqreac), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.EQREAC"});

        public object eqreac
        {
            get { return GetValue(eqreac_Property); }
        }

        public static readonly CxvPropertyDeclaration dissreac_Property =
            CxvPropertyDeclaration.Register(nameof(dissreac), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.DISSREAC"});

        public object dissreac
        {
            get { return GetValue(dissreac_Property); }
        }

        public static readonly CxvPropertyDeclaration saltreac_Property =
            CxvPropertyDeclaration.Register(nameof(saltreac), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.SALTREAC"});

        public object saltreac
        {
            get { return GetValue(saltreac_Property); }
        }

        public static readonly CxvPropertyDeclaration entsalt_Property =
            CxvPropertyDeclaration.Register(nameof(entsalt), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTSALT"});

        public object entsalt
        {
            get { return GetValue(entsalt_Property); }
        }

        public static readonly CxvPropertyDeclaration entspec_Property =
            CxvPropertyDeclaration.Register(nameof(entspec), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTSPEC"});

        public object entspec
        {
            get { return GetValue(entspec_Property); }
        }

        /// <summary>
        /// reac1 and reac2 sit beside reac in tab0_var's complete list. reac3 appears only in
        /// tab2_var's accessible list.
        /// </summary>
        public static readonly CxvPropertyDeclaration reac1_Property =
            CxvPropertyDeclaration.Register(nameof(reac1), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC1" });

        public object reac1
        {
            get { return GetValue(reac1_Property); }
        }

        public static readonly CxvPropertyDeclaration reac2_Property =
            CxvPropertyDeclaration.Register(nameof(reac2), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC2" });

        public object reac2
        {
            get { return GetValue(reac2_Property); }
        }

        public static readonly CxvPropertyDeclaration reac3_Property =
            CxvPropertyDeclaration.Register(nameof(reac3), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.REAC3" });

        public object reac3
        {
            get { return GetValue(reac3_Property); }
        }

        /// <summary>
        /// The single complete path of tab2_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration eqconst_Property =
            CxvPropertyDeclaration.Register(nameof(eqconst), typeof(MMChemistry_Input_ViewModel),
                new CxvVariableProperty { DataPath = "@main.CC Nodes.EQCONST" });

        public object eqconst
        {
            get { return GetValue(eqconst_Property); }
        }

        /// <summary>
        /// Tab entries set no DataPath or Parameter; they group other registered names instead. The
        /// braces without new call Add on collections that CxvTabItemProperty already holds, so
        /// those collection properties must be non-null once it is constructed.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMChemistry_Input_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = {"@reac", "@reac1", "@reac2"},
                    EnteredDataPaths = {"@entstoic"}
                });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        /// <summary>
        /// Only the entered list gets an entry here; the other two lists are left as constructed.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMChemistry_Input_ViewModel),
                new CxvTabItemProperty
                {
                    EnteredDataPaths = { "@entspec" }
                });

        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        /// <summary>
        /// The only tab in this class that puts entries in all three lists, including
        /// AccessibleDataPaths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMChemistry_Input_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = {"@eqconst"},
                    AccessibleDataPaths = {"@reac3"},
                    EnteredDataPaths = {"@enteq", "@entsalt"}
                });

        /// <summary>
        /// Like the other getters, it yields whatever GetValue returns for the declaration above
        /// it.
        /// </summary>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMChemistry.MMChemistry_Input")]
    public partial class MMChemistry_Input : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so it is already set while the
        /// generated markup setup runs. Keep this order when editing.
        /// </summary>
        public MMChemistry_Input()
        {
            ViewModelType = typeof(MMChemistry_Input_ViewModel);

            InitializeComponent();
        }
    }
}
