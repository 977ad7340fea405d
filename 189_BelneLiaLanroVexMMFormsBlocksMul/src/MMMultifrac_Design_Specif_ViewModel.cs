/*
 * Exposes, for a design-specification form, bindable properties, each read through a static
 * declaration registered with a data path under @main. Group-box declarations tie a frame's
 * visibility, or in one case its enabling, to a logical test on a node under CC Nodes. Variable
 * declarations bind a single input. Multi-map declarations turn a chosen option into a coded value
 * stored in one input. Many properties bind the same input path, so they share one stored value.
 * After every data update, OnUOMChanged derives a unit from SPEC_TYPE and publishes it as the UOM
 * parameter, which cboUnits_UOM exposes read-only; _currentUOM records the last unit published so
 * that ResetUOM clears the parameter only when something was set.
 */
using System; using System.Windows; using System.Windows.Data; using System.Windows.Input; using System.Windows.Threading; using System.Text; using BelneLia.CydaRa; using BelneLia.CydaRa.CxsViewModel; using BelneLia.LanroVex.MMControls; using BelneLia.LanroVex.MMControls.ViewModelExtensions;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
    {
    /// <summary>
    /// ViewModel for MMMultifrac_Design_Specif_FormControl
    /// </summary>
    public class MMMultifrac_Design_Specif_ViewModel : MMTabPageViewModel
        {
        /// <summary>
        /// Every property in this class has the same shape: a getter-only wrapper that returns
        /// GetValue for the matching static declaration, so what a property yields is decided by
        /// the declaration registered just below it, not by the getter.
        /// </summary>
        public object MMFrame7_state
            {
            get { return GetValue(MMFrame7_state_Property); }
            }

        /// <summary>
        /// Group-box declaration that carries no value of its own, only a visibility condition
        /// driven by the logical test on the CC Nodes path SHSPCRAT2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame7_state_Property = CxvPropertyDeclaration.Register("MMFrame7_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCRAT2.@id" } });
        
        public object spnSpecCol7_var1
            {
            get { return GetValue(spnSpecCol7_var1_Property); }
            }

        /// <summary>
        /// Binds the SPEC_BAS_COL input. spnSpecCol5 and spnSpecCol10 bind the same path, so these
        /// three spinners share one stored value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol7_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol7_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_BAS_COL.@id" });
        
        public object MMComboBox5_MultiMap
            {
            get { return GetValue(MMComboBox5_MultiMap_Property); }
            }

        /// <summary>
        /// Multi-map with one variable on SPEC_BA_PHA. Choosing an option stores the code in its
        /// inner CxvMultiMapValue: Liquid stores L, Free Water stores W, Vapor stores V. The option
        /// Value strings such as MMComboBox5_MultiMapOption_1 only identify options inside the map
        /// and are never written to the input.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox5_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMComboBox5_var1", DataPath="@main.Input.SPEC_BA_PHA.@id"}}, Options={new CxvMultiMapOption(){Display="Liquid", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Liquid", Value="MMComboBox5_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="L"}}},new CxvMultiMapOption(){Display="Free Water", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_Water", Value="MMComboBox5_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="W"}}},new CxvMultiMapOption(){Display="Vapor", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor", Value="MMComboBox5_MultiMapOption_3", Values={new CxvMultiMapValue(){Variable="MMComboBox5_var1", Value="V"}}}}});
        
        public object spnSPEC_BAS_STAG_3_var1
            {
            get { return GetValue(spnSPEC_BAS_STAG_3_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_BA_STAG, the same input as spnSPEC_BA_STAG_var1 and spnSPEC_STAGE_4_var1, so
        /// all three reflect one value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_BAS_STAG_3_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_BAS_STAG_3_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_BA_STAG.@id" });
        
        public object MMFrame6_state
            {
            get { return GetValue(MMFrame6_state_Property); }
            }

        /// <summary>
        /// Frame shown according to the logical test on node SHSPCSET13; it holds no data binding
        /// of its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame6_state_Property = CxvPropertyDeclaration.Register("MMFrame6_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET13.@id" } });
        
        public object spnSpecCol4_var1
            {
            get { return GetValue(spnSpecCol4_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL. Seven spinners in this class bind that path (spnSpecCol1, 2, 3, 4, 6, 8
        /// and 9), each inside a differently gated frame, and all of them share one value.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol4_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol4_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object cboPROPERTY_display
            {
            get { return GetValue(cboPROPERTY_display_Property); }
            }

        /// <summary>
        /// Exposes PROPERTY as an enumerated value for a combo box. OnUOMChanged reads this same
        /// input when SPEC_TYPE is PROP or PROP-DIFF, so a change here can alter the published UOM
        /// on the next data update. MMComboBox1, MMComboBox2 and MMComboBox11 bind the same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPROPERTY_display_Property = CxvPropertyDeclaration.Register("cboPROPERTY_display", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.PROPERTY.@id" });
        
        public object spnSPEC_STAGE_1_var1
            {
            get { return GetValue(spnSPEC_STAGE_1_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_STAGE. Seven properties here bind it: spnSPEC_STAGE_0 to _3, spnSPEC_STAGE1,
        /// spnBASE_STAGE and spnSPEC_BAS_STAG_0.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_1_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_STAGE_1_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object fraSPALL2_state
            {
            get { return GetValue(fraSPALL2_state_Property); }
            }

        /// <summary>
        /// The only declaration in the class that uses IsEnabledCondition instead of
        /// IsVisibleCondition. The test on SHSPCTARGET decides whether this frame is enabled, not
        /// whether it is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSPALL2_state_Property = CxvPropertyDeclaration.Register("fraSPALL2_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCTARGET.@id" } });
        
        public object lbtuTarget_3_var1
            {
            get { return GetValue(lbtuTarget_3_var1_Property); }
            }

        /// <summary>
        /// Binds the VALUE input; no other property in the class reads that path.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTarget_3_var1_Property = CxvPropertyDeclaration.Register("lbtuTarget_3_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VALUE.@id" });
        
        public object cboType_MultiMap
            {
            get { return GetValue(cboType_MultiMap_Property); }
            }

        /// <summary>
        /// Maps eighteen options to SPEC_TYPE codes, the same input OnUOMChanged switches on. Only
        /// MASS-FLOW, MOLE-FLOW, STDVOL-FLOW, DUTY and TEMP get a unit-type index there. PROP and
        /// PROP-DIFF take the selected property's unit. Every other code, such as MOLE-FRAC,
        /// MASS-RECOV, MOLE-RATIO, DUTY-RATIO or PROP-RATIO, leaves the index at 0 and clears the
        /// UOM. A new option that needs a unit therefore also needs its own case in that switch.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboType_MultiMap_Property = CxvPropertyDeclaration.Register("cboType_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="cboType_var1", DataPath="@main.Input.SPEC_TYPE.@id"}}, Options={new CxvMultiMapOption(){Display="Mole purity", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_purity", Value="cboType_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MOLE-FRAC"}}},new CxvMultiMapOption(){Display="Mass purity", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_purity", Value="cboType_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MASS-FRAC"}}},new CxvMultiMapOption(){Display="StdVol purity", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_purity", Value="cboType_MultiMapOption_3", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="STDVOL-FRAC"}}},new CxvMultiMapOption(){Display="Mole recovery", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_recovery", Value="cboType_MultiMapOption_4", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MOLE-RECOV"}}},new CxvMultiMapOption(){Display="Mass recovery", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_recovery", Value="cboType_MultiMapOption_5", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MASS-RECOV"}}},new CxvMultiMapOption(){Display="StdVol recovery", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_recovery", Value="cboType_MultiMapOption_6", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="STDVOL-RECOV"}}},new CxvMultiMapOption(){Display="Mole flow", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_flow", Value="cboType_MultiMapOption_7", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MOLE-FLOW"}}},new CxvMultiMapOption(){Display="Mass flow", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_flow", Value="cboType_MultiMapOption_8", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MASS-FLOW"}}},new CxvMultiMapOption(){Display="StdVol flow ", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_flow", Value="cboType_MultiMapOption_9", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="STDVOL-FLOW"}}},new CxvMultiMapOption(){Display="Mole ratio", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mole_ratio", Value="cboType_MultiMapOption_10", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MOLE-RATIO"}}},new CxvMultiMapOption(){Display="Mass ratio", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Mass_ratio", Value="cboType_MultiMapOption_11", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="MASS-RATIO"}}},new CxvMultiMapOption(){Display="StdVol ratio", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_StdVol_ratio", Value="cboType_MultiMapOption_12", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="STDVOL-RATIO"}}},new CxvMultiMapOption(){Display="Stage temperature", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_temperature", Value="cboType_MultiMapOption_13", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="TEMP"}}},new CxvMultiMapOption(){Display="Heat duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty", Value="cboType_MultiMapOption_14", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="DUTY"}}},new CxvMultiMapOption(){Display="Heat duty ratio", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Heat_duty_ratio", Value="cboType_MultiMapOption_15", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="DUTY-RATIO"}}},new CxvMultiMapOption(){Display="Property value", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_value", Value="cboType_MultiMapOption_16", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="PROP"}}},new CxvMultiMapOption(){Display="Property difference", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_difference", Value="cboType_MultiMapOption_17", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="PROP-DIFF"}}},new CxvMultiMapOption(){Display="Property ratio", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Property_ratio", Value="cboType_MultiMapOption_18", Values={new CxvMultiMapValue(){Variable="cboType_var1", Value="PROP-RATIO"}}}}});
        
        public object MMFrame1_state
            {
            get { return GetValue(MMFrame1_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCTEMP.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCTEMP.@id" } });
        
        public object spnSpecCol2_var1
            {
            get { return GetValue(spnSpecCol2_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL, one of the seven spinners sharing that input.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol2_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol2_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object spnBASE_STAGE_var1
            {
            get { return GetValue(spnBASE_STAGE_var1_Property); }
            }

        /// <summary>
        /// Despite its name, this binds SPEC_STAGE, the same path as the spnSPEC_STAGE_* spinners,
        /// not a separate base-stage input.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnBASE_STAGE_var1_Property = CxvPropertyDeclaration.Register("spnBASE_STAGE_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object MMOptionGroup6_MultiMap
            {
            get { return GetValue(MMOptionGroup6_MultiMap_Property); }
            }

        /// <summary>
        /// Writes PRODUCT or INTERNAL into OPT_SPC_PRP2. It is shown under the same SHSPC2OPTP test
        /// as MMOptionGroup5, so the two groups appear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup6_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup6_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMOptionGroup6_display", DataPath="@main.Input.OPT_SPC_PRP2.@id"}}, Options={new CxvMultiMapOption(){Display="Product", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product", Value="MMOptionGroup6_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMOptionGroup6_display", Value="PRODUCT"}}},new CxvMultiMapOption(){Display="Internal", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal", Value="MMOptionGroup6_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMOptionGroup6_display", Value="INTERNAL"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPC2OPTP.@id" }});
        
        public object MMFrame16_state
            {
            get { return GetValue(MMFrame16_state_Property); }
            }

        /// <summary>
        /// Frame shown by the SHSPCRAT test. f_MultiMap uses the same node, so both follow one
        /// condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame16_state_Property = CxvPropertyDeclaration.Register("MMFrame16_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCRAT.@id" } });
        
        public object spnSpecCol6_var1
            {
            get { return GetValue(spnSpecCol6_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL, shared with the other SPEC_COL spinners.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol6_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol6_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object MMComboBox15_MultiMap
            {
            get { return GetValue(MMComboBox15_MultiMap_Property); }
            }

        /// <summary>
        /// Writes L, W or V into SPEC_PHASE, the same input as MMComboBox9. Its resource keys carry
        /// a _1 suffix, which keeps them distinct from MMComboBox5's keys even though the display
        /// texts match.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox15_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox15_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMComboBox15_var1", DataPath="@main.Input.SPEC_PHASE.@id"}}, Options={new CxvMultiMapOption(){Display="Liquid", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_1", Value="MMComboBox15_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMComboBox15_var1", Value="L"}}},new CxvMultiMapOption(){Display="Free water", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_Water_1", Value="MMComboBox15_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMComboBox15_var1", Value="W"}}},new CxvMultiMapOption(){Display="Vapor", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_1", Value="MMComboBox15_MultiMapOption_3", Values={new CxvMultiMapValue(){Variable="MMComboBox15_var1", Value="V"}}}}});
        
        public object spnSPEC_STAGE_2_var1
            {
            get { return GetValue(spnSPEC_STAGE_2_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_2_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_STAGE_2_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object MMOptionGroup5_MultiMap
            {
            get { return GetValue(MMOptionGroup5_MultiMap_Property); }
            }

        /// <summary>
        /// Writes PRODUCT or INTERNAL into OPT_SPC_PRP1 and is shown under SHSPC2OPTP.
        /// MMOptionGroup2 writes the same input but is shown under SHSPCOPTP, so a choice in either
        /// is seen by the other.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup5_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup5_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMOptionGroup5_display", DataPath="@main.Input.OPT_SPC_PRP1.@id"}}, Options={new CxvMultiMapOption(){Display="Product", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_1", Value="MMOptionGroup5_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMOptionGroup5_display", Value="PRODUCT"}}},new CxvMultiMapOption(){Display="Internal", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_1", Value="MMOptionGroup5_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMOptionGroup5_display", Value="INTERNAL"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPC2OPTP.@id" }});
        
        public object MMOptionGroup7_MultiMap
            {
            get { return GetValue(MMOptionGroup7_MultiMap_Property); }
            }

        /// <summary>
        /// Writes STAGE or IC-STREAM into OPT_SPC_Q1 and is shown under SHSPC2OPTQ. MMOptionGroup4
        /// writes the same input under the SHSPCOPTQ test.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup7_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup7_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMOptionGroup7_display", DataPath="@main.Input.OPT_SPC_Q1.@id"}}, Options={new CxvMultiMapOption(){Display="Stage duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty", Value="MMOptionGroup7_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMOptionGroup7_display", Value="STAGE"}}},new CxvMultiMapOption(){Display="Connect stream duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_duty", Value="MMOptionGroup7_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMOptionGroup7_display", Value="IC-STREAM"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPC2OPTQ.@id" }});
        
        public object MMOptionGroup1_MultiMap
            {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
            }

        /// <summary>
        /// Writes STAGE or IC-STREAM into OPT_SPC_Q2. It shares its SHSPC2OPTQ condition with
        /// MMOptionGroup7, so the two groups are shown or hidden together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMOptionGroup1_display", DataPath="@main.Input.OPT_SPC_Q2.@id"}}, Options={new CxvMultiMapOption(){Display="Stage duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty_1", Value="MMOptionGroup1_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMOptionGroup1_display", Value="STAGE"}}},new CxvMultiMapOption(){Display="Connect stream duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_duty_1", Value="MMOptionGroup1_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMOptionGroup1_display", Value="IC-STREAM"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPC2OPTQ.@id" }});
        
        public object MMFrame5_state
            {
            get { return GetValue(MMFrame5_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCICQ.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame5_state_Property = CxvPropertyDeclaration.Register("MMFrame5_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCICQ.@id" } });
        
        public object MMLBUText21_var1
            {
            get { return GetValue(MMLBUText21_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_IC_STRM, the same input as MMLBUText22_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText21_var1_Property = CxvPropertyDeclaration.Register("MMLBUText21_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_IC_STRM.@id" });
        
        public object MMFrame8_state
            {
            get { return GetValue(MMFrame8_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCINTSTR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame8_state_Property = CxvPropertyDeclaration.Register("MMFrame8_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCINTSTR.@id" } });
        
        public object spnSpecCol1_var1
            {
            get { return GetValue(spnSpecCol1_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol1_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol1_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object MMComboBox9_MultiMap
            {
            get { return GetValue(MMComboBox9_MultiMap_Property); }
            }

        /// <summary>
        /// A third SPEC_PHASE selector, with the same three codes as MMComboBox15. Its resource
        /// keys end in _2 to stay distinct.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox9_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox9_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMComboBox9_var1", DataPath="@main.Input.SPEC_PHASE.@id"}}, Options={new CxvMultiMapOption(){Display="Liquid", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_2", Value="MMComboBox9_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMComboBox9_var1", Value="L"}}},new CxvMultiMapOption(){Display="Free water", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Free_Water_2", Value="MMComboBox9_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMComboBox9_var1", Value="W"}}},new CxvMultiMapOption(){Display="Vapor", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_2", Value="MMComboBox9_MultiMapOption_3", Values={new CxvMultiMapValue(){Variable="MMComboBox9_var1", Value="V"}}}}});
        
        public object spnSPEC_STAGE_0_var1
            {
            get { return GetValue(spnSPEC_STAGE_0_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_0_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_STAGE_0_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object MMFrame9_state
            {
            get { return GetValue(MMFrame9_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSET11.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame9_state_Property = CxvPropertyDeclaration.Register("MMFrame9_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET11.@id" } });
        
        public object MMComboBox11_display
            {
            get { return GetValue(MMComboBox11_display_Property); }
            }

        /// <summary>
        /// Exposes PROPERTY as an enumeration. Like cboPROPERTY_display, it feeds the PROP and
        /// PROP-DIFF branch of OnUOMChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox11_display_Property = CxvPropertyDeclaration.Register("MMComboBox11_display", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.PROPERTY.@id" });
        
        public object MMOptionGroup2_MultiMap
            {
            get { return GetValue(MMOptionGroup2_MultiMap_Property); }
            }

        /// <summary>
        /// Writes PRODUCT or INTERNAL into OPT_SPC_PRP1 and is visible under SHSPCOPTP, the
        /// counterpart of MMOptionGroup5, which shows under SHSPC2OPTP.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup2_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup2_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMOptionGroup2_display", DataPath="@main.Input.OPT_SPC_PRP1.@id"}}, Options={new CxvMultiMapOption(){Display="Product", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_2", Value="MMOptionGroup2_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMOptionGroup2_display", Value="PRODUCT"}}},new CxvMultiMapOption(){Display="Internal", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_2", Value="MMOptionGroup2_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMOptionGroup2_display", Value="INTERNAL"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCOPTP.@id" }});
        
        public object ogrOPT_SPC_STR_MultiMap
            {
            get { return GetValue(ogrOPT_SPC_STR_MultiMap_Property); }
            }

        /// <summary>
        /// Writes PRODUCT or INTERNAL into OPT_SPC_STR; it is the only property bound to that input
        /// and is shown under SHSPCOPTSTR.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrOPT_SPC_STR_MultiMap_Property = CxvPropertyDeclaration.Register("ogrOPT_SPC_STR_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="ogrOPT_SPC_STR_display", DataPath="@main.Input.OPT_SPC_STR.@id"}}, Options={new CxvMultiMapOption(){Display="Product", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_3", Value="ogrOPT_SPC_STR_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="ogrOPT_SPC_STR_display", Value="PRODUCT"}}},new CxvMultiMapOption(){Display="Internal", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_3", Value="ogrOPT_SPC_STR_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="ogrOPT_SPC_STR_display", Value="INTERNAL"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCOPTSTR.@id" }});
        
        public object MMOptionGroup4_MultiMap
            {
            get { return GetValue(MMOptionGroup4_MultiMap_Property); }
            }

        /// <summary>
        /// Writes STAGE or IC-STREAM into OPT_SPC_Q1 under the SHSPCOPTQ test, sharing that input
        /// with MMOptionGroup7.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup4_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup4_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="MMOptionGroup4_display", DataPath="@main.Input.OPT_SPC_Q1.@id"}}, Options={new CxvMultiMapOption(){Display="Stage duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Stage_duty_2", Value="MMOptionGroup4_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="MMOptionGroup4_display", Value="STAGE"}}},new CxvMultiMapOption(){Display="Connect stream duty", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Connect_stream_duty_2", Value="MMOptionGroup4_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="MMOptionGroup4_display", Value="IC-STREAM"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCOPTQ.@id" }});
        
        public object MMFrame15_state
            {
            get { return GetValue(MMFrame15_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCICQ2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame15_state_Property = CxvPropertyDeclaration.Register("MMFrame15_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCICQ2.@id" } });
        
        public object MMLBUText23_var1
            {
            get { return GetValue(MMLBUText23_var1_Property); }
            }

        /// <summary>
        /// Binds BASE_IC_STRM; no other property in the class reads that path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText23_var1_Property = CxvPropertyDeclaration.Register("MMLBUText23_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.BASE_IC_STRM.@id" });
        
        public object MMFrame11_state
            {
            get { return GetValue(MMFrame11_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSET21.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame11_state_Property = CxvPropertyDeclaration.Register("MMFrame11_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET21.@id" } });
        
        public object MMComboBox14_display
            {
            get { return GetValue(MMComboBox14_display_Property); }
            }

        /// <summary>
        /// Exposes BASE_PROPERT as an enumeration, shared with MMComboBox8. OnUOMChanged does not
        /// read this input, so changing it never alters the UOM.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox14_display_Property = CxvPropertyDeclaration.Register("MMComboBox14_display", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.BASE_PROPERT.@id" });
        
        public object f_MultiMap
            {
            get { return GetValue(f_MultiMap_Property); }
            }

        /// <summary>
        /// The only multi-map here with three options. It writes FEED, PRODUCT or INTERNAL into
        /// OPT_SPC_RAT and is shown under SHSPCRAT, the same condition as MMFrame16.
        /// </summary>
        public static readonly CxvPropertyDeclaration f_MultiMap_Property = CxvPropertyDeclaration.Register("f_MultiMap", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvMultiMapProperty(){Variables={new CxvMultiMapVariable(){Name="f_display", DataPath="@main.Input.OPT_SPC_RAT.@id"}}, Options={new CxvMultiMapOption(){Display="Feed", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Feed", Value="f_MultiMapOption_1", Values={new CxvMultiMapValue(){Variable="f_display", Value="FEED"}}},new CxvMultiMapOption(){Display="Product", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Product_4", Value="f_MultiMapOption_2", Values={new CxvMultiMapValue(){Variable="f_display", Value="PRODUCT"}}},new CxvMultiMapOption(){Display="Internal", DisplayResourceKey="MMMultifrac_Design_Specif_ViewModel__CxvMultiMapOption_Display_Internal_4", Value="f_MultiMapOption_3", Values={new CxvMultiMapValue(){Variable="f_display", Value="INTERNAL"}}}}, IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCRAT.@id" }});
        
        public object MMFrame4_state
            {
            get { return GetValue(MMFrame4_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSTGQ.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register("MMFrame4_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSTGQ.@id" } });
        
        public object spnSpecCol8_var1
            {
            get { return GetValue(spnSpecCol8_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol8_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol8_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object spnSPEC_BAS_STAG_0_var1
            {
            get { return GetValue(spnSPEC_BAS_STAG_0_var1_Property); }
            }

        /// <summary>
        /// Despite its name, this binds SPEC_STAGE, not SPEC_BA_STAG.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_BAS_STAG_0_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_BAS_STAG_0_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object MMFrame17_state
            {
            get { return GetValue(MMFrame17_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSET1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame17_state_Property = CxvPropertyDeclaration.Register("MMFrame17_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET1.@id" } });
        
        public object MMComboBox1_display
            {
            get { return GetValue(MMComboBox1_display_Property); }
            }

        /// <summary>
        /// Exposes PROPERTY as an enumeration; a change here reaches OnUOMChanged the same way as
        /// through cboPROPERTY_display.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_display_Property = CxvPropertyDeclaration.Register("MMComboBox1_display", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.PROPERTY.@id" });
        
        public object MMFrame12_state
            {
            get { return GetValue(MMFrame12_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSTGQ1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame12_state_Property = CxvPropertyDeclaration.Register("MMFrame12_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSTGQ1.@id" } });
        
        public object spnSpecCol9_var1
            {
            get { return GetValue(spnSpecCol9_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol9_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol9_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object spnSPEC_STAGE_3_var1
            {
            get { return GetValue(spnSPEC_STAGE_3_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_3_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_STAGE_3_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object MMFrame13_state
            {
            get { return GetValue(MMFrame13_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCICQ1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame13_state_Property = CxvPropertyDeclaration.Register("MMFrame13_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCICQ1.@id" } });
        
        public object MMLBUText22_var1
            {
            get { return GetValue(MMLBUText22_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_IC_STRM, shared with MMLBUText21_var1.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText22_var1_Property = CxvPropertyDeclaration.Register("MMLBUText22_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_IC_STRM.@id" });
        
        public object MMFrame3_state
            {
            get { return GetValue(MMFrame3_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSET3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET3.@id" } });
        
        public object spnSpecCol3_var1
            {
            get { return GetValue(spnSpecCol3_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_COL.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol3_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol3_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_COL.@id" });
        
        public object MMComboBox2_display
            {
            get { return GetValue(MMComboBox2_display_Property); }
            }

        /// <summary>
        /// Exposes PROPERTY as an enumeration, the fourth property bound to that input.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox2_display_Property = CxvPropertyDeclaration.Register("MMComboBox2_display", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.PROPERTY.@id" });
        
        public object spnSPEC_STAGE1_var1
            {
            get { return GetValue(spnSPEC_STAGE1_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE1_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_STAGE1_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_STAGE.@id" });
        
        public object MMFrame10_state
            {
            get { return GetValue(MMFrame10_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSET23.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame10_state_Property = CxvPropertyDeclaration.Register("MMFrame10_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSET23.@id" } });
        
        public object spnSpecCol5_var1
            {
            get { return GetValue(spnSpecCol5_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_BAS_COL, shared with spnSpecCol7 and spnSpecCol10.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol5_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol5_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_BAS_COL.@id" });
        
        public object spnSPEC_BA_STAG_var1
            {
            get { return GetValue(spnSPEC_BA_STAG_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_BA_STAG.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_BA_STAG_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_BA_STAG_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_BA_STAG.@id" });
        
        public object MMComboBox8_display
            {
            get { return GetValue(MMComboBox8_display_Property); }
            }

        /// <summary>
        /// Exposes BASE_PROPERT as an enumeration, shared with MMComboBox14.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboBox8_display_Property = CxvPropertyDeclaration.Register("MMComboBox8_display", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Enum, DataPath = "@main.Input.BASE_PROPERT.@id" });
        
        public object MMFrame14_state
            {
            get { return GetValue(MMFrame14_state_Property); }
            }

        /// <summary>
        /// Frame made visible by the test on node SHSPCSTGQ2.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame14_state_Property = CxvPropertyDeclaration.Register("MMFrame14_state", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.SHSPCSTGQ2.@id" } });
        
        public object spnSpecCol10_var1
            {
            get { return GetValue(spnSpecCol10_var1_Property); }
            }

        /// <summary>
        /// Binds SPEC_BAS_COL.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSpecCol10_var1_Property = CxvPropertyDeclaration.Register("spnSpecCol10_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_BAS_COL.@id" });
        
        public object spnSPEC_STAGE_4_var1
            {
            get { return GetValue(spnSPEC_STAGE_4_var1_Property); }
            }

        /// <summary>
        /// Despite its name, this binds SPEC_BA_STAG, not SPEC_STAGE.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnSPEC_STAGE_4_var1_Property = CxvPropertyDeclaration.Register("spnSPEC_STAGE_4_var1", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPEC_BA_STAG.@id" });
        
        public object cboUnits_UOM
            {
            get { return GetValue(cboUnits_UOM_Property); }
            }

        /// <summary>
        /// Read-only parameter property named UOM, the same parameter that OnUOMChanged and
        /// ResetUOM write through ResolveUpdateParameter. It is the only declaration here that is
        /// not tied to a data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboUnits_UOM_Property = CxvPropertyDeclaration.Register("cboUnits_UOM", typeof(MMMultifrac_Design_Specif_ViewModel), new CxvParameterProperty { IsReadOnly = true, Parameter = "UOM"});

        /// <summary>
        /// Runs on each data update: the base update first, then the unit derivation. The UOM is
        /// recomputed every time, not only when SPEC_TYPE changes, so a new PROPERTY choice or unit
        /// set is also picked up on the next update.
        /// </summary>
        protected override void OnUpdateData()
            {
            base.OnUpdateData();

            OnUOMChanged();
            }
            
        /// <summary>
        /// Derives the unit for the current spec type in one of three ways and publishes it as the
        /// UOM parameter. Flow, duty and temperature types look up a unit type in a unit set. PROP
        /// and PROP-DIFF use the unit of the selected property. Every other type, or any missing
        /// input, clears the parameter. Each successful path also records the unit in _currentUOM,
        /// which ResetUOM depends on.
        /// </summary>
        private void OnUOMChanged()
            {
            // Reads the stored SPEC_TYPE code, the same value the cboType multi-map writes,
            // converted to a string for the switch.
            var specType = CxsConverter.ValueToString (ExpandDataPathAndGet ("@main.Input.SPEC_TYPE.@id", "value")); 
            // With no spec type chosen there is nothing to derive a unit from, so any previously
            // published unit is cleared.
            if (String.IsNullOrEmpty(specType))
              {
              ResetUOM();                   
              return;
              }
            
            // Stays empty unless the unit-set lookup near the end of the method runs.
            string uom = String.Empty;

            string unitSet = String.Empty;
            // 0 serves as the "no unit type" marker: any spec type not matched below keeps it and
            // ends in ResetUOM.
            int utypeIndex = 0;
            // Matching is exact and case-sensitive, so a code that differs only in case or spacing
            // falls through to the 0 marker.
            switch (specType) 
              {
              // These indexes are one above the slot actually read, because they are decremented
              // before the lookup. MASS-FLOW's 10 becomes slot #9.
              case "MASS-FLOW":
                utypeIndex = 10;
                break;
              case "MOLE-FLOW":
                utypeIndex = 11;
                break;
              case "STDVOL-FLOW":
                utypeIndex = 12;
                break;
              // DUTY's 13 ends up as slot #12 after the decrement.
              case "DUTY":
                utypeIndex = 13;
                break;
              // TEMP's 22 is read from slot #21.
              case "TEMP":
                  utypeIndex = 22;  
                  break;
              // Both property-based types share one branch. PROP-RATIO is not listed, so it gets
              // no unit and clears the UOM.
              case  "PROP":
              case "PROP-DIFF":
                  //for property, we use the property UOM.
                  string propName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.PROPERTY.@id", "value"));

                  // Publishes a unit only if a property has been selected. The branch returns
                  // either way, so the unit-set lookup below never runs for these types.
                  if(!String.IsNullOrEmpty(propName))
                    {
                      // Asks MMGGetPropSetUnit for the unit belonging to the selected property
                      // name.
                      string propUom = this.MMGGetPropSetUnit (propName);
                    // Publishes first and then records the value, so that ResetUOM knows a unit is
                    // set and clears it when the type later changes to one without a unit.
                    ResolveUpdateParameter("UOM", propUom);  
                    _currentUOM = propUom;                      
                    return;                      
                    }

                  // A PROP or PROP-DIFF type with no property chosen leaves nothing to publish.
                  ResetUOM();
                  return;
              }

              // Catches every spec type that the switch did not match.
              if(utypeIndex == 0)
                {
                ResetUOM();
                return;
                }

              // Converts the offset value into the slot number used in the path, for example
              // STDVOL-FLOW 12 becomes 11.
              utypeIndex--;
              // The block's own unit set takes priority.
              unitSet = CxsConverter.ValueToString (ExpandDataPathAndGet ("@main.Input.Unit Set", "value")); 
              // An empty local unit set falls back to the global setting read from the path in the
              // next line.
              if(String.IsNullOrEmpty(unitSet))  
                  {
                  //if no unit set is given, use the global unit set
                  unitSet= CxsConverter.ValueToString (ExpandDataPathAndGet ("Top.appModelV8.Setup.Unit Set.Global.Input.INSET", "value")); 
                  }

              // If neither the block nor the global setup names a unit set, there is no table to
              // look in, so the UOM is cleared.
              if(String.IsNullOrEmpty(unitSet))
                {
                ResetUOM();
                return;
                }
              // Builds the path from the unit-set name and slot. For a unit set named MYSET and
              // DUTY, it reads Top.appModelV8.Setup.Units-Sets.MYSET.Unit-Types.#12.
              uom = CxsConverter.ValueToString(
                  ExpandDataPathAndGet("Top.appModelV8.Setup.Units-Sets." + unitSet + ".Unit-Types.#" + utypeIndex.ToString(), "value")
                  );       

              // Publishes whatever the lookup returned, including an empty string if that slot
              // holds no value.
              ResolveUpdateParameter("UOM", uom); 
              // Recorded even when empty; in that case a later ResetUOM sees nothing set and makes
              // no call.
              _currentUOM = uom;    
            }

        /// <summary>
        /// Clears the UOM parameter, but only when _currentUOM shows that a unit was published.
        /// Repeated resets, such as on every update while no spec type is chosen, therefore make no
        /// further ResolveUpdateParameter calls.
        /// </summary>
        private void ResetUOM()
            {
            //reset UOM
            if(!String.IsNullOrEmpty(_currentUOM))
              {
              // An empty string is what this class publishes to mean "no unit".
              ResolveUpdateParameter("UOM", "");       
              // Cleared together with the parameter so the guard above stays in step with what was
              // last published.
              _currentUOM = String.Empty;
              }
            }

        /// <summary>
        /// Holds the UOM currently set, so that it can be reset
        /// </summary>
        private string _currentUOM = String.Empty;
        }
    }
