/*
 * Builds the view model for one input tab of a filter block: each public property exposes a value
 * whose binding (data path, visibility or enabled test, option list) is declared once in the
 * static constructor. Most declarations tie a single field or option list to a node under
 * "@main.Input", and gate it with a logical test on a node under "@main.CC Nodes". Two paired
 * selectors let the user pick two different specifications, and each list leaves out whatever the
 * other one holds. UpdateComboboxes fills both selectors from the stored PHASEP_OPT code.
 * OnSubPropertyDataChanged turns the pair picked in the selectors back into that code. Two flags
 * stop each of these from setting off the other.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.CfFilter
{
    /// <summary>
    /// Tab-page view model whose state lives in the registered property declarations, not in
    /// instance fields, apart from the watch and flags used to keep the two specification selectors
    /// and PHASEP_OPT in step.
    /// </summary>
    public class MMCfFilter_Input_Specif_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// One static declaration per bound property, filled in by the static constructor. Each
        /// getter passes its declaration to GetValue, so a declaration and its getter must stay
        /// paired under the same name string.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMode_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboModel_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboType_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboWidth_label_State_Property;
        public static readonly CxvPropertyDeclaration cboWidth_var1_Property;
        public static readonly CxvPropertyDeclaration cboCapDiam_label_State_Property;
        public static readonly CxvPropertyDeclaration cboCapDiam_var1_Property;
        public static readonly CxvPropertyDeclaration cboHeight_label_State_Property;
        public static readonly CxvPropertyDeclaration cboHeight_var1_Property;
        public static readonly CxvPropertyDeclaration cboLength_label_State_Property;
        public static readonly CxvPropertyDeclaration cboLengtht_var1_Property;
        public static readonly CxvPropertyDeclaration cboCapLength_label_State_Property;
        public static readonly CxvPropertyDeclaration cboCapLength_var1_Property;
        public static readonly CxvPropertyDeclaration spnNumChannel_label_State_Property;
        public static readonly CxvPropertyDeclaration spnNumChannel_var1_Property;
        public static readonly CxvPropertyDeclaration spnNumCap_label_State_Property;
        public static readonly CxvPropertyDeclaration spnNumCap_var1_Property;
        public static readonly CxvPropertyDeclaration spnNumMod_label_State_Property;
        public static readonly CxvPropertyDeclaration spnNumMod_var1_Property;
        public static readonly CxvPropertyDeclaration cboFactor_var1_Property;
        public static readonly CxvPropertyDeclaration cboAvgVel_var1_Property;
        public static readonly CxvPropertyDeclaration cboPDrop_var1_Property;
        public static readonly CxvPropertyDeclaration cboPorosity_label_State_Property;
        public static readonly CxvPropertyDeclaration cboPorosity_var1_Property;
        public static readonly CxvPropertyDeclaration cboFilRate_label_State_Property;
        public static readonly CxvPropertyDeclaration cboFilRate_var1_Property;
        public static readonly CxvPropertyDeclaration cboFilterRes_label_state_Property;
        public static readonly CxvPropertyDeclaration cboFilterRes_var1_Property;
        public static readonly CxvPropertyDeclaration cboSpecOpt_var1_Property;
        public static readonly CxvPropertyDeclaration cboSpecOpt_var2_Property;
        /// <summary>
        /// Selector declarations for the two specification lists. Each one chooses its item list by
        /// the value held in the other parameter property, so the two always offer complementary
        /// choices.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection1_Property;
        public static readonly CxvPropertyDeclaration cboSpecphsep_AdvCollection2_Property;
        public static readonly CxvPropertyDeclaration cboSolidsplit_var1_Property;
        public static readonly CxvPropertyDeclaration cboFluidsplit_var1_Property;
        public static readonly CxvPropertyDeclaration cboFluidload_var1_Property;
        public static readonly CxvPropertyDeclaration cboSolidLoad_var1_Property;
        public static readonly CxvPropertyDeclaration cboClasschar_MultiMap_Property;
        public static readonly CxvPropertyDeclaration cboSharpness_var1_Property;
        public static readonly CxvPropertyDeclaration cboFinesoffset_var1_Property;
        /// <summary>
        /// Group-box declarations carry only a visibility test, so a whole block of controls can be
        /// shown or hidden by a single condition node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMGroupBox_3_state_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_1_state_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_OutletFlash_state_Property;
        public static readonly CxvPropertyDeclaration ogrOperation_MultiMap_Property;
        public static readonly CxvPropertyDeclaration lbtu_Delt_Display_Property;
        public static readonly CxvPropertyDeclaration lbtu_Temp_Display_Property;
        public static readonly CxvPropertyDeclaration lbtu_Pres_Display_Property;
        public static readonly CxvPropertyDeclaration lbtu_Duty_Display_Property;
        public static readonly CxvPropertyDeclaration MMLBUText_FlashTinit_var1_Property;
        /// <summary>
        /// Phase-validity option list that writes into two data variables at once (NPHASE and
        /// PHASE), unlike the single-variable lists above it.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPh_MultiMap_Property;

        /// <summary>
        /// Every getter in this class is read-only and only returns GetValue for its declaration.
        /// Values are changed through the framework paths (ResolveUpdateViewPropertyPath,
        /// ExpandDataPathAndSet) rather than through setters here.
        /// </summary>
        public object cboMode_MultiMap
        {
            get
            {
                return GetValue(cboMode_MultiMap_Property);
            }
        }

        public object cboModel_MultiMap
        {
            get
            {
                return GetValue(cboModel_MultiMap_Property);
            }
        }

        public object cboType_MultiMap
        {
            get
            {
                return GetValue(cboType_MultiMap_Property);
            }
        }

        public object cboWidth_label_State
        {
            get
            {
                return GetValue(cboWidth_label_State_Property);
            }
        }

        public object cboWidth_var1
        {
            get
            {
                return GetValue(cboWidth_var1_Property);
            }
        }

        public object cboCapDiam_label_State
        {
            get
            {
                return GetValue(cboCapDiam_label_State_Property);
            }
        }

        public object cboCapDiam_var1
        {
            get
            {
                return GetValue(cboCapDiam_var1_Property);
            }
        }

        public object cboHeight_label_State
        {
            get
            {
                return GetValue(cboHeight_label_State_Property);
            }
        }

        public object cboHeight_var1
        {
            get
            {
                return GetValue(cboHeight_var1_Property);
            }
        }

        public object cboLength_label_State
        {
            get
            {
                return GetValue(cboLength_label_State_Property);
            }
        }

        /// <summary>
        /// The spelling "cboLengtht_var1" is used both as the property name and as the Register
        /// name string. Changing one without the other would split the getter from its declaration.
        /// </summary>
        public object cboLengtht_var1
        {
            get
            {
                return GetValue(cboLengtht_var1_Property);
            }
        }

        public object cboCapLength_label_State
        {
            get
            {
                return GetValue(cboCapLength_label_State_Property);
            }
        }

        public object cboCapLength_var1
        {
            get
            {
                return GetValue(cboCapLength_var1_Property);
            }
        }

        public object spnNumChannel_label_State
        {
            get
            {
                return GetValue(spnNumChannel_label_State_Property);
            }
        }

        public object spnNumChannel_var1
        {
            get
            {
                return GetValue(spnNumChannel_var1_Property);
            }
        }

        public object spnNumCap_label_State
        {
            get
            {
                return GetValue(spnNumCap_label_State_Property);
            }
        }

        public object spnNumCap_var1
        {
            get
            {
                return GetValue(spnNumCap_var1_Property);
            }
        }

        public object spnNumMod_label_State
        {
            get
            {
                return GetValue(spnNumMod_label_State_Property);
            }
        }

        public object spnNumMod_var1
        {
            get
            {
                return GetValue(spnNumMod_var1_Property);
            }
        }

        public object cboFactor_var1
        {
            get
            {
                return GetValue(cboFactor_var1_Property);
            }
        }

        public object cboAvgVel_var1
        {
            get
            {
                return GetValue(cboAvgVel_var1_Property);
            }
        }

        public object cboPDrop_var1
        {
            get
            {
                return GetValue(cboPDrop_var1_Property);
            }
        }

        public object cboPorosity_label_State
        {
            get
            {
                return GetValue(cboPorosity_label_State_Property);
            }
        }

        public object cboPorosity_var1
        {
            get
            {
                return GetValue(cboPorosity_var1_Property);
            }
        }

        public object cboFilRate_label_State
        {
            get
            {
                return GetValue(cboFilRate_label_State_Property);
            }
        }

        public object cboFilRate_var1
        {
            get
            {
                return GetValue(cboFilRate_var1_Property);
            }
        }

        public object cboFilterRes_label_state
        {
            get
            {
                return GetValue(cboFilterRes_label_state_Property);
            }
        }

        public object cboFilterRes_var1
        {
            get
            {
                return GetValue(cboFilterRes_var1_Property);
            }
        }

        public object cboSpecOpt_var1
        {
            get
            {
                return GetValue(cboSpecOpt_var1_Property);
            }
        }

        public object cboSpecOpt_var2
        {
            get
            {
                return GetValue(cboSpecOpt_var2_Property);
            }
        }

        /// <summary>
        /// Read in OnSubPropertyDataChanged and cast to CxvAdvCollectionPropertyData to get the
        /// item currently selected in the first specification list.
        /// </summary>
        public object cboSpecphsep_AdvCollection1
        {
            get
            {
                return GetValue(cboSpecphsep_AdvCollection1_Property);
            }
        }

        /// <summary>
        /// Counterpart of the first list. Its SelectedItem is compared against the same resource
        /// strings to work out which pair was picked.
        /// </summary>
        public object cboSpecphsep_AdvCollection2
        {
            get
            {
                return GetValue(cboSpecphsep_AdvCollection2_Property);
            }
        }

        public object cboSolidsplit_var1
        {
            get
            {
                return GetValue(cboSolidsplit_var1_Property);
            }
        }

        public object cboFluidsplit_var1
        {
            get
            {
                return GetValue(cboFluidsplit_var1_Property);
            }
        }

        public object cboFluidload_var1
        {
            get
            {
                return GetValue(cboFluidload_var1_Property);
            }
        }

        public object cboSolidLoad_var1
        {
            get
            {
                return GetValue(cboSolidLoad_var1_Property);
            }
        }

        public object cboClasschar_MultiMap
        {
            get
            {
                return GetValue(cboClasschar_MultiMap_Property);
            }
        }

        public object cboSharpness_var1
        {
            get
            {
                return GetValue(cboSharpness_var1_Property);
            }
        }

        public object cboFinesoffset_var1
        {
            get
            {
                return GetValue(cboFinesoffset_var1_Property);
            }
        }

        public object MMGroupBox_3_state
        {
            get
            {
                return GetValue(MMGroupBox_3_state_Property);
            }
        }

        public object MMGroupBox_2_state
        {
            get
            {
                return GetValue(MMGroupBox_2_state_Property);
            }
        }

        public object MMGroupBox_1_state
        {
            get
            {
                return GetValue(MMGroupBox_1_state_Property);
            }
        }

        public object MMGroupBox_OutletFlash_state
        {
            get
            {
                return GetValue(MMGroupBox_OutletFlash_state_Property);
            }
        }

        public object ogrOperation_MultiMap
        {
            get
            {
                return GetValue(ogrOperation_MultiMap_Property);
            }
        }

        public object lbtu_Delt_Display
        {
            get
            {
                return GetValue(lbtu_Delt_Display_Property);
            }
        }

        public object lbtu_Temp_Display
        {
            get
            {
                return GetValue(lbtu_Temp_Display_Property);
            }
        }

        public object lbtu_Pres_Display
        {
            get
            {
                return GetValue(lbtu_Pres_Display_Property);
            }
        }

        public object lbtu_Duty_Display
        {
            get
            {
                return GetValue(lbtu_Duty_Display_Property);
            }
        }

        public object MMLBUText_FlashTinit_var1
        {
            get
            {
                return GetValue(MMLBUText_FlashTinit_var1_Property);
            }
        }

        public object cboValidPh_MultiMap
        {
            get
            {
                return GetValue(cboValidPh_MultiMap_Property);
            }
        }

        /// <summary>
        /// Registers every property declaration exactly once per type. Each Register call takes the
        /// same name string the matching getter relies on, the owning type, and a descriptor that
        /// sets the data path, the option mapping, or the visibility or enabled test.
        /// </summary>
        static MMCfFilter_Input_Specif_ViewModel()
        {
            // Two-option list writing SIMULATION or DESIGN to Input.MODE through the variable
            // cboMode_var1. The whole list is enabled by the same CCFFILT node that also controls
            // the visibility of group boxes 1 and 2.
            cboMode_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboMode_MultiMap",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "cboMode_var1", DataPath = "@main.Input.MODE" }
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCFFILT" },
                    Options =
                    {
                        new CxvMultiMapOption { Display = "Simulation", DisplayResourceKey = "MMfabfl_Input_Specif_ViewMode__cboMode_MultiMapOption_1", Value = "cboMode_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboMode_var1", Value = "SIMULATION" } } },
                        new CxvMultiMapOption { Display = "Design", DisplayResourceKey = "MMfabfl_Input_Specif_ViewMode__cboMode_MultiMapOption_2", Value = "cboMode_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboMode_var1", Value = "DESIGN" } } },
                    },
                });
            // Model list writing SHORT-CUT or ALTMANN to Input.MODEL. Its option Values are
            // numbered 2 and 3 because no option 1 is declared here; the Value strings only
            // identify options and need not be contiguous.
            cboModel_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboModel_MultiMap",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "cboModel_var1", DataPath = "@main.Input.MODEL" }
                    },
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCFFILT" },
                    Options =
                    {
                        new CxvMultiMapOption { Display = "Shortcut", DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_2", Value = "cboModel_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboModel_var1", Value = "SHORT-CUT" } } },
                        new CxvMultiMapOption { Display = "Altmann", DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_3", Value = "cboModel_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboModel_var1", Value = "ALTMANN" } } },
                    },
                });
            // Type list with three options. It is the only list here with no enabled condition, so
            // it stays usable whatever the CC nodes hold. Its chosen value is written to
            // Input.TYPE.
            cboType_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboType_MultiMap",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "cboType_var1", DataPath = "@main.Input.TYPE" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption { Display = "Solids separator", DisplayResourceKey="MMCfFilter_Input_Specif_ViewModel__cboModel_MultiMapOption_1", Value = "cboType_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboType_var1", Value = "SOLIDS-SEP" } } },
                        new CxvMultiMapOption { Display = "Plate", DisplayResourceKey = "MMfabfl_Input_Specif_ViewType_cboType_MultiMapOption_1", Value = "cboType_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboType_var1", Value = "PLATE" } } },
                        new CxvMultiMapOption { Display = "Capillary", DisplayResourceKey = "MMfabfl_Input_Specif_ViewType_cboType_MultiMapOption_2", Value = "cboType_MultiMapOption_3", Values = { new CxvMultiMapValue { Variable = "cboType_var1", Value = "CAPILLARY" } } },
                    },
                });
            // A label state has no DataPath, only the visibility test. It repeats the test used by
            // its input field below, so the label and field appear and disappear together.
            cboWidth_label_State_Property = CxvPropertyDeclaration.Register(
                "cboWidth_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            // Width field bound to Input.WIDTH. It is shown under the same TYPEP test as height,
            // length and channel count, so those four fields form one visible group.
            cboWidth_var1_Property = CxvPropertyDeclaration.Register(
                "cboWidth_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.WIDTH",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            // The capillary-diameter label and field use the TYPEC test, as do capillary length
            // and count. At any moment the visible fields therefore follow whichever of the TYPEP
            // and TYPEC nodes tests true.
            cboCapDiam_label_State_Property = CxvPropertyDeclaration.Register(
                "cboCapDiam_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEC" }
                });
            cboCapDiam_var1_Property = CxvPropertyDeclaration.Register(
                "cboCapDiam_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CAP_DIAMETER",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEC" }
                });
            // Height label and field share the TYPEP test with width. If one of the pair is
            // changed, the other must follow, or a label will be left hanging without its field.
            cboHeight_label_State_Property = CxvPropertyDeclaration.Register(
                "cboHeight_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            cboHeight_var1_Property = CxvPropertyDeclaration.Register(
                "cboHeight_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.HEIGHT",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            // Length label under TYPEP. Its field below is registered under the spelling
            // cboLengtht_var1 but binds Input.LENGTH.
            cboLength_label_State_Property = CxvPropertyDeclaration.Register(
                "cboLength_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            cboLengtht_var1_Property = CxvPropertyDeclaration.Register(
                "cboLengtht_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.LENGTH",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            // Capillary-length label and field, both shown under TYPEC.
            cboCapLength_label_State_Property = CxvPropertyDeclaration.Register(
                "cboCapLength_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEC" }
                });
            cboCapLength_var1_Property = CxvPropertyDeclaration.Register(
                "cboCapLength_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CAP_LENGTH",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEC" }
                });
            // Channel-count label and field shown under TYPEP. The spn prefix marks a separate
            // control kind from the cbo fields, but the descriptor type is the same.
            spnNumChannel_label_State_Property = CxvPropertyDeclaration.Register(
                "spnNumChannel_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            spnNumChannel_var1_Property = CxvPropertyDeclaration.Register(
                "spnNumChannel_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.NUM_CHANNEL",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEP" }
                });
            // Capillary-count label and field bound to Input.CAP_NUM, both shown under TYPEC.
            spnNumCap_label_State_Property = CxvPropertyDeclaration.Register(
                "spnNumCap_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEC" }
                });
            spnNumCap_var1_Property = CxvPropertyDeclaration.Register(
                "spnNumCap_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CAP_NUM",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TYPEC" }
                });
            // Module count uses IsEnabledCondition rather than IsVisibleCondition: under the MODES
            // test it stays on screen but is disabled, instead of being hidden.
            spnNumMod_label_State_Property = CxvPropertyDeclaration.Register(
                "spnNumMod_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODES" }
                });
            spnNumMod_var1_Property = CxvPropertyDeclaration.Register(
                "spnNumMod_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.MODULE_NUM",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODES" }
                });
            // Concentration factor is enabled by the MODED node, while module count depends on
            // MODES. The two are gated by different nodes, so each can be enabled or disabled on
            // its own.
            cboFactor_var1_Property = CxvPropertyDeclaration.Register(
                "cboFactor_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.CONC_FACTOR",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODED" }
                });
            // Average velocity and pressure drop carry no condition, so they are always visible
            // and enabled, whatever the type, mode or model.
            cboAvgVel_var1_Property = CxvPropertyDeclaration.Register(
                "cboAvgVel_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.AVG_VELOCITY"
                });
            cboPDrop_var1_Property = CxvPropertyDeclaration.Register(
                "cboPDrop_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PDROP"
                });
            // The porosity label and field and the filter-resistance label and field all use the
            // MODELA test. Filtration rate uses MODELS, so different nodes decide which
            // model-specific inputs are visible.
            cboPorosity_label_State_Property = CxvPropertyDeclaration.Register(
                "cboPorosity_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODELA" }
                });
            cboPorosity_var1_Property = CxvPropertyDeclaration.Register(
                "cboPorosity_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.POROSITY",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODELA" }
                });
            // Filtration-rate label and field bound to Input.FILTR_RATE, shown under MODELS.
            cboFilRate_label_State_Property = CxvPropertyDeclaration.Register(
                "cboFilRate_label_State",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODELS" }
                });
            cboFilRate_var1_Property = CxvPropertyDeclaration.Register(
                "cboFilRate_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FILTR_RATE",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODELS" }
                });
            // The property name here ends in lowercase "_label_state", unlike the other labels.
            // The getter, the field and this Register string all use that exact spelling.
            cboFilterRes_label_state_Property = CxvPropertyDeclaration.Register(
                "cboFilterRes_label_state",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODELA" }
                });
            cboFilterRes_var1_Property = CxvPropertyDeclaration.Register(
                "cboFilterRes_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FILTER_RES",
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.MODELA" }
                });
            // Parameter-backed property rather than a data-path one: it holds the selected item of
            // the first specification list under the parameter name SpecOpt1. The selectors
            // address it as "cboSpecOpt_var1.Value".
            cboSpecOpt_var1_Property = CxvPropertyDeclaration.Register(
                "cboSpecOpt_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "SpecOpt1"
                });
            // Parameter SpecOpt2 holds the second list's selection. UpdateComboboxes reads it
            // through ResolveParameter("SpecOpt2") to decide which member of the stored pair stays
            // in the second box.
            cboSpecOpt_var2_Property = CxvPropertyDeclaration.Register(
                "cboSpecOpt_var2",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "SpecOpt2"
                });
            // Selector for the first list. Its four choices are keyed on the value of
            // cboSpecOpt_var2, and each one supplies a collection that leaves out that value and
            // any specification that cannot pair with it. All four collections bind their
            // selection to cboSpecOpt_var1.Value.
            cboSpecphsep_AdvCollection1_Property = CxvPropertyDeclaration.Register(
                "cboSpecphsep_AdvCollection1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvPropertySelector()
                {
                    Choices =
                    {
                        new CxvPropertyChoice
                        {
                            // Each choice has a single condition, so the Or operator has nothing
                            // to combine here. Adding a second condition to a choice would make
                            // either match select it.
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // Example: with the second box on "Fraction of solids to solid
                                    // outlet", this list offers solid load, liquid load and liquid
                                    // fraction. Those three pairs map to SPLP, SPLL and SPSL in
                                    // OnSubPropertyDataChanged.
                                    PropertyPath = "cboSpecOpt_var2.Value",
                                    Value = "Fraction of solids to solid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection=true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Solid load of liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt="Solid load of liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_LP_Prompt"},
                                    new CxvAdvCollectionItem() { Display = "Liquid load of solid outlet" , DisplayResourceKey ="MMhycyc_Input_Specif_ViewModel_LL_Var" , Prompt="Liquid load of solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_LL_Prompt"},
                                    new CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var", Prompt ="Fraction of liquid to liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SL_Prompt"},
                                },
                                SelectedItemBinding="cboSpecOpt_var1.Value"
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // When the second box holds "Solid load of liquid outlet",
                                    // only solids fraction and liquid fraction are offered. Liquid
                                    // load is left out because no code in the mapping pairs LP
                                    // with LL.
                                    PropertyPath = "cboSpecOpt_var2.Value",
                                    Value = "Solid load of liquid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items =
                                {

                                    new CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet",  DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt ="Fraction of solids to solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SP_Prompt"},
                                    new CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey =  "MMhycyc_Input_Specif_ViewModel_SL_Var" , Prompt="Fraction of liquid to liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SL_Prompt"},
                                },
                                SelectedItemBinding="cboSpecOpt_var1.Value"
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // Liquid load in the second box offers the same two partners,
                                    // matching the SPLL and LLSL codes. As with solid load, no
                                    // LP–LL pair is offered.
                                    PropertyPath = "cboSpecOpt_var2.Value",
                                    Value = "Liquid load of solid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet",  DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt ="Fraction of solids to solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SP_Prompt"},
                                    new CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet", DisplayResourceKey =  "MMhycyc_Input_Specif_ViewModel_SL_Var" , Prompt="Fraction of liquid to liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SL_Prompt"},
                                },
                                SelectedItemBinding="cboSpecOpt_var1.Value"
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // Liquid fraction pairs with all three others (SPSL, LPSL,
                                    // LLSL), so this collection lists three items.
                                    PropertyPath = "cboSpecOpt_var2.Value",
                                    Value = "Fraction of liquid to liquid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection=true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet",  DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt ="Fraction of solids to solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SP_Prompt"},
                                    new CxvAdvCollectionItem() { Display ="Solid load of liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt = "Solid load of liquid outlet." , PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt"},
                                    new CxvAdvCollectionItem() { Display ="Liquid load of solid outlet",  DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var", Prompt="Liquid load of solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_LL_Prompt"}
                                },
                                SelectedItemBinding="cboSpecOpt_var1.Value"
                            }
                        }
                    }
                });
            // Mirror of the first selector: keyed on cboSpecOpt_var1.Value and bound to
            // cboSpecOpt_var2.Value. For any value in one box, the other box lists exactly the
            // partners that the mapping accepts.
            cboSpecphsep_AdvCollection2_Property = CxvPropertyDeclaration.Register(
                "cboSpecphsep_AdvCollection2",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvPropertySelector()
                {
                    Choices =
                    {
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // First box on solids fraction: the second box offers the
                                    // three partners that make SPLP, SPLL or SPSL.
                                    PropertyPath = "cboSpecOpt_var1.Value",
                                    Value = "Fraction of solids to solid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Solid load of liquid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var", Prompt = "Solid load of liquid outlet." , PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Prompt" },
                                    new CxvAdvCollectionItem() { Display = "Liquid load of solid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var" , Prompt="Liquid load of solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_LL_Prompt" },
                                    new CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var" , Prompt="Fraction of liquid to liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SL_Var" }
                                },
                                SelectedItemBinding="cboSpecOpt_var2.Value"
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // First box on solid load: only solids fraction (SPLP) and
                                    // liquid fraction (LPSL) are offered.
                                    PropertyPath = "cboSpecOpt_var1.Value",
                                    Value = "Solid load of liquid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet." , PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt" },
                                    new CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var" , Prompt="Fraction of liquid to liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SL_Prompt" }
                                },
                                SelectedItemBinding="cboSpecOpt_var2.Value"
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // First box on liquid load: only solids fraction (SPLL) and
                                    // liquid fraction (LLSL) are offered.
                                    PropertyPath = "cboSpecOpt_var1.Value",
                                    Value = "Liquid load of solid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet." , PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt" },
                                    new CxvAdvCollectionItem() { Display = "Fraction of liquid to liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SL_Var" , Prompt="Fraction of liquid to liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_SL_Prompt" }
                                },
                                SelectedItemBinding="cboSpecOpt_var2.Value"
                            }
                        },
                        new CxvPropertyChoice
                        {
                            Conditions =
                            {
                                new CxvLogicalTest()
                                {
                                    // First box on liquid fraction: solids fraction, solid load or
                                    // liquid load can follow, giving SPSL, LPSL or LLSL.
                                    PropertyPath = "cboSpecOpt_var1.Value",
                                    Value = "Fraction of liquid to liquid outlet"
                                }
                            },
                            Operator = CxvLogicalOperator.Or,
                            Property =
                            new CxvAdvCollectionProperty()
                            {
                                UseItemsCollection = true,
                                Items =
                                {
                                    new CxvAdvCollectionItem() { Display = "Fraction of solids to solid outlet", DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Var", Prompt = "Fraction of solids to solid outlet." , PromptResourceKey = "MMhycyc_Input_Specif_ViewModel_SP_Prompt" },
                                    new CxvAdvCollectionItem() { Display = "Solid load of liquid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LP_Var" , Prompt="Solid load of liquid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_LP_Prompt" },
                                    new CxvAdvCollectionItem() { Display = "Liquid load of solid outlet" , DisplayResourceKey = "MMhycyc_Input_Specif_ViewModel_LL_Var" , Prompt="Liquid load of solid outlet.", PromptResourceKey="MMhycyc_Input_Specif_ViewModel_LL_Prompt" }
                                },
                                SelectedItemBinding="cboSpecOpt_var2.Value"
                            }
                        },
                    }
                });
            // Each of the four split and load fields has its own enabled node (SSOEN, FFOEN,
            // VSOEN, SVOEN), so any combination of them can be editable at once.
            cboSolidsplit_var1_Property = CxvPropertyDeclaration.Register(
                "cboSolidsplit_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.SOLID_SPLIT",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SSOEN" }
                });
            // Fluid split bound to Input.FLUID_SPLIT and enabled by FFOEN.
            cboFluidsplit_var1_Property = CxvPropertyDeclaration.Register(
                "cboFluidsplit_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FLUID_SPLIT",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.FFOEN" }
                });
            // Fluid load bound to Input.FLUID_LOAD and enabled by VSOEN. Solid load below uses
            // SVOEN. Both are bound by data path, independent of the text selected in the
            // specification lists.
            cboFluidload_var1_Property = CxvPropertyDeclaration.Register(
                "cboFluidload_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FLUID_LOAD",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VSOEN" }
                });
            cboSolidLoad_var1_Property = CxvPropertyDeclaration.Register(
                "cboSolidLoad_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.SOLID_LOAD",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SVOEN" }
                });
            // Two-option list writing SIZE or VELOCITY to Input.CLASS_CHAR. It has no condition,
            // so it is always available.
            cboClasschar_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboClasschar_MultiMap",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() {  Name = "cboClasschar_var1",  DataPath = "@main.Input.CLASS_CHAR" },
                    },
                    Options =
                    {
                        new CxvMultiMapOption { Display = "Particle size" , DisplayResourceKey="MMCfFilter_Input_Specif_ViewModel_cboClasschar_MultiMap_Option1" , Value = "cboClasschar_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboClasschar_var1" , Value = "SIZE" } } },
                        new CxvMultiMapOption { Display = "Particle settling velocity", DisplayResourceKey="MMCfFilter_Input_Specif_ViewModel_cboClasschar_MultiMap_Option2", Value = "cboClasschar_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboClasschar_var1", Value = "VELOCITY" } } },
                    },
                });
            // Sharpness and fines offset bind plain data paths with no condition, so they are
            // always visible and enabled.
            cboSharpness_var1_Property = CxvPropertyDeclaration.Register(
                "cboSharpness_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.SHARPNESS"
                });
            cboFinesoffset_var1_Property = CxvPropertyDeclaration.Register(
               "cboFinesoffset_var1",
               typeof(MMCfFilter_Input_Specif_ViewModel),
               new CxvVariableProperty()
               {
                   DataPath = "@main.Input.FINES_OFFSET"
               });
            // Group box 3 is shown by the SCUTEN node. Boxes 1 and 2 both use CCFFILT, the node
            // that also enables the mode and model lists.
            MMGroupBox_3_state_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_3_state",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SCUTEN" }
                });
            // Group box 2 shares the CCFFILT test with group box 1, so the two are always shown or
            // hidden together.
            MMGroupBox_2_state_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_2_state",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCFFILT" }
                });
            MMGroupBox_1_state_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_1_state",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CCFFILT" }
                });
            // Outlet-flash group box is shown by OUTFLADIS. It sits apart from the CCFFILT-driven
            // boxes, so flash inputs can appear without them.
            MMGroupBox_OutletFlash_state_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_OutletFlash_state",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OUTFLADIS" }
                });
            // Radio-style option group writing OPT-HEATDU, OPT-TEMP or OPT-DELT to
            // Input.OPT_OPERATE. The matching duty, temperature and temperature-change fields
            // below are each enabled by their own CC node, not by this property.
            ogrOperation_MultiMap_Property = CxvPropertyDeclaration.Register(
                "ogrOperation_MultiMap",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "ogrOperation_var1", DataPath = "@main.Input.OPT_OPERATE" }
                    },
                    Options =
                    {
                        new CxvMultiMapOption() { Display = "Duty:", DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel_Duty_Var", Value = "ogrOperation_MultiMapOption_1" ,  Values = { new CxvMultiMapValue{ Variable ="ogrOperation_var1", Value = "OPT-HEATDU" } }  },
                        new CxvMultiMapOption() { Display = "Temperature:" , DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel_Temper_Var", Value = "ogrOperation_MultiMapOption_2", Values = { new CxvMultiMapValue{ Variable ="ogrOperation_var1", Value = "OPT-TEMP" } } },
                        new CxvMultiMapOption() { Display = "Temperature change:" , DisplayResourceKey = "MMCfFilter_Input_Specif_ViewModel_Temper_Change_Var", Value = "ogrOperation_MultiMapOption_3", Values = { new CxvMultiMapValue{ Variable ="ogrOperation_var1", Value = "OPT-DELT" } } }
                    },
                });
            // Temperature change is enabled by DELTSET, temperature by TEMPSET and duty by
            // DUTYSET. Each input is gated by a separate node.
            lbtu_Delt_Display_Property = CxvPropertyDeclaration.Register(
                "lbtu_Delt_Display",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.DELT",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DELTSET" }
                });
            lbtu_Temp_Display_Property = CxvPropertyDeclaration.Register(
                "lbtu_Temp_Display",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.TEMP",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEMPSET" }
                });
            // Pressure has no enabled condition, so it stays editable whichever operation option
            // is chosen.
            lbtu_Pres_Display_Property = CxvPropertyDeclaration.Register(
                "lbtu_Pres_Display",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PRES"
                });
            lbtu_Duty_Display_Property = CxvPropertyDeclaration.Register(
                "lbtu_Duty_Display",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.DUTY",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.DUTYSET" }
                });
            // Initial temperature bound to Input.TINIT. It is enabled by TEMPSET1, a node separate
            // from the TEMPSET that governs the temperature field.
            MMLBUText_FlashTinit_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText_FlashTinit_var1",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.TINIT",
                    IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TEMPSET1" },
                }
            );
            // Multi-variable option list: an option can set NPHASE alone, or NPHASE and PHASE
            // together. Its display strings and resource keys come from the separator view model's
            // keys.
            cboValidPh_MultiMap_Property = CxvPropertyDeclaration.Register(
                "cboValidPh_MultiMap",
                typeof(MMCfFilter_Input_Specif_ViewModel),
                new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable() { Name = "cboValidPh_nphase", DataPath = "@main.Input.NPHASE" },
                        new CxvMultiMapVariable() { Name = "cboValidPh_phase", DataPath = "@main.Input.PHASE" },
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            // The options are listed in display order (vapor-liquid, three-phase,
                            // liquid-only), while their Value identifiers run 2, 3, 1. Only the
                            // liquid-only option also writes PHASE = "L"; the other two leave
                            // PHASE as it is.
                            Display = "Vapor-Liquid",
                            DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
                            Value = "cboValidPh_MultiMapOption_2",
                            Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
                            PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_in",
                            Values =
                        {
                            new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "2" },
                        },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Vapor-Liquid-Liquid",
                            DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
                            Value = "cboValidPh_MultiMapOption_3",
                            Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
                            PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are_co",
                            Values =
                        {
                            new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "3" },
                        },
                        },
                        new CxvMultiMapOption
                        {
                            Display = "Liquid-Only",
                            DisplayResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Display_Liquid_Only" ,
                            Value = "cboValidPh_MultiMapOption_1",
                            Prompt = "Only a single liquid phase exists.",
                            PromptResourceKey = "MMSep_Input_Outlet_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
                            Values =
                        {
                            new CxvMultiMapValue { Variable = "cboValidPh_nphase", Value = "1" },
                            new CxvMultiMapValue { Variable = "cboValidPh_phase", Value = "L" }
                        },
                        },
                    }
                }
            );
        }

        #region Dependent variables evaluation optimization

        /// <summary>
        /// Watch filled by the PHASEP_OPT read in UpdateComboboxes. While it holds a dependency,
        /// the cached handler is attached to it and reruns UpdateComboboxes. It is null when
        /// nothing was recorded.
        /// </summary>
        private CxvPropertyWatch varOptDependencies; // Optimized dependensies
        /// <summary>
        /// Backing store for the lazily built handler. Keeping one delegate instance lets the same
        /// object be removed with -= that was earlier added with +=.
        /// </summary>
        private EventHandler _varOptDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Cleared while UpdateComboboxes writes the two selections, so OnSubPropertyDataChanged
        /// skips "Value" changes on cboSpecOpt_var2 during that time. Changes on cboSpecOpt_var1
        /// are not gated by this flag.
        /// </summary>
        bool _needUpdateVar = true;
        /// <summary>
        /// Cleared while OnSubPropertyDataChanged writes PHASEP_OPT, so the watch handler does not
        /// call UpdateComboboxes from within that write.
        /// </summary>
        bool _needUpdateCombos = true;

        /// <summary>
        /// Returns the same lambda on every access once built, so the unsubscribe at the top of
        /// UpdateComboboxes matches the earlier subscribe.
        /// </summary>
        private EventHandler varOptDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varOptDependencies_PropertyDependencyChangedHandler == null)
                {
                    // The sender and arguments are ignored. Any reported change in a watched
                    // dependency triggers a full re-read of PHASEP_OPT, unless a write to it from
                    // this class is under way.
                    _varOptDependencies_PropertyDependencyChangedHandler = (e, p) =>
                    {
                        if (_needUpdateCombos)
                            UpdateComboboxes();
                    };
                }
                return _varOptDependencies_PropertyDependencyChangedHandler;
            }
        }

        /// <summary>
        /// Reads the stored PHASEP_OPT code and writes its two specifications into the two
        /// selection parameters. It then re-arms the watch so that later external changes to the
        /// code repeat this step. OnUpdateData calls it on the first update, and the watch handler
        /// calls it afterwards.
        /// </summary>
        private void UpdateComboboxes()
        {
            // Detach first so that clearing and refilling the watch cannot fire this handler in
            // the middle of a rebuild, and so the handler is never attached twice.
            if (varOptDependencies != null)
                varOptDependencies.PropertyDependencyChanged -= varOptDependencies_PropertyDependencyChangedHandler;
            // Reuse the existing watch by clearing it, or create one if the previous run left it
            // null because it was empty.
            if (varOptDependencies != null)
                varOptDependencies.Clear();
            else
                varOptDependencies = new CxvPropertyWatch();

            // The watch is passed into this read so that the PHASEP_OPT dependency can be recorded
            // in it. The IsEmpty check at the end decides from that whether to subscribe.
            var optValue = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value", null, varOptDependencies));

            // Set before the two writes below; the matching reset follows the switch.
            _needUpdateVar = false;
            // Current second-box value. If it already belongs to the stored pair it is kept in the
            // second box; otherwise the pair is placed the other way round.
            var spvar2 = CxsConverter.ValueToString(ResolveParameter("SpecOpt2"));
            // The switch has no default case. An empty, null or unknown code matches no case,
            // writes nothing, and leaves both boxes as they were.
            switch (optValue)
            {
                // SPLP example: if the second box already shows solid load, it keeps it and the
                // first box gets solids fraction. Otherwise, say it shows liquid fraction, the
                // second box becomes solids fraction and the first becomes solid load.
                case "SPLP":
                    if (spvar2 == "Solid load of liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of liquid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of liquid outlet");
                    }
                    break;
                // SPLL: liquid load is kept in the second box if it is already there; otherwise
                // solids fraction goes to the second box and liquid load to the first. In each
                // branch the second box is written before the first.
                case "SPLL":
                    if (spvar2 == "Liquid load of solid outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Liquid load of solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Liquid load of solid outlet");
                    }
                    break;
                // SPSL: keeps liquid fraction in the second box if it is there already, else puts
                // solids fraction there and liquid fraction in the first box.
                case "SPSL":
                    if (spvar2 == "Fraction of liquid to liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of liquid to liquid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of solids to solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of solids to solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of liquid to liquid outlet");
                    }
                    break;
                // LPSL: the second box keeps liquid fraction if it holds it, else gets solid load,
                // and the first box takes the other member of the pair.
                case "LPSL":
                    if (spvar2 == "Fraction of liquid to liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of liquid to liquid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Solid load of liquid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Solid load of liquid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of liquid to liquid outlet");
                    }
                    break;
                // LLSL: the same pattern, with liquid load and liquid fraction as the pair.
                case "LLSL":
                    if (spvar2 == "Fraction of liquid to liquid outlet")
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Fraction of liquid to liquid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Liquid load of solid outlet");
                    }
                    else
                    {
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var2.Value", "Liquid load of solid outlet");
                        ResolveUpdateViewPropertyPath("cboSpecOpt_var1.Value", "Fraction of liquid to liquid outlet");
                    }
                    break;
            }
            // Restored even when no case matched, so later user edits to the second box are
            // processed again.
            _needUpdateVar = true;

            // Subscribe only when the read recorded a dependency. An empty watch is dropped to
            // null, and the next run creates a fresh one.
            if (!varOptDependencies.IsEmpty)
                varOptDependencies.PropertyDependencyChanged += varOptDependencies_PropertyDependencyChangedHandler;
            else
                varOptDependencies = null;
        }
        #endregion

        /// <summary>
        /// Fills the two specification boxes on the first data update only. After that, changes to
        /// PHASEP_OPT reach UpdateComboboxes through the watch, not through this override.
        /// </summary>
        protected override void OnUpdateData()
        {
            // Runs before base.OnUpdateData, so the selection parameters already hold the stored
            // pair when the base update runs.
            if (IsInitialUpdate)
            {
                UpdateComboboxes();
            }
            base.OnUpdateData();
        }

        /// <summary>
        /// Maps the two current selections to a PHASEP_OPT code and stores it when it differs from
        /// the one on file. This is the reverse of UpdateComboboxes. Every change still reaches
        /// base.OnSubPropertyDataChanged.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {

            // Any sub-property change on the first parameter is handled. For the second, only
            // "Value" changes are handled, and only while UpdateComboboxes is not writing.
            if (pd.Name == "cboSpecOpt_var1" || (pd.Name == "cboSpecOpt_var2" && subPropertyName == "Value" && _needUpdateVar))
            {
                // The casts use "as", so a property value of another type gives null, bothSet
                // stays false and no code is chosen.
                var var1 = cboSpecphsep_AdvCollection1 as CxvAdvCollectionPropertyData;
                var var2 = cboSpecphsep_AdvCollection2 as CxvAdvCollectionPropertyData;
                string optValue = null;
                // While a box is not yet set, the other box's selector matches no choice and yields
                // no list, so there is no pair to map.
                bool bothSet = var1?.SelectedItem != null && var2?.SelectedItem != null;
                // Pairs are matched whichever box holds which member. For example, the first box
                // on solids fraction and the second on liquid load gives SPLL, and so does the
                // reverse order in the LL block below. Selections are compared against the
                // localized Resources strings, not the English display text.
                if (bothSet && var1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                {

                    if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                    {
                        optValue = "SPLP";
                    }
                    else if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                    {
                        optValue = "SPLL";
                    }
                    else if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                    {
                        optValue = "SPSL";
                    }
                }
                // Solid load in the first box pairs only with solids fraction (SPLP) or liquid
                // fraction (LPSL). With liquid load in the second box no branch matches and
                // optValue stays null.
                if (bothSet && var1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                {
                    if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                    {
                        optValue = "SPLP";
                    }
                    else if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                    {
                        optValue = "LPSL";
                    }
                }
                // Liquid load in the first box gives SPLL with solids fraction or LLSL with liquid
                // fraction.
                if (bothSet && var1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                {
                    if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                    {
                        optValue = "SPLL";
                    }
                    else if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                    {
                        optValue = "LLSL";
                    }
                }
                // Liquid fraction in the first box accepts all three partners. For example, a
                // second box on solid load gives LPSL.
                if (bothSet && var1.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SL_Var))
                {
                    if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_SP_Var))
                    {
                        optValue = "SPSL";
                    }
                    else if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LP_Var))
                    {
                        optValue = "LPSL";
                    }
                    else if (var2.SelectedItem.Equals(Resources.MMhycyc_Input_Specif_ViewModel_LL_Var))
                    {
                        optValue = "LLSL";
                    }
                }

                // This read passes no watch, so the check does not add a dependency.
                var _PhaseOpt = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PHASEP_OPT", "value"));
                // Writes only a code that is non-empty and differs from the stored one. An
                // unmatched or incomplete pair, or a repeat of the current code, leaves PHASEP_OPT
                // unchanged.
                if (!string.IsNullOrEmpty(optValue) && _PhaseOpt != optValue)
                {
                    // Set around the write so that, if the watch reports this change, its handler
                    // skips UpdateComboboxes instead of rewriting the boxes the user has just set.
                    _needUpdateCombos = false;
                    ExpandDataPathAndSet("@main.Input.PHASEP_OPT", "value", optValue);
                    _needUpdateCombos = true;
                }
           }
            // Called after the mapping whichever branch ran, so the base class sees every
            // sub-property change, including those ignored above.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
