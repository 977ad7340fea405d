/*
 * Declares the settings of a batch operation setup page as static property declarations. Each is
 * registered against MMBatchOp_Setup_Specif_ViewModel with a data path under @main.Input and, for
 * many, an enabling or visibility test under @main.CC Nodes. Each declaration is paired with a
 * read-only property whose getter hands that declaration to GetValue, so the view reads every
 * setting through one lookup. Multi-map properties turn one selected option into one or more input
 * values, a selector picks between two data paths by testing another input, and boolean properties
 * map a check state to text pairs such as YES and NO. One command opens a separate form through
 * DisplayForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    #region Namespaces.

    using Microsoft.Practices.Composite.Presentation.Commands;
    using Microsoft.Practices.Unity;

    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;

    using System;
    using System.Windows.Input;  

    #endregion

    /// <summary>
    /// Apart from the lazily built command, the class keeps no instance state of its own. Every
    /// setting comes from a static readonly declaration, which is created once for the type and
    /// shared by all instances. Every pair below follows one pattern: the string passed to Register
    /// equals the wrapper property's name, and the getter passes only its own field. A new setting
    /// takes both halves, named to match as the existing pairs are.
    /// </summary>
    public class MMBatchOp_Setup_Specif_ViewModel : MMTabPageViewModel
    {
        #region HTransMode_MultiMap

        /// <summary>
        /// Type: CxvMultiMapProperty.
        /// Data path: RadioButton
        /// </summary>
        public static readonly CxvPropertyDeclaration HTransMode_MultiMap_Property = CxvPropertyDeclaration.Register("HTransMode_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        Variables = { new CxvMultiMapVariable() { Name = "HTransMode", DataPath = "@main.Input.HTRANMODE" } },
                                                                        Options = 
                                                                            { 
                                                                                new CxvMultiMapOption() { Display = "Shortcut", Value= "HTransMode_MultiMapOption_1", Values ={new CxvMultiMapValue() {Variable="HTransMode", Value="SHORTCUT" }} },
                                                                                new CxvMultiMapOption() { Display = "Rigorous", Value= "HTransMode_MultiMapOption_2", Values ={new CxvMultiMapValue() {Variable="HTransMode", Value="RIGOROUS" }} }
                                                                            }
                                                                    });

        public object HTransMode_MultiMap
        {
            // There is no setter, so callers can only work with the object GetValue returns for
            // this declaration and cannot replace it. Passing a different field here would make
            // this property return that other setting instead.
            get { return GetValue(HTransMode_MultiMap_Property); }
        }

        #endregion

        #region cboType_MultiMap

        /// <summary>
        /// Type: CxvMultiMapProperty.
        ///
        /// </summary>
        /// 
        /// Data path: Proxy spreadsheet.
        /// 
        /// Drop down list.


        public static readonly CxvPropertyDeclaration cboType_MultiMap_Property = CxvPropertyDeclaration.Register("cboType_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTCONFIG1" },
                                                                        Variables = { new CxvMultiMapVariable() { Name = "cboType_type", DataPath = "@main.Input.TYPE" } },
                                                                        Options = 
                                                                            {
                                                                                new CxvMultiMapOption() { Display = "Specified temperature", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_temperature", Value = "T-SPEC", Values ={new CxvMultiMapValue() {Variable="cboType_type", Value="T-SPEC" }} },
                                                                                new CxvMultiMapOption() { Display = "Specified heat duty", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_heat_duty", Value = "DUTY-SPEC", Values ={new CxvMultiMapValue() {Variable="cboType_type", Value="DUTY-SPEC" }} },
                                                                                new CxvMultiMapOption() { Display = "Specified coolant temperature", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Constant_coolant_temperature", Value = "TCOOL-SPEC", Values ={new CxvMultiMapValue() {Variable="cboType_type", Value="TCOOL-SPEC" }} },
                                                                                new CxvMultiMapOption() { Display = "Heat transfer user subroutine", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Heat_transfer_user_subroutine", Value = "USER-DUTY", Values ={new CxvMultiMapValue() {Variable="cboType_type", Value="USER-DUTY" }} }
                                                                            }
                                                                    });
        /// <summary>
        /// Value: "{Binding Path=cboType_MultiMap.SelectedItem.Value}"
        /// </summary>
        public object cboType_MultiMap
        {
            // Returns the drop-down mapping whose four options list T-SPEC, DUTY-SPEC, TCOOL-SPEC
            // or USER-DUTY for cboType_type, the variable tied to @main.Input.TYPE. Here each
            // option's Value string is the same text it lists, unlike HTransMode, where the two
            // differ. The list is enabled by the test on @main.CC Nodes.HTCONFIG1. The same path
            // also enables fraTemperature, fraDuty and fraCoolTemp below, so one condition gates
            // the type choice and all three frames.
            get { return GetValue(cboType_MultiMap_Property); }
        }
        #endregion


        #region fraTemperature_state

        /// <summary>
        /// Type: CxvGroupBoxProperty
        /// 
        /// Objects: 
        ///     fraTemperature
        ///
        /// Data path: Proxy spreadsheet
        ///
        /// frame
        ///
        /// See also:   lbtuTspec_temp
        /// </summary>

        public static readonly CxvPropertyDeclaration fraTemperature_state_Property = CxvPropertyDeclaration.Register("fraTemperature_state",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvGroupBoxProperty()
                                                                    {
                                                                        IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE1" },
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTCONFIG1" }
                                                                    });

        public object fraTemperature_state
        {
            // The visibility and enabling tests are declared as two independent conditions, so
            // their results are evaluated separately rather than combined into one test. Changing
            // either data path affects only that half of the frame's state.
            get { return GetValue(fraTemperature_state_Property); }
        }
        #endregion

        #region lbtuTspec_temp

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// See also: fraTemperature
        ///
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Temperature
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTspec_temp_Property = CxvPropertyDeclaration.Register("lbtuTspec_temp",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.TEMP"
                                                                    });

        /// <summary>
        /// "{Binding Path=lbtuTspec_temp.Value}"
        /// </summary>
        public object lbtuTspec_temp
        {
            // Reads through the declaration tied to @main.Input.TEMP. It declares no visibility or
            // enabling test of its own, unlike the frame state next to it, which carries both.
            get { return GetValue(lbtuTspec_temp_Property); }
        }
        #endregion


        #region fraDuty_state
        /// <summary>
        /// Type: CxvGroupBoxProperty
        /// 
        /// Objects: 
        ///     fraDuty
        ///
        /// Data path: Proxy spreadsheet
        ///
        /// frame
        ///
        /// See also:   lbtuDuty_duty
        /// </summary>

        public static readonly CxvPropertyDeclaration fraDuty_state_Property = CxvPropertyDeclaration.Register("fraDuty_state",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvGroupBoxProperty()
                                                                    {
                                                                        IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE4" },
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTCONFIG1" }
                                                                    });

        public object fraDuty_state
        {
            // Returns the group-box state object for the duty frame. The value shown inside it
            // comes from lbtuDuty_duty, which is read separately.
            get { return GetValue(fraDuty_state_Property); }
        }
        #endregion

        #region lbtuDuty_duty

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// See also: fraDuty
        ///
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Heat Duty
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDuty_duty_Property = CxvPropertyDeclaration.Register("lbtuDuty_duty",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.DUTY"
                                                                    });

        /// <summary>
        /// "{Binding Path=lbtuDuty_duty.Value}"
        /// </summary>
        public object lbtuDuty_duty
        {
            // Reads through the declaration tied to @main.Input.DUTY. It sets no conditions, so
            // any test that affects the heat duty entry sits on fraDuty_state instead.
            get { return GetValue(lbtuDuty_duty_Property); }
        }
        #endregion


        #region fraCoolTemp_state

        /// <summary>
        /// Type: CxvGroupBoxProperty
        /// 
        /// Objects: 
        ///     fraCoolTemp
        ///
        /// Data path: Proxy spreadsheet
        ///
        /// frame
        ///
        /// See also:   lbtuTCoolSpec_tcool
        /// </summary>

        public static readonly CxvPropertyDeclaration fraCoolTemp_state_Property = CxvPropertyDeclaration.Register("fraCoolTemp_state",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvGroupBoxProperty()
                                                                    {
                                                                        IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TYPE3" },
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HTCONFIG1" }
                                                                    });

        public object fraCoolTemp_state
        {
            // Returns the group-box state object for the coolant frame; the coolant temperature
            // value itself is exposed by lbtuTCoolSpec_tcool.
            get { return GetValue(fraCoolTemp_state_Property); }
        }
        #endregion

        #region lbtuTCoolSpec_tcool

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// See also: fraCoolTemp
        ///
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Temperature
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTCoolSpec_tcool_Property = CxvPropertyDeclaration.Register("lbtuTCoolSpec_tcool",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.COO_TEMP"
                                                                    });

        /// <summary>
        /// "{Binding Path=lbtuTCoolSpec_tcool.Value}"
        /// </summary>
        public object lbtuTCoolSpec_tcool
        {
            // Reads through the declaration tied to @main.Input.COO_TEMP. No condition is set
            // here, so visibility and enabling for this entry come only from whatever wraps it,
            // such as fraCoolTemp_state.
            get { return GetValue(lbtuTCoolSpec_tcool_Property); }
        }
        #endregion

        #region lbtuU_u

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Heat transfer coefficient
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuU_u_Property = CxvPropertyDeclaration.Register("lbtuU_u",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.COO_U"
                                                                    });

        /// <summary>
        /// "{Binding Path=lbtuU_u.Value}"
        /// </summary>
        public object lbtuU_u
        {
            // Reads through the declaration tied to @main.Input.COO_U. Unlike the three values
            // above, it has no "See also" frame and no test of its own, so nothing in this class
            // changes its state.
            get { return GetValue(lbtuU_u_Property); }
        }

        #endregion


        #region lbtuArea_area

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Area
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuArea_area_Property = CxvPropertyDeclaration.Register("lbtuArea_area",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.COO_AREA"
                                                                    });

        /// <summary>
        /// "{Binding Path=lbtuArea_area.Value}"
        /// </summary>
        public object lbtuArea_area
        {
            // Reads through the declaration tied to @main.Input.COO_AREA. Like lbtuU_u, it
            // declares neither a visibility nor an enabling test.
            get { return GetValue(lbtuArea_area_Property); }
        }

        #endregion

        #region option_MultiMap
        /// <summary>
        /// Type: CxvMultiMapProperty.
        ///
        /// Options :
        ///     Start batch empty
        ///     Batch charge
        ///     Batch feed time  
        /// </summary>
        /// 
        /// Data path: RadioButton

        public static readonly CxvPropertyDeclaration option_MultiMap_Property = CxvPropertyDeclaration.Register("option_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        Variables = {new CxvMultiMapVariable() { Name = "ogrInitialCharge", DataPath = "@main.Input.OPT_TIME" } },
                                                                        Options = 
                                                                        {
                                                                            new CxvMultiMapOption() { Display = "Start batch empty", DisplayResourceKey = "Option_MultiMapOption_0_DisplayKey", Value = "Option_MultiMapOption_0", Values ={new CxvMultiMapValue() {Variable="ogrInitialCharge", Value="EMPTY" } } },
                                                                            new CxvMultiMapOption() { Display = "Batch charge", DisplayResourceKey = "Option_MultiMapOption_1_DisplayKey",  Value = "Option_MultiMapOption_1", Values ={new CxvMultiMapValue() {Variable="ogrInitialCharge", Value="BAT-CHARGE" } } },
                                                                            new CxvMultiMapOption() { Display = "Batch feed time",  DisplayResourceKey = "Option_MultiMapOption_2_DisplayKey", Value = "Option_MultiMapOption_2", Values ={new CxvMultiMapValue() {Variable="ogrInitialCharge", Value="BAT-FEED" } } }
                                                                        }
                                                                    });

        public object option_MultiMap
        {
            // Returns the multi-map object for the initial-state choice; no enabling or visibility
            // test is attached, so this choice carries no conditions of its own.
            get { return GetValue(option_MultiMap_Property); }
        }

        #endregion

        #region cmbBasis_var

        /// <summary>
        /// Type: CxvVariableProperty.
        /// 
        /// See also:   lbtuCharge_var
        ///
        /// Data path: Proxy spreadsheet
        /// 
        /// Drop down list.
        /// </summary>


        public static readonly CxvPropertyDeclaration cmbBasis_var_Property = CxvPropertyDeclaration.Register("cmbBasis_var",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BACHAR" },
                                                                        DataPath = "@main.Input.OPT_BASIS",
                                                                        DisplayedCase = CxsDisplayedCase.Lower
                                                                    });

        public object cmbBasis_var
        {
            // Returns the variable property for the basis list. Any change to the data path here
            // must be matched in both choice conditions of lbtuCharge_var, which name
            // @main.Input.OPT_BASIS directly.
            get { return GetValue(cmbBasis_var_Property); }
        }

        #endregion


        #region lbtuCharge_var
        /// <summary>
        /// Type: CxvPropertySelector
        /// 
        /// See also: cmbBasis_var
        ///
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Mole, Mass
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCharge_var_Property = CxvPropertyDeclaration.Register("lbtuCharge_var",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvPropertySelector()
                                                                    {
                                                                        Choices = {
                                                                            new CxvPropertyChoice()
                                                                                {
                                                                                    // Each choice pairs a condition with the property to
                                                                                    // use when the condition holds. With OPT_BASIS equal
                                                                                    // to MOLE, the first choice applies and the entry
                                                                                    // works on @main.Input.CHARGE_MOLE, enabled by
                                                                                    // BATMOLE. With MASS, the second choice maps to
                                                                                    // CHARGE_MASS, enabled by BATMASS. Both conditions
                                                                                    // test the same path for different values, so at
                                                                                    // most one holds at a time; for any other value,
                                                                                    // neither condition holds.
                                                                                    Conditions = { new CxvLogicalTest() { DataPath = "@main.Input.OPT_BASIS", Value = "MOLE", Operator = CxvLogicalOperator.Equal } },
                                                                                    Property = new CxvVariableProperty() { DataPath = "@main.Input.CHARGE_MOLE", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BATMOLE" } }
                                                                                },
                                                                            new CxvPropertyChoice()
                                                                                {
                                                                                    Conditions = { new CxvLogicalTest() { DataPath = "@main.Input.OPT_BASIS", Value = "MASS", Operator = CxvLogicalOperator.Equal } },
                                                                                    Property = new CxvVariableProperty()  { DataPath = "@main.Input.CHARGE_MASS", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BATMASS" } }

                                                                                }
                                                                        }
                                                                    });

        /// <summary>
        /// Returns the selector rather than a single variable, so the charge entry reaches either
        /// the mole or the mass value through whichever choice matches. The enabling test comes
        /// from the chosen inner property; the selector itself declares none.
        /// </summary>
        public object lbtuCharge_var
        {
            // The same getter pattern serves the selector as the plain properties: GetValue
            // receives the declaration field. The switch between CHARGE_MOLE and CHARGE_MASS lives
            // in the declaration, not in this code.
            get { return GetValue(lbtuCharge_var_Property); }
        }

        #endregion

        #region lbtuFeedTime_var

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Time
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuFeedTime_var_Property = CxvPropertyDeclaration.Register("lbtuFeedTime_var",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.FEED_TIME",
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BATTIM" }
                                                                    });

        public object lbtuFeedTime_var
        {
            // Returns the feed time variable property. Whether the entry can be edited depends
            // only on the BATTIM test declared above.
            get { return GetValue(lbtuFeedTime_var_Property); }
        }

        #endregion


        #region llbtuDisTime_var
        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Time
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration llbtuDisTime_var_Property = CxvPropertyDeclaration.Register("llbtuDisTime_var",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.DISCHARGE_T"
                                                                    });

        public object llbtuDisTime_var
        {
            // Returns the discharge time variable property; with no test declared, nothing in this
            // class disables or hides it.
            get { return GetValue(llbtuDisTime_var_Property); }
        }

        #endregion

        #region lbtuDownTime_var
        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Time
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuDownTime_var_Property = CxvPropertyDeclaration.Register("lbtuDownTime_var",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.DOWN_TIME"
                                                                    });

        public object lbtuDownTime_var
        {
            // Returns the down time variable property through the shared GetValue lookup.
            get { return GetValue(lbtuDownTime_var_Property); }
        }

        #endregion


        #region cboPhase_MultiMap_Property
        /// <summary>
        /// Type: CxvMultiMapProperty.
        ///
        /// Options :
        ///     Vapor only
        ///     Liquid only
        ///     Select 2 phases   
        ///     Select 3 phases
        /// </summary>
        /// 
        /// Data path: DropDow list

        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboPhase_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        Variables = 
                                                                            {
                                                                                new CxvMultiMapVariable() { Name = "cboPhase_nphase", DataPath = "@main.Input.NPHASE" },
                                                                                new CxvMultiMapVariable() { Name = "cboPhase_phase", DataPath = "@main.Input.PHASE" },
                                                                                new CxvMultiMapVariable() { Name = "cboPhase_freewater", DataPath = "@main.Input.BLKOPFREWAT" }
                                                                            },

                                                                        Options = 
                                                                        {
                                                                            new CxvMultiMapOption() { Display = "Vapor-Only", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only_1", Prompt = "Only a vapor phase exists.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists__1", Value= "cboPhase_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="1" },
                                                                                                                                                                                                                                                            new CxvMultiMapValue() { Variable="cboPhase_phase", Value="V" },
                                                                                                                                                                                                                                                            new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="NO" }   }},
                                                                            new CxvMultiMapOption() { Display = "Liquid-Only", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only_1", Prompt = "Only a single liquid phase exists.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists__1", Value= "cboPhase_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="1" },
                                                                                                                                                                                                                                                            new CxvMultiMapValue() { Variable="cboPhase_phase", Value="L" },
                                                                                                                                                                                                                                                            new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="NO" }   }},
                                                                            new CxvMultiMapOption() { Display = "Vapor-Liquid",  DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_1", Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered_1", Value= "cboPhase_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="2" },
                                                                                                                                                                                                                                                            new CxvMultiMapValue() { Variable="cboPhase_phase" },
                                                                                                                                                                                                                                                            new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="NO" }   }},
                                                                            new CxvMultiMapOption() { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",  Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",  Value= "cboPhase_MultiMapOption_4", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="3" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_phase" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="NO" }
                                                                                                                                                                                                                                            }},
                                                                            new CxvMultiMapOption() { Display = "Liquid-FreeWater", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",  Prompt = "2 phases (organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_pure_water__are_cons", Value= "cboPhase_MultiMapOption_5", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="1" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_phase", Value="L" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="YES" }
                                                                                                                                                                                                                                            }},
                                                                            new CxvMultiMapOption() { Display = "Vapor-Liquid-FreeWater", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater", Prompt = "3 phases (vapor, organic and pure water) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a",  Value= "cboPhase_MultiMapOption_6", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="2" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_phase" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="YES" }
                                                                                                                                                                                                                                                                                                                                                                                                                                 }},
                                                                            new CxvMultiMapOption() { Display = "Liquid-DirtyWater",DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",  Prompt = "2 phases (organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__organic_and_dirty_water__are_con", Value= "cboPhase_MultiMapOption_7", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="1" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_phase", Value="L" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="DIRTY" }
                                                                                                                                                                                                                                            }},
                                                                           new CxvMultiMapOption() { Display = "Vapor-Liquid-DirtyWater", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater", Prompt = "3 phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__",  Value= "cboPhase_MultiMapOption_8", Values = { new CxvMultiMapValue() { Variable="cboPhase_nphase", Value="2" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_phase" },
                                                                                                                                                                                                                                                                                                                                                                                                                                   new CxvMultiMapValue() { Variable="cboPhase_freewater", Value="DIRTY" }
                                                                                                                                                                                                                                                                                                                                                                                                                                 }}
                                                                        }
                                                                    });

        /// <summary>
        /// Exposes the phase drop-down, whose eight options each list a value for all three
        /// variables, tied to NPHASE, PHASE and BLKOPFREWAT. Worked examples: Vapor-Only lists 1, V
        /// and NO; Liquid-FreeWater lists 1, L and YES; Vapor-Liquid-DirtyWater lists 2, no value
        /// for cboPhase_phase, and DIRTY. Vapor-Liquid and Vapor-Liquid-FreeWater differ only in
        /// the free water value (NO against YES). In options three, four, six and eight, the
        /// cboPhase_phase entry sets no Value. Values name their variable only by the Name string,
        /// so renaming a variable means editing every entry that refers to it.
        /// </summary>
        public object cboPhase_MultiMap
        {
            // Returns the phase multi-map object. The Prompt texts and their resource keys travel
            // with each option in the declaration; this getter does not read or change them.
            get { return GetValue(cboPhase_MultiMap_Property); }
        }
        #endregion

        #region cboAccumPhase_MultiMap
        /// <summary>
        /// Type: CxvMultiMapProperty.
        ///
        /// Options :
        ///     Vapor only
        ///     Liquid only
        ///     Select 2 phases   
        /// </summary>
        /// 
        /// Data path: DropDow list

        public static readonly CxvPropertyDeclaration cboAccumPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboAccumPhase_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VENTACC" },
                                                                        Variables = 
                                                                            {
                                                                                new CxvMultiMapVariable() { Name = "cboAccumPhase_nphase", DataPath = "@main.Input.NPHASE_ACCUM" },
                                                                                new CxvMultiMapVariable() { Name = "cboAccumPhase_phase", DataPath = "@main.Input.PHASE_ACCUM" }
                                                                            },

                                                                        Options = 
                                                                        {
                                                                            new CxvMultiMapOption() { Display = "Vapor-Only", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",Prompt = "Only a vapor phase exists.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_", Value= "cboAccumPhase_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable="cboAccumPhase_nphase", Value="1" },
                                                                                                                                                                                                                                                                                           new CxvMultiMapValue() { Variable="cboAccumPhase_phase", Value="V" }
                                                                                                                                                                                                                                                                                        } },
                                                                            new CxvMultiMapOption() { Display = "Liquid-Only", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only", Prompt = "Only a single liquid phase exists.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",  Value= "cboAccumPhase_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable="cboAccumPhase_nphase", Value="1" },
                                                                                                                                                                                                                                                                                             new CxvMultiMapValue() { Variable="cboAccumPhase_phase", Value="L" }
                                                                                                                                                                                                                                                                                          } },
                                                                            new CxvMultiMapOption() { Display = "Vapor-Liquid", DisplayResourceKey = "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",  Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.", PromptResourceKey= "MMBatchOp_Setup_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered", Value= "cboAccumPhase_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable="cboAccumPhase_nphase", Value="2" },
                                                                                                                                                                                                                                                                                           new CxvMultiMapValue() { Variable="cboAccumPhase_phase"}
                                                                                                                                                                                                                                                                                        } }
                                                                        }
                                                                    });

        public object cboAccumPhase_MultiMap
        {
            // Returns the accumulator phase multi-map object; its three options are a subset of
            // the phase choices above, with different variable names and data paths.
            get { return GetValue(cboAccumPhase_MultiMap_Property); }
        }

        #endregion

        #region cmd3Phase_var1

        /// <summary>
        /// Type: CxvCmdButtonProperty
        ///
        /// Data path: Proxy spreadsheet
        ///
        /// button
        /// </summary>

        public static readonly CxvPropertyDeclaration cmd3Phase_var1_Property = CxvPropertyDeclaration.Register("cmd3Phase_var1",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvCmdButtonProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.N3PHS" }
                                                                    });

        public object cmd3Phase_var1
        {
            // Returns the button state object. The button state and the command are separate
            // members, so enabling is decided here while the action is defined in
            // cmd3Phase_CommandExecute.
            get { return GetValue(cmd3Phase_var1_Property); }
        }

        /// <summary>
        /// Stays null until cmd3Phase_Command is first read. After that, it holds the one command
        /// instance this view model hands out.
        /// </summary>
        private ICommand _cmd3Phase_Command = null;
        /// <summary>
        /// Lazily builds the command on first access and returns the same instance on every later
        /// access. Bindings that read it more than once therefore all get one object.
        /// </summary>
        public ICommand cmd3Phase_Command
        {
            // Only creates the command here; the getter does not inspect the N3PHS test or any
            // other state.
            get
            {
                // The null check is what makes the creation happen once; without it, each read
                // would build a new command object.
                if (null == _cmd3Phase_Command)
                {
                    // Only an execute delegate is given to CxvDelegateCommand<object>; no
                    // can-execute delegate is passed in this call.
                    _cmd3Phase_Command = new CxvDelegateCommand<object>(this.cmd3Phase_CommandExecute);
                }

                // Returns the cached command, either the one just built or the one built on an
                // earlier read.
                return _cmd3Phase_Command;
            }
        }

        /// <summary>
        /// Ignores its parameter and opens a form described entirely by the fixed values below. No
        /// condition is checked before the form is shown.
        /// </summary>
        private void cmd3Phase_CommandExecute(object parameter)
        {
            // Builds the request for the form: its prog id, help id and help file, prompts on, a
            // localized short name taken from the resources class, and ResizeMode.CanResize so the
            // window can be resized. LegacyFlags is set to 0. Each call builds a new args object.
            DisplayFormEventArgs args = new DisplayFormEventArgs()
            {
                FormProgId = "MMRCSTR.MMRCSTR_DB_3Phase",
                LegacyFlags = 0,
                HelpId = 56,
                HelpFile = "RBatch.hlp",
                ShowPrompts = true,
                ShortName = Localization.Properties.Resources.MMRBatch_Setup_Specif_ViewModel__ShortName_2nd_Liquid_Phase,
                ResizeMode = System.Windows.ResizeMode.CanResize
            };

            // Hands the request to DisplayForm. Opening the form is the method's only effect, so
            // anything the form changes comes from the form itself.
            this.DisplayForm(args);
        }
        #endregion

        #region reaction
        /// <summary>
        /// Type: CxvBooleanProperty
        ///
        /// Data path: Proxy spreadsheet
        ///
        /// check box
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration reaction_Property = CxvPropertyDeclaration.Register("reaction",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvBooleanProperty()
                                                                    {
                                                                        DataPath = "@main.Input.REACSYS",
                                                                        TrueValue = "YES",
                                                                        FalseValue = "NO"
                                                                    });

        public object reaction
        {
            // Returns the boolean property for the reaction check box through the shared GetValue
            // lookup.
            get { return GetValue(reaction_Property); }
        }

        #endregion

        #region crystallization

        /// <summary>
        /// Type: CxvBooleanProperty
        ///
        /// Data path: Proxy spreadsheet 
        ///
        /// check box
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration crystallization_Property = CxvPropertyDeclaration.Register("crystallization",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvBooleanProperty()
                                                                    {
                                                                        DataPath = "@main.Input.CRYSTSYS",
                                                                        TrueValue = "YES",
                                                                        FalseValue = "NO",
                                                                        DefaultValue = false
                                                                    });

        public object crystallization
        {
            // Returns the boolean property for the crystallization check box.
            get { return GetValue(crystallization_Property); }
        }

        #endregion

        #region Filtration

        /// <summary>
        /// Type: CxvBooleanProperty
        ///
        /// Data path: Proxy spreadsheet
        ///
        /// check box
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration Filtration_Property = CxvPropertyDeclaration.Register("Filtration",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvBooleanProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.FILTCHK" },
                                                                        DataPath = "@main.Input.FILTER",
                                                                        TrueValue = "YES",
                                                                        FalseValue = "NO",
                                                                        DefaultValue = false
                                                                    });

        public object Filtration
        {
            // Returns the boolean property for the filtration check box; its enablement comes from
            // the FILTCHK test in the declaration.
            get { return GetValue(Filtration_Property); }
        }

        #endregion

        #region cboPresType_MultiMap

        // Pressure specification
        /// <summary>
        /// Type: CxvMultiMapProperty.
        /// 
        /// Options :
        ///     1
        ///     2       
        ///
        /// </summary>
        /// 
        /// Data path: 
        /// GUI Structure              Generated GUI                   Form                     Sheet      Column   Row
        /// cboPresType_MultiMap2      cboPresType_MultiMap2           MMBatchOp_Setup_Specif   Proxy1
        /// 
        /// 
        /// DropDow list

        public static readonly CxvPropertyDeclaration cboPresType_MultiMap_Property = CxvPropertyDeclaration.Register("cboPresType_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        Variables = 
                                                                            {
                                                                                new CxvMultiMapVariable() { Name = "_cboPresType_pres_type", DataPath = "@main.Input.PRES_TYPE" }
                                                                            },

                                                                        Options = 
                                                                        {
                                                                            new CxvMultiMapOption() { Display = TormedorResources.MMRBatch_Setup_Specif_SpecifyReactorPressure,Value= "cboPresType_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable="_cboPresType_pres_type", Value="CONSTANT" } } },
                                                                            new CxvMultiMapOption() { Display = TormedorResources.MMRBatch_Setup_Specif_CalculateReactorPressure, Value= "cboPresType_MultiMapOption_3", Values = { new CxvMultiMapValue() { Variable="_cboPresType_pres_type", Value="CALCULATE" } } },
                                                                        }
                                                                    });

        public object cboPresType_MultiMap
        {
            // Returns the pressure specification multi-map object, which has no enabling or
            // visibility test.
            get { return GetValue(cboPresType_MultiMap_Property); }
        }

        #endregion


        #region VolumeSpec_MultiMap

        /// <summary>
        /// Type: CxvMultiMapProperty.
        /// 
        /// Options :
        ///     1
        ///     2       
        ///
        /// </summary>
        /// 
        /// Data path: core spreadsheet
        /// 
        /// DropDow list

        public static readonly CxvPropertyDeclaration VolumeSpec_MultiMap_Property = CxvPropertyDeclaration.Register("VolumeSpec_MultiMap",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvMultiMapProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PTYP3" },
                                                                        Variables = 
                                                                            {
                                                                                new CxvMultiMapVariable() { Name = "VolumeSpec", DataPath = "@main.Input.VOLUME_SPEC" }
                                                                            },

                                                                        Options = 
                                                                        {
                                                                            new CxvMultiMapOption() { Display = TormedorResources.MMRBatch_Setup_Specif_SpecifyReactorPressure,Value= "VolumeSpec_MultiMapOption_1", Values = { new CxvMultiMapValue() { Variable="VolumeSpec", Value="SPECIFY" } } },
                                                                            new CxvMultiMapOption() { Display = TormedorResources.MMRBatch_Setup_Specif_CalculateReactorPressure, Value= "VolumeSpec_MultiMapOption_2", Values = { new CxvMultiMapValue() { Variable="VolumeSpec", Value="GEOMETRY" } } },
                                                                        }
                                                                    });

        public object VolumeSpec_MultiMap
        {
            // Returns the volume specification multi-map object; one PTYP3 test governs both this
            // choice and the calculated pressure frame.
            get { return GetValue(VolumeSpec_MultiMap_Property); }
        }

        #endregion

        #region lbtuPresSpec_pres
        /// <summary>
        /// Type: CxvVariableProperty.
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        ///Units of measure: Pressure
        ///
        /// </summary>
        /// 
        /// 
        public static readonly CxvPropertyDeclaration lbtuPresSpec_pres_Property = CxvPropertyDeclaration.Register("lbtuPresSpec_pres",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        IsVisibleCondition =  new CxvLogicalTest() { DataPath = "@main.CC Nodes.PTYP1" },
                                                                        DataPath = "@main.Input.PRES"
                                                                    });

        public object lbtuPresSpec_pres
        {
            // Returns the pressure variable property whose display depends on the PTYP1 test.
            get { return GetValue(lbtuPresSpec_pres_Property); }
        }


        #endregion

        #region fraCalcPres_state 

        /// <summary>
        /// Type: CxvGroupBoxProperty
        /// 
        /// Objects: 
        ///     fraCalcPres
        ///
        /// Data path: 
        /// GUI Structure          Generated GUI               Form                     Sheet      Column   Row
        /// fraCalcPres_state      fraCalcPres_state           MMBatchOp_Setup_Specif   Proxy1   

        /// frame
        ///
        /// </summary>


        public static readonly CxvPropertyDeclaration fraCalcPres_state_Property = CxvPropertyDeclaration.Register("fraCalcPres_state",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvGroupBoxProperty()
                                                                    {
                                                                        IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PTYP3" },
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VENTPRESS1" }
                                                                    });

        public object fraCalcPres_state
        {
            // Returns the group-box state object for the calculated pressure frame.
            get { return GetValue(fraCalcPres_state_Property); }
        }

        #endregion


        #region lbtuVol_vol
        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Core spreadsheet
        /// 
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration lbtuVol_vol_Property = CxvPropertyDeclaration.Register("lbtuVol_vol",
                                                            typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                            new CxvVariableProperty()
                                                            {
                                                                IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VOL_SPEC" },
                                                                DataPath = "@main.Input.VOLUME"
                                                            });

        public object lbtuVol_vol
        {
            // Returns the volume variable property; only the VOL_SPEC test decides whether it is
            // enabled.
            get { return GetValue(lbtuVol_vol_Property); }
        }

        #endregion


        #region lbtuVentPres_ventpres
        /// <summary>
        /// Type: CxvProperty
        /// 
        ///
        /// Data path:  Proxy spreadsheet
        /// 
        /// 
        /// </summary>
        /// 
        public static readonly CxvPropertyDeclaration lbtuVentPres_ventpres_Property = CxvPropertyDeclaration.Register("lbtuVentPres_ventpres",
                                                                        typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                        new CxvVariableProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VENTPRESS2" },
                                                                        DataPath = "@main.Input.P_OPEN"
                                                                    });

        public object lbtuVentPres_ventpres
        {
            // Returns the vent opening pressure variable property.
            get { return GetValue(lbtuVentPres_ventpres_Property); }
        }


        #endregion


        #region lbtuVentClosePres_closepres

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration lbtuVentClosePres_closepres_Property = CxvPropertyDeclaration.Register("lbtuVentClosePres_closepres",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.VENTPRESS2" },
                                                                        DataPath = "@main.Input.P_CLOSE"
                                                                    });

        public object lbtuVentClosePres_closepres
        {
            // Returns the vent closing pressure variable property.
            get { return GetValue(lbtuVentClosePres_closepres_Property); }
        }

        #endregion

        #region lbtuCatLoad_carwt

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration lbtuCatLoad_carwt_Property = CxvPropertyDeclaration.Register("lbtuCatLoad_carwt",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.CATWT"
                                                                    });

        public object lbtuCatLoad_carwt
        {
            // Returns the catalyst load variable property through the shared GetValue lookup.
            get { return GetValue(lbtuCatLoad_carwt_Property); }
        }

        #endregion

        #region usePadGas

        /// <summary>
        /// Type: CxvBooleanProperty
        ///
        /// Data path: Proxy spreadsheet
        /// check box
        ///
        ///</summary> 

        public static readonly CxvPropertyDeclaration usePadGas_Property = CxvPropertyDeclaration.Register("usePadGas",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvBooleanProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CLRP" },
                                                                        DataPath = "@main.Input.USE_PADGAS",
                                                                        TrueValue = "YES",
                                                                        FalseValue = "NO",
                                                                        DefaultValue = false
                                                                    });

        public object usePadGas
        {
            // Returns the boolean property for the pad gas check box.
            get { return GetValue(usePadGas_Property); }
        }

        #endregion

        #region initialPressure

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        /// Units of measure: Pressure
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration initialPressure_Property = CxvPropertyDeclaration.Register("initialPressure",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.INIT_PRES"
                                                                    });

        public object initialPressure
        {
            // Returns the initial pressure variable property.
            get { return GetValue(initialPressure_Property); }
        }

        #endregion


        #region initialTemperature
        /// <summary>
        /// Type: CxvProperty
        /// 
        ///
        /// Data path: Proxy spreadsheet
        /// 
        /// edit box 
        ///
        ///Units of measure: Temperature
        ///
        /// </summary>
        /// 
        /// 
        public static readonly CxvPropertyDeclaration initialTemperature_Property = CxvPropertyDeclaration.Register("initialTemperature",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PADG2" },
                                                                        DataPath = "@main.Input.PAD_TEMP"
                                                                    });

        public object initialTemperature
        {
            // Returns the initial temperature variable property, whose enabled state follows the
            // PADG2 test.
            get { return GetValue(initialTemperature_Property); }
        }


        #endregion

        #region inertComponent

        /// <summary>
        /// Type: CxvProperty
        /// 
        /// Data path: Proxy spreadsheet
        /// 
        /// drop down list 
        ///
        /// </summary>
        public static readonly CxvPropertyDeclaration inertComponent_Property = CxvPropertyDeclaration.Register("inertComponent",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvVariableProperty()
                                                                    {
                                                                        DataPath = "@main.Input.PAD_COMP"
                                                                    });

        public object inertComponent
        {
            // Returns the inert component variable property; no test is declared for it here.
            get { return GetValue(inertComponent_Property); }
        }


        #endregion

        #region PadGasEnabled

        /// <summary>
        /// Type: CxvGroupBoxProperty
        /// 
        /// Data path: 
        /// GUI Structure          Generated GUI               Form                     Sheet      Column   Row
        /// PadGasEnabled          PadGasEnabled               MMBatchOp_Setup_Specif   Proxy1   

        /// frame
        ///
        /// </summary>

        public static readonly CxvPropertyDeclaration PadGasEnabled_Property = CxvPropertyDeclaration.Register("PadGasEnabled",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvGroupBoxProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PADG1" }
                                                                    });

        public object PadGasEnabled
        {
            // Returns the group-box state object for the pad gas frame.
            get { return GetValue(PadGasEnabled_Property); }
        }

        #endregion

        #region showReactor

        /// <summary>
        /// Type: CxvBooleanProperty.
        /// 
        ///
        /// </summary>
        ///
        /// Data path: Proxy spreadsheet
        /// 
        public static readonly CxvPropertyDeclaration showReactor_Property = CxvPropertyDeclaration.Register("showReactor",
                                                                    typeof(MMBatchOp_Setup_Specif_ViewModel),
                                                                    new CxvBooleanProperty()
                                                                    {
                                                                        IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.DIAGRAMENABL" },
                                                                        DataPath = "@main.Input.SHOWREACTOR",
                                                                        TrueValue = "1",
                                                                        FalseValue = "0",
                                                                        DefaultValue = true
                                                                    });

        public object showReactor
        {
            // Returns the boolean property for the show reactor check box, the last setting
            // declared in the class.
            get { return GetValue(showReactor_Property); }
        }


        #endregion   
    }
}
