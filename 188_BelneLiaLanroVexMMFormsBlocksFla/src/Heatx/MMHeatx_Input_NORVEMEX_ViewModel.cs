#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;
    
    /// <summary>
    /// MMHeatx_Input_NORVEMEX_ViewModel
    /// </summary>
    public class MMHeatx_Input_NORVEMEX_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMFrame3_state markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText11_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText9_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMComboBox3_MultiMap markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMComboBox3_MultiMap_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText8_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText7_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText10_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText6_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText2_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMFrame1_state markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText19_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText19_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText18_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText18_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText17_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText16_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText15_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMLBUText14_var1 markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property;
        /// <summary>   Declaration of the CxvPropertyDeclaration for the MMComboBox1_MultiMap markup extension. </summary>
        public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property;
        
        /// <summary>
        /// Get the MMFrame3_state markup extension
        /// </summary>
        public object MMFrame3_state {
            get {
                return ((object)(this.GetValue(MMFrame3_state_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText11_var1 markup extension
        /// </summary>
        public object MMLBUText11_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText11_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText9_var1 markup extension
        /// </summary>
        public object MMLBUText9_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText9_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMComboBox3_MultiMap markup extension
        /// </summary>
        public object MMComboBox3_MultiMap {
            get {
                return ((object)(this.GetValue(MMComboBox3_MultiMap_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText8_var1 markup extension
        /// </summary>
        public object MMLBUText8_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText8_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText7_var1 markup extension
        /// </summary>
        public object MMLBUText7_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText7_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText10_var1 markup extension
        /// </summary>
        public object MMLBUText10_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText10_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText6_var1 markup extension
        /// </summary>
        public object MMLBUText6_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText6_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText2_var1 markup extension
        /// </summary>
        public object MMLBUText2_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText2_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMFrame1_state markup extension
        /// </summary>
        public object MMFrame1_state {
            get {
                return ((object)(this.GetValue(MMFrame1_state_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText19_var1 markup extension
        /// </summary>
        public object MMLBUText19_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText19_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText18_var1 markup extension
        /// </summary>
        public object MMLBUText18_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText18_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText17_var1 markup extension
        /// </summary>
        public object MMLBUText17_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText17_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText16_var1 markup extension
        /// </summary>
        public object MMLBUText16_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText16_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText15_var1 markup extension
        /// </summary>
        public object MMLBUText15_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText15_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMLBUText14_var1 markup extension
        /// </summary>
        public object MMLBUText14_var1 {
            get {
                return ((object)(this.GetValue(MMLBUText14_var1_Property)));
            }
        }
        
        /// <summary>
        /// Get the MMComboBox1_MultiMap markup extension
        /// </summary>
        public object MMComboBox1_MultiMap {
            get {
                return ((object)(this.GetValue(MMComboBox1_MultiMap_Property)));
            }
        }
        
        /// <summary>
        /// Static constructor registers every declaration once per type, before any instance reads
        /// a property. Each getter returns GetValue of its field, so a field left unregistered here
        /// would hand its getter a null key. Declarations are built first and registered last, so
        /// conditions and options added after Register would not be part of the registered object
        /// unless the library reads them later.
        /// </summary>
        static MMHeatx_Input_NORVEMEX_ViewModel() {
            CxvGroupBoxProperty CxvDeclare4 = new CxvGroupBoxProperty();
            // The cold-side group is both enabled and shown by the same test on CPARM. When that
            // node is false the whole frame and its fields are hidden, whatever their own enabling
            // tests say.
            CxvDeclare4.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CPARM" };
            CxvDeclare4.IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CPARM" };
            MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare4);
            MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.COLD_FFACTOR" });
            CxvVariableProperty CxvDeclare5 = new CxvVariableProperty() { DataPath = "@main.Input.COLD_PFACTOR" };
            // COLD_PFACTOR and PRESEST_COLD share the CPROUT test, so the two cold fields switch
            // on and off together.
            CxvDeclare5.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CPROUT" };
            MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare5);
            CxvMultiMapProperty CxvDeclare8 = new CxvMultiMapProperty();
            // The combo reads and writes a single variable, CIRC_TYPE. Each option below maps its
            // display entry to exactly one value of that variable.
            CxvDeclare8.Variables.Add(new CxvMultiMapVariable() { Name = "MMComboBox3_var1", DataPath = "@main.Input.CIRC_TYPE" });
            // Option Value strings are internal keys that tie a combo entry to its mapping, not
            // data written to the block. Only the Values added to each option reach CIRC_TYPE.
            CxvMultiMapOption CxvDeclare9 = new CxvMultiMapOption() {
                Display = "Fixed",
                DisplayResourceKey = "MMHeatx_Input_NORVEMEX_ViewModel__CxvMultiMapOption_Display_Fixed",
                Value = "MMComboBox3_MultiMapOption_1",
                Prompt = "select to fix the flow with pressure imbalance\r\n",
                PromptResourceKey = "MMHeatx_Input_NORVEMEX_ViewModel__CxvMultiMapOption_Prompt_select_to_fix_the_flow_with_pressure_imbalanc" };
            // Picking "Fixed" writes FIXED-FLOW to CIRC_TYPE.
            CxvDeclare9.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "FIXED-FLOW" });
            CxvDeclare8.Options.Add(CxvDeclare9);
            CxvMultiMapOption CxvDeclare10 = new CxvMultiMapOption() {
                Display = "Calculated",
                DisplayResourceKey = "MMHeatx_Input_NORVEMEX_ViewModel__CxvMultiMapOption_Display_Caculated",
                Value = "MMComboBox3_MultiMapOption_2",
                Prompt = "select to find the flow to balance the pressure\r\n",
                PromptResourceKey = "MMHeatx_Input_NORVEMEX_ViewModel__CxvMultiMapOption_Prompt_select_to_find_the_flow_to_balance_the_pressu" };
            // Picking "Calculated" writes FIND-FLOW. A stored CIRC_TYPE matching neither string
            // has no entry in this list.
            CxvDeclare10.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox3_var1", Value = "FIND-FLOW" });
            CxvDeclare8.Options.Add(CxvDeclare10);
            // The circulation choice is editable only while TSRSIM holds. Unlike the frames there
            // is no visibility test, so it stays shown when disabled.
            CxvDeclare8.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.TSRSIM" };
            MMComboBox3_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox3_MultiMap", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare8);
            CxvVariableProperty CxvDeclare11 = new CxvVariableProperty() { DataPath = "@main.Input.COLD_COL_PRS" };
            // Cold column pressure has its own test, COLPRS, separate from the other cold pressure
            // inputs.
            CxvDeclare11.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.COLPRS" };
            MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare11);
            CxvVariableProperty CxvDeclare12 = new CxvVariableProperty() { DataPath = "@main.Input.PRESEST_COLD" };
            CxvDeclare12.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CPROUT" };
            MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare12);
            MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.COLD_FILM" });
            CxvVariableProperty CxvDeclare13 = new CxvVariableProperty() { DataPath = "@main.Input.COLD_MAX_DP" };
            // COLD_MAX_DP is gated by CPREST, while the cold pressure estimate above is gated by
            // CPROUT. The two cold pressure inputs can therefore be enabled independently.
            CxvDeclare13.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.CPREST" };
            MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare13);
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.COLD_FOULING" });
            CxvGroupBoxProperty CxvDeclare14 = new CxvGroupBoxProperty();
            // The hot-side group mirrors the cold one, using HPARM for both enabled and visible
            // state.
            CxvDeclare14.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HPARM" };
            CxvDeclare14.IsVisibleCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HPARM" };
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare14);
            MMLBUText19_var1_Property = CxvPropertyDeclaration.Register("MMLBUText19_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HOT_FFACTOR" });
            MMLBUText18_var1_Property = CxvPropertyDeclaration.Register("MMLBUText18_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HOT_FOULING" });
            CxvVariableProperty CxvDeclare15 = new CxvVariableProperty() { DataPath = "@main.Input.HOT_MAX_DP" };
            // HOT_MAX_DP and PRESEST_HOT both use HPREST. This differs from the cold side, which
            // splits them between CPREST and CPROUT.
            CxvDeclare15.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HPREST" };
            MMLBUText17_var1_Property = CxvPropertyDeclaration.Register("MMLBUText17_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare15);
            MMLBUText16_var1_Property = CxvPropertyDeclaration.Register("MMLBUText16_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HOT_FILM" });
            CxvVariableProperty CxvDeclare16 = new CxvVariableProperty() { DataPath = "@main.Input.PRESEST_HOT" };
            CxvDeclare16.IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.HPREST" };
            MMLBUText15_var1_Property = CxvPropertyDeclaration.Register("MMLBUText15_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare16);
            // HOT_PFACTOR has no enabling test of its own, whereas its cold counterpart
            // COLD_PFACTOR is gated by CPROUT. It follows only the state of the hot frame.
            MMLBUText14_var1_Property = CxvPropertyDeclaration.Register("MMLBUText14_var1", typeof(MMHeatx_Input_NORVEMEX_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.HOT_PFACTOR" });
            CxvMultiMapProperty CxvDeclare17 = new CxvMultiMapProperty();
            // SIDE_VAR takes HOT or COLD from this combo. Neither option has a prompt, and the
            // combo has no enabling test.
            CxvDeclare17.Variables.Add(new CxvMultiMapVariable() { Name = "MMComboBox1_var1", DataPath = "@main.Input.SIDE_VAR" });
            CxvMultiMapOption CxvDeclare18 = new CxvMultiMapOption() {
                Display = "Hot stream",
                DisplayResourceKey = "MMHeatx_Input_NORVEMEX_ViewModel__CxvMultiMapOption_Display_Hot_stream",
                Value = "MMComboBox1_MultiMapOption_1" };
            CxvDeclare18.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "HOT" });
            CxvDeclare17.Options.Add(CxvDeclare18);
            CxvMultiMapOption CxvDeclare19 = new CxvMultiMapOption() {
                Display = "Cold stream",
                DisplayResourceKey = "MMHeatx_Input_NORVEMEX_ViewModel__CxvMultiMapOption_Display_Cold_stream",
                Value = "MMComboBox1_MultiMapOption_2" };
            CxvDeclare19.Values.Add(new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "COLD" });
            CxvDeclare17.Options.Add(CxvDeclare19);
            MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register("MMComboBox1_MultiMap", typeof(MMHeatx_Input_NORVEMEX_ViewModel), CxvDeclare17);
        }
    }
}

#pragma warning restore 1591
