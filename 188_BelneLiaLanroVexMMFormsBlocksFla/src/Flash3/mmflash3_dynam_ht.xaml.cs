/*
 * Binds one tab page's controls to input data: a view model registers one static declaration per
 * control, linking it to a path under @main.Input or to a test on a path under @main.CC Nodes, and
 * the page class names that view model type before loading its XAML. Five variables each carry
 * their own enabling test. The group box carries only an enabling test. Two combo boxes share the
 * HEATOPT input but have different visibility tests and option lists. Every accessor reads through
 * GetValue with its static declaration, so the instance itself holds no fields.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    /// <summary>
    /// View model for the page below, with every member declared statically. Each declaration is
    /// registered with this type as the owner, so a renamed or moved class must keep those typeof
    /// arguments in step. The page picks this class through ViewModelType rather than by
    /// construction in this code.
    /// </summary>
    public class MMFlash3_Dynam_HT_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// ViewModel property for iGroupBox fraDynHTSpec_state
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.CC Nodes.SHT1F1</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration fraDynHTSpec_state_Property = CxvPropertyDeclaration.Register(
            "fraDynHTSpec_state",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.SHT1F1", },
            });

        /// <summary>
        /// Accessor for ViewModel property fraDynHTSpec_state
        /// </summary>
        public object fraDynHTSpec_state
        {
            // Read-only: there is no setter, and the result is typed object, so the shape of the
            // value comes from what GetValue returns for a group-box declaration. Its declaration
            // sets no DataPath, only an enabling test on SHT1F1, unlike the variable declarations
            // below.
            get { return GetValue(fraDynHTSpec_state_Property); }
        }

        /// <summary>
        /// ViewModel property for iVariable lbtuHoldup_holdup
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.HOLDUP_MED</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuHoldup_holdup_Property = CxvPropertyDeclaration.Register(
            "lbtuHoldup_holdup",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.HOLDUP_MED",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCHOLDUP", },
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuHoldup_holdup
        /// </summary>
        public object lbtuHoldup_holdup
        {
            // Returns the value held for the holdup declaration, which pairs the HOLDUP_MED input
            // path with an enabling test on the CCHOLDUP path. The data path and the condition
            // path are independent, so changing one does not move the other.
            get { return GetValue(lbtuHoldup_holdup_Property); }
        }

        /// <summary>
        /// ViewModel property for iVariable lbtuLambda_lambda
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.LAMBDA</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuLambda_lambda_Property = CxvPropertyDeclaration.Register(
            "lbtuLambda_lambda",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.LAMBDA",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCLAMBDA", },
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuLambda_lambda
        /// </summary>
        public object lbtuLambda_lambda
        {
            // Same pattern as the holdup accessor: the declaration binds LAMBDA for data and tests
            // CCLAMBDA for enabling. Any new variable added here needs both a static declaration
            // registered with a unique name string and an accessor passing that declaration to
            // GetValue.
            get { return GetValue(lbtuLambda_lambda_Property); }
        }

        /// <summary>
        /// ViewModel property for iVariable lbtuDynHTCpmed_cpmed
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.CPMED</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuDynHTCpmed_cpmed_Property = CxvPropertyDeclaration.Register(
            "lbtuDynHTCpmed_cpmed",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.CPMED",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCHEATCP", },
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuDynHTCpmed_cpmed
        /// </summary>
        public object lbtuDynHTCpmed_cpmed
        {
            // Reads the CPMED binding. Note that its enabling test looks at CCHEATCP, not at a
            // path named after CPMED, so the test paths do not follow a fixed naming rule from the
            // input path.
            get { return GetValue(lbtuDynHTCpmed_cpmed_Property); }
        }

        /// <summary>
        /// ViewModel property for iVariable lbtuDynHTTappr_tappr
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.TAPPR</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuDynHTTappr_tappr_Property = CxvPropertyDeclaration.Register(
            "lbtuDynHTTappr_tappr",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TAPPR",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCTAPPR", },
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuDynHTTappr_tappr
        /// </summary>
        public object lbtuDynHTTappr_tappr
        {
            // Reads the TAPPR binding, enabled by the test on CCTAPPR. The registered name string
            // must equal this property's name for the pair to line up by name.
            get { return GetValue(lbtuDynHTTappr_tappr_Property); }
        }

        /// <summary>
        /// ViewModel property for iVariable lbtuDynHTTmed_tmed
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Path>@main.Input.TMED</Path>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration lbtuDynHTTmed_tmed_Property = CxvPropertyDeclaration.Register(
            "lbtuDynHTTmed_tmed",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.TMED",
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCTMED", },
            });

        /// <summary>
        /// Accessor for ViewModel property lbtuDynHTTmed_tmed
        /// </summary>
        public object lbtuDynHTTmed_tmed
        {
            // Reads the TMED binding, enabled by the test on CCTMED. This is the last plain
            // variable. The remaining two members are multi-map combos that use visibility tests
            // instead of enabling tests.
            get { return GetValue(lbtuDynHTTmed_tmed_Property); }
        }

        /// <summary>
        /// ViewModel property for iComboEdit cboDynHTOpt_MultiMap
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Variable name="cboDynHTOpt_HEATOPT">
        /// <Path>@main.Input.HEATOPT</Path>
        /// </Variable>
        /// <Option display="Constant duty">
        /// <Value variable="cboDynHTOpt_HEATOPT" value="CONST-DUTY" />
        /// </Option>
        /// <Option display="Constant temperature">
        /// <Value variable="cboDynHTOpt_HEATOPT" value="CONST-TEMP" />
        /// </Option>
        /// <Option display="LMTD">
        /// <Value variable="cboDynHTOpt_HEATOPT" value="LMTD" />
        /// </Option>
        /// <Option display="Condensing">
        /// <Value variable="cboDynHTOpt_HEATOPT" value="CONDENSING" />
        /// </Option>
        /// <Option display="Evaporating">
        /// <Value variable="cboDynHTOpt_HEATOPT" value="EVAPORATING" />
        /// </Option>
        /// <Option display="Dynamic">
        /// <Value variable="cboDynHTOpt_HEATOPT" value="DYNAMIC" />
        /// </Option>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration cboDynHTOpt_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboDynHTOpt_MultiMap",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvMultiMapProperty
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCDYNFLSH", },
                Variables = { new CxvMultiMapVariable { Name = "cboDynHTOpt_HEATOPT", DataPath = "@main.Input.HEATOPT", }, },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Display is the literal caption, and DisplayResourceKey is a separate key
                        // for the same caption. Value, here cboDynHTOpt_MultiMapOption_1,
                        // identifies the option within this combo only, while the nested Values
                        // entry gives the HEATOPT value CONST-DUTY mapped through the variable
                        // named cboDynHTOpt_HEATOPT. Option Values are numbered by position, so
                        // inserting an option in the middle shifts every later identifier.
                        Display = "Constant duty",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty",
                        Value = "cboDynHTOpt_MultiMapOption_1",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "CONST-DUTY", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Constant temperature",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature",
                        Value = "cboDynHTOpt_MultiMapOption_2",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "CONST-TEMP", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "LMTD",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD",
                        Value = "cboDynHTOpt_MultiMapOption_3",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "LMTD", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Condensing",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing",
                        Value = "cboDynHTOpt_MultiMapOption_4",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "CONDENSING", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Evaporating",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating",
                        Value = "cboDynHTOpt_MultiMapOption_5",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "EVAPORATING", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Dynamic",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic",
                        Value = "cboDynHTOpt_MultiMapOption_6",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt_HEATOPT", Value = "DYNAMIC", }, },
                    },
                },
            });

        /// <summary>
        /// Accessor for ViewModel property cboDynHTOpt_MultiMap
        /// </summary>
        public object cboDynHTOpt_MultiMap
        {
            // Returns the combo's value from GetValue. This combo is tied to the CCDYNFLSH
            // visibility test and offers six options. The other combo writes the same HEATOPT path
            // but is tied to CCDYNFLSH1. A HEATOPT of CONST-PROCES-TEMP has no matching option in
            // this list.
            get { return GetValue(cboDynHTOpt_MultiMap_Property); }
        }

        /// <summary>
        /// ViewModel property for iComboEdit cboDynHTOpt1_MultiMap
        /// </summary>
        /// <remarks>
        /// <Persistence>
        /// <Variable name="cboDynHTOpt1_HEATOPT">
        /// <Path>@main.Input.HEATOPT</Path>
        /// </Variable>
        /// <Option display="Constant duty">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="CONST-DUTY" />
        /// </Option>
        /// <Option display="Constant process temperature">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="CONST-PROCES-TEMP" />
        /// </Option>
        /// <Option display="Constant temperature">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="CONST-TEMP" />
        /// </Option>
        /// <Option display="LMTD">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="LMTD" />
        /// </Option>
        /// <Option display="Condensing">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="CONDENSING" />
        /// </Option>
        /// <Option display="Evaporating">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="EVAPORATING" />
        /// </Option>
        /// <Option display="Dynamic">
        /// <Value variable="cboDynHTOpt1_HEATOPT" value="DYNAMIC" />
        /// </Option>
        /// </Persistence>
        /// </remarks>
        public static readonly CxvPropertyDeclaration cboDynHTOpt1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "cboDynHTOpt1_MultiMap",
            typeof(MMFlash3_Dynam_HT_ViewModel),
            new CxvMultiMapProperty
            {
                IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CCDYNFLSH1", },
                Variables = { new CxvMultiMapVariable { Name = "cboDynHTOpt1_HEATOPT", DataPath = "@main.Input.HEATOPT", }, },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // The second combo repeats the first list with Constant process
                        // temperature inserted at position two, so its identifiers differ for the
                        // same choice. For example, Constant temperature is
                        // cboDynHTOpt1_MultiMapOption_3 here but cboDynHTOpt_MultiMapOption_2
                        // above, while both map to CONST-TEMP. Each resource key takes a _1
                        // suffix, except the new option's key, which has no counterpart above;
                        // this keeps all keys distinct across both combos.
                        Display = "Constant duty",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_duty_1",
                        Value = "cboDynHTOpt1_MultiMapOption_1",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "CONST-DUTY", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Constant process temperature",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_process_temperature",
                        Value = "cboDynHTOpt1_MultiMapOption_2",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "CONST-PROCES-TEMP", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Constant temperature",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Constant_temperature_1",
                        Value = "cboDynHTOpt1_MultiMapOption_3",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "CONST-TEMP", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "LMTD",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_LMTD_1",
                        Value = "cboDynHTOpt1_MultiMapOption_4",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "LMTD", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Condensing",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Condensing_1",
                        Value = "cboDynHTOpt1_MultiMapOption_5",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "CONDENSING", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Evaporating",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Evaporating_1",
                        Value = "cboDynHTOpt1_MultiMapOption_6",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "EVAPORATING", }, },
                    },
                    new CxvMultiMapOption
                    {
                        Display = "Dynamic",
                        DisplayResourceKey = "MMFlash3_Dynam_HT_ViewModel__CxvMultiMapOption_Display_Dynamic_1",
                        Value = "cboDynHTOpt1_MultiMapOption_7",
                        Values = { new CxvMultiMapValue { Variable = "cboDynHTOpt1_HEATOPT", Value = "DYNAMIC", }, },
                    },
                },
            });

        /// <summary>
        /// Accessor for ViewModel property cboDynHTOpt1_MultiMap
        /// </summary>
        public object cboDynHTOpt1_MultiMap
        {
            // Returns the seven-option combo's value. Both combo declarations bind
            // @main.Input.HEATOPT, each through its own variable name, so a change made through
            // either one is seen by the other when read through its own declaration.
            get { return GetValue(cboDynHTOpt1_MultiMap_Property); }
        }
    }

    /// <summary>
    /// Interaction logic for MMFlash3_Dynam_HT.xaml
    /// </summary>
    [ProgId("MMFlash3.MMFlash3_Dynam_HT")]
    public partial class MMFlash3_Dynam_HT : MMTabPage
    {
        /// <summary>
        /// The ProgId attribute above gives this class a COM programmatic identifier, a separate
        /// name from the XAML class name.
        /// </summary>
        public MMFlash3_Dynam_HT()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // XAML markup is loaded and its elements are created.
            ViewModelType = typeof(MMFlash3_Dynam_HT_ViewModel);
            // Loads the markup generated from the partial class's XAML. The controls it creates
            // are the ones whose names the view model declarations echo.
            InitializeComponent();
        }
    }
}
