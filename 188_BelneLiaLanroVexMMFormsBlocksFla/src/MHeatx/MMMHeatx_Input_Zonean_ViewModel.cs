/*
 * View model for the zone-analysis input tab, holding only declarations and no logic of its own.
 * Each control value is registered once, as a static CxvPropertyDeclaration whose descriptor names
 * a data path under "@main.Input". Some descriptors also carry an enable test read from a flag
 * under "@main.CC Nodes". Each matching instance property is a getter that passes its declaration
 * to the base GetValue, so values are held in the base view model rather than in fields here.
 * Option lists map display choices to stored strings, and the check boxes map to "YES"/"NO".
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    public class MMMHeatx_Input_Zonean_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Multi-map for the calculation option, with one variable bound to OPT_CALC. The option
        /// Value strings, such as "MMOptionGroup2_MultiMapOption_1", only identify the choice. The
        /// text in Values is what goes to the data path: picking the second option stores TQTABLE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMOptionGroup2_MultiMap), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMOptionGroup2_var1", DataPath = "@main.Input.OPT_CALC"}
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // Each option has a literal Display text, a DisplayResourceKey naming a
                        // localization entry, an identifier in Value, and the stored value for the
                        // variable named in Values. That variable name must match the Name
                        // declared in Variables.
                        Display = "Flash at each point",
                        DisplayResourceKey = "MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Flash_at_each_point",
                        Value = "MMOptionGroup2_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue {Variable = "MMOptionGroup2_var1", Value = "FLASH"}
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display ="Interpolate from flash table",
                        DisplayResourceKey = "MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Interpolate_from_flash_table",
                        Value ="MMOptionGroup2_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue {Variable = "MMOptionGroup2_var1", Value = "TQTABLE"}
                        }
                    },
                }
            });
        public object MMOptionGroup2_MultiMap
        {
            // There is no setter, so bindings go through the base class's handling of the
            // registered declaration rather than through this property.
            get { return GetValue(MMOptionGroup2_MultiMap_Property); }
        }

        /// <summary>
        /// The group box is enabled only when the PELOCK test holds; otherwise it shows the
        /// localized DisabledPrompt. PELOCK is a different flag from PLOCK, which gates the check
        /// boxes below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(nameof(MMFrame3_state), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PELOCK" },
                DisabledPrompt = Resources.MMMHeatx_Input_Zonean_ViewModel_MMFrame3_state_DisabledPrompt
            });
        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }

        /// <summary>
        /// Plain variable bound to DTCORR2, with no enable condition set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText3_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DTCORR2",
        });
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Plain variable bound to DTCORR, with no enable condition set.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DTCORR",
        });
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Check box bound to CHECK_PHASE, writing "YES" when true and "NO" when false. It is gated
        /// by PLOCK, the same flag as MMCheckBox1, so the two share the same enabled state.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkCheckPhase_var1_Property = CxvPropertyDeclaration.Register(nameof(chkCheckPhase_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.CHECK_PHASE",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PLOCK" }
        });
        public object chkCheckPhase_var1
        {
            get { return GetValue(chkCheckPhase_var1_Property); }
        }

        /// <summary>
        /// Multi-map for flow direction, bound to FLOW_DIR. The countercurrent option stores the
        /// literal "COUNTERCURRE", not the full word, so anything matching this value must use that
        /// exact spelling.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(nameof(MMComboBox1_MultiMap), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Input.FLOW_DIR"}
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display = "Countercurrent",
                        DisplayResourceKey = "MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Countercurrent",
                        Value = "MMComboBox1_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "COUNTERCURRE"}
                        }
                    },
                    new CxvMultiMapOption
                    {
                        Display ="Cocurrent",
                        DisplayResourceKey = "MMMHeatx_Input_Zonean_ViewModel__CxvMultiMapOption_Display_Cocurrent",
                        Value ="MMComboBox1_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue {Variable = "MMComboBox1_var1", Value = "COCURRENT"}
                        }
                    },
                }
            });
        public object MMComboBox1_MultiMap
        {
            get { return GetValue(MMComboBox1_MultiMap_Property); }
        }

        /// <summary>
        /// Bound to DTTOL and gated by MTLOCK, the same test as MAX_NPOINT below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_1_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.DTTOL",
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.MTLOCK" }
        });
        public object MMLBUText1_1_var1
        {
            get { return GetValue(MMLBUText1_1_var1_Property); }
        }

        /// <summary>
        /// Bound to MAX_NPOINT, sharing the MTLOCK enable test with DTTOL.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_0_var1_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_0_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAX_NPOINT",
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.MTLOCK" }
        });
        public object MMLBUText1_0_var1
        {
            get { return GetValue(MMLBUText1_0_var1_Property); }
        }

        /// <summary>
        /// Bound to ADAPTIVE_GRI with "YES"/"NO" values, and enabled by the NOLIN flag, unlike the
        /// other check boxes.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(nameof(MMCheckBox2_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.ADAPTIVE_GRI",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest() {DataPath ="@main.CC Nodes.NOLIN" }
        });
        public object MMCheckBox2_var1
        {
            get { return GetValue(MMCheckBox2_var1_Property); }
        }

        /// <summary>
        /// Bound to ADD_POINTS with "YES"/"NO" values, gated by PLOCK.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMCheckBox1_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.ADD_POINTS",
            TrueValue = "YES",
            FalseValue = "NO",
            IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PLOCK" }
        });
        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// Spin-box value bound to NPOINT. No enable condition is set here, unlike MAX_NPOINT.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register(nameof(MMSpinBox1_var1), typeof(MMMHeatx_Input_Zonean_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.NPOINT",
        });
        public object MMSpinBox1_var1
        {
            get { return GetValue(MMSpinBox1_var1_Property); }
        }
    }
}
