/*
 * Defines two property-page forms and their view models, which read simulation values by data
 * path. MMPetrofrac_Estima pairs with MMPetrofrac_Estima_ViewModel. That view model's five
 * variables under CC Nodes feed two tab-item properties, which judge each tab's entered and
 * complete state by naming those variables. MMPetrofrac_Estima_FlowRa_ViewModel serves a flow-rate
 * page. It exposes the L_MOLE_FLOW and V_MOLE_FLOW arrays, a grid whose rows read both arrays at
 * one shared index, and a command that opens a separate generate form with fixed option
 * parameters.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.Localization.Properties;

    /// <summary>
    /// Each value is a static registration that binds a property name to a data path, plus an
    /// instance getter that returns it through GetValue, so adding a variable means adding both.
    /// </summary>
    public class MMPetrofrac_Estima_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration UENTMTEST_Property = CxvPropertyDeclaration.Register("UENTMTEST", typeof(MMPetrofrac_Estima_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTMTEST" });
        public static readonly CxvPropertyDeclaration UENTMVLEST_Property = CxvPropertyDeclaration.Register("UENTMVLEST", typeof(MMPetrofrac_Estima_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTMVLEST" });
        public static readonly CxvPropertyDeclaration CPTEST_Property = CxvPropertyDeclaration.Register("CPTEST", typeof(MMPetrofrac_Estima_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPTEST" });
        public static readonly CxvPropertyDeclaration CPLEST_Property = CxvPropertyDeclaration.Register("CPLEST", typeof(MMPetrofrac_Estima_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPLEST" });
        public static readonly CxvPropertyDeclaration CPVEST_Property = CxvPropertyDeclaration.Register("CPVEST", typeof(MMPetrofrac_Estima_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.CPVEST" });

        public object UENTMTEST => GetValue(UENTMTEST_Property);

        public object UENTMVLEST => GetValue(UENTMVLEST_Property);

        public object CPTEST => GetValue(CPTEST_Property);

        public object CPLEST => GetValue(CPLEST_Property);

        public object CPVEST => GetValue(CPVEST_Property);

        /// <summary>
        /// These @-prefixed entries match the names registered above (CPTEST, UENTMTEST) rather
        /// than raw main paths, so renaming either registration requires updating these strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
            "tab0_var",
            typeof(MMPetrofrac_Estima_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@CPTEST",
                },

                EnteredDataPaths =
                {
                    "@UENTMTEST",
                }
            });

        public object tab0_var => GetValue(tab0_var_Property);

        /// <summary>
        /// Follows the same pattern as tab0, but the complete state draws on two entries, CPLEST
        /// and CPVEST, while the entered state rests on UENTMVLEST alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
            "tab1_var",
            typeof(MMPetrofrac_Estima_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@CPLEST",
                    "@CPVEST",
                },

                EnteredDataPaths =
                {
                    "@UENTMVLEST",
                }
            });

        public object tab1_var => GetValue(tab1_var_Property);
    }

    [ProgId("MMPetrofrac.MMPetrofrac_Estima")]
    public partial class MMPetrofrac_Estima : MMTabTemplate
    {
        /// <summary>
        /// ViewModelType is set before InitializeComponent, so the type is already in place while
        /// the markup is loaded.
        /// </summary>
        public MMPetrofrac_Estima()
        {
            ViewModelType = typeof(MMPetrofrac_Estima_ViewModel);
            InitializeComponent();
        }
    }

    public class MMPetrofrac_Estima_FlowRa_ViewModel : MMTabPageViewModel
    {
        #region Commands
        /// <summary>
        /// The field stays null until cmdGenerate_Command is first read; that read creates the
        /// command, and every later read returns the same instance.
        /// </summary>
        private ICommand _cmdGenerate_Command;
        public ICommand cmdGenerate_Command => _cmdGenerate_Command ?? (_cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute));

        /// <summary>
        /// Ignores its parameter and asks the host to display the form registered as
        /// MMPetrofrac.MMPetrofrac_Estima_Genera. It passes help id 415 in Petrofrc.hlp, width 450
        /// and four string options (TEMP NO, FLOW YES, DIGITS NO, UPDATE PROFILE), and takes the
        /// header from a resource named for MMExtract_Estima_Compos.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            DisplayForm(new DisplayFormEventArgs
            {
                FormProgId = "MMPetrofrac.MMPetrofrac_Estima_Genera",
                LegacyFlags = (short)0x0,
                HelpId = 415,
                HelpFile = "Petrofrc.hlp",
                ShowPrompts = false,
                ShortName = Resources.MMExtract_Estima_Compos_ViewModel_GenerateCommandHeader,
                PreferredWidth = 450,
                Parameters =
                {
                    {"TEMP", "NO"},
                    {"FLOW", "YES"},
                    {"DIGITS", "NO"},
                    {"UPDATE", "PROFILE"},
                }
            });
        }
        #endregion

        /// <summary>
        /// Both top-level flow variables point at whole array nodes, while the grid below addresses
        /// single elements.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuL_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuL_MOLE_FLOW_var1", typeof(MMPetrofrac_Estima_FlowRa_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.L_MOLE_FLOW" });
        public object lbtuL_MOLE_FLOW_var1 => GetValue(lbtuL_MOLE_FLOW_var1_Property);

        public static readonly CxvPropertyDeclaration lbtuV_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("lbtuV_MOLE_FLOW_var1", typeof(MMPetrofrac_Estima_FlowRa_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.V_MOLE_FLOW" });
        public object lbtuV_MOLE_FLOW_var1 => GetValue(lbtuV_MOLE_FLOW_var1_Property);

        /// <summary>
        /// The index basis is named y and tied to the V_MOLE_FLOW node. Each item path ends in .@y,
        /// so a row reads the element at the same index from both arrays, with L_MOLE_FLOW indexed
        /// by positions taken from V_MOLE_FLOW.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdFlows_GridData_Property = CxvPropertyDeclaration.Register(
            "grdFlows_GridData",
            typeof(MMPetrofrac_Estima_FlowRa_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdFlows_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name = "y",
                    DataPath = "@main.Input.V_MOLE_FLOW",
                    UseChildId = false
                }
            });
        public object grdFlows_GridData => GetValue(grdFlows_GridData_Property);
        public class grdFlows_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtL_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtL_MOLE_FLOW_var1", typeof(grdFlows_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.L_MOLE_FLOW.@y" });
            public object txtL_MOLE_FLOW_var1 => GetValue(txtL_MOLE_FLOW_var1_Property);

            public static readonly CxvPropertyDeclaration txtV_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("txtV_MOLE_FLOW_var1", typeof(grdFlows_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Input.V_MOLE_FLOW.@y" });
            public object txtV_MOLE_FLOW_var1 => GetValue(txtV_MOLE_FLOW_var1_Property);

            /// <summary>
            /// The spn pair exposes the same elements as Real. spnMOLE_FLOW_var1 reads V_MOLE_FLOW
            /// and spnMOLE_FLOW_var2 reads L_MOLE_FLOW, so the suffix does not follow the L-then-V
            /// order used elsewhere; match controls by path.
            /// </summary>
            public static readonly CxvPropertyDeclaration spnMOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register("spnMOLE_FLOW_var1", typeof(grdFlows_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.V_MOLE_FLOW.@y" });
            public object spnMOLE_FLOW_var1 => GetValue(spnMOLE_FLOW_var1_Property);

            public static readonly CxvPropertyDeclaration spnMOLE_FLOW_var2_Property = CxvPropertyDeclaration.Register("spnMOLE_FLOW_var2", typeof(grdFlows_GridData_ItemTemplate), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Real, DataPath = "@main.Input.L_MOLE_FLOW.@y" });
            public object spnMOLE_FLOW_var2 => GetValue(spnMOLE_FLOW_var2_Property);
        }

    }
}
