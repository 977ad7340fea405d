/*
 * Declares a tab-page view model and a form class that names it as its view model.
 * Parameter-backed and "@main.CC Nodes" path-backed values are each registered once by nameof,
 * with this class as owner, and read through the inherited GetValue by getters that have no
 * setter. Two tab entries refer to those values by their registered names prefixed with "@".
 * Property names and those "@" strings must therefore stay matched.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Chemistry
{
    /// <summary>
    /// Adds no instance state. Every value sits behind a static declaration that GetValue resolves.
    /// </summary>
    public class MMChemistry_InputC_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The Parameter literal happens to equal the property name, but only the nameof side
        /// follows a rename automatically.
        /// </summary>
        public static readonly CxvPropertyDeclaration saltid_Property =
            CxvPropertyDeclaration.Register(nameof(saltid), typeof(MMChemistry_InputC_ViewModel),
                new CxvParameterProperty {Parameter = "saltid"});

        public object saltid
        {
            get { return GetValue(saltid_Property); }
        }

        public static readonly CxvPropertyDeclaration equi_rxnno_Property =
            CxvPropertyDeclaration.Register(nameof(equi_rxnno), typeof(MMChemistry_InputC_ViewModel),
                new CxvParameterProperty {Parameter = "equi_rxnno"});

        public object equi_rxnno
        {
            get { return GetValue(equi_rxnno_Property); }
        }

        /// <summary>
        /// Casing matters: both the registered name and the Parameter string are upper case.
        /// </summary>
        public static readonly CxvPropertyDeclaration RXNNO_Property =
            CxvPropertyDeclaration.Register(nameof(RXNNO), typeof(MMChemistry_InputC_ViewModel),
                new CxvParameterProperty {Parameter = "RXNNO"});

        public object RXNNO
        {
            get { return GetValue(RXNNO_Property); }
        }

        public static readonly CxvPropertyDeclaration reac_Property =
            CxvPropertyDeclaration.Register(nameof(reac), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.REAC"});

        public object reac
        {
            get { return GetValue(reac_Property); }
        }

        public static readonly CxvPropertyDeclaration entstoic_Property =
            CxvPropertyDeclaration.Register(nameof(entstoic), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTSTOIC"});

        public object entstoic
        {
            get { return GetValue(entstoic_Property); }
        }

        /// <summary>
        /// enteq and entsalt are the two entered paths of tab1_var.
        /// </summary>
        public static readonly CxvPropertyDeclaration enteq_Property =
            CxvPropertyDeclaration.Register(nameof(enteq), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTEQ"});

        public object enteq
        {
            get { return GetValue(enteq_Property); }
        }

        /// <summary>
        /// eqreac, dissreac and saltreac are declared like the rest, but neither tab entry in this
        /// class lists them.
        /// </summary>
        public static readonly CxvPropertyDeclaration eqreac_Property =
            CxvPropertyDeclaration.Register(nameof(eqreac), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.EQREAC"});

        public object eqreac
        {
            get { return GetValue(eqreac_Property); }
        }

        public static readonly CxvPropertyDeclaration dissreac_Property =
            CxvPropertyDeclaration.Register(nameof(dissreac), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.DISSREAC"});

        public object dissreac
        {
            get { return GetValue(dissreac_Property); }
        }

        public static readonly CxvPropertyDeclaration saltreac_Property =
            CxvPropertyDeclaration.Register(nameof(saltreac), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.SALTREAC"});

        public object saltreac
        {
            get { return GetValue(saltreac_Property); }
        }

        public static readonly CxvPropertyDeclaration entsalt_Property =
            CxvPropertyDeclaration.Register(nameof(entsalt), typeof(MMChemistry_InputC_ViewModel),
                new CxvVariableProperty {DataPath = "@main.CC Nodes.ENTSALT"});

        public object entsalt
        {
            get { return GetValue(entsalt_Property); }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMChemistry_InputC_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = {"@reac"},
                    EnteredDataPaths = {"@entstoic"}
                });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMChemistry_InputC_ViewModel),
                new CxvTabItemProperty
                {
                    CompleteDataPaths = { "@reac" },
                    EnteredDataPaths = { "@enteq", "@entsalt"  }
                });

        /// <summary>
        /// Returns only what GetValue yields for the tab declaration, typed object.
        /// </summary>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
    }

    [System.Runtime.InteropServices.ProgId("MMChemistry.MMChemistry_InputC")]
    public partial class MMChemistry_InputC : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is set before InitializeComponent, so the type is in place while the
        /// generated markup setup runs. Keep this order.
        /// </summary>
        public MMChemistry_InputC()
        {
            ViewModelType = typeof(MMChemistry_InputC_ViewModel);

            InitializeComponent();
        }
    }
}
