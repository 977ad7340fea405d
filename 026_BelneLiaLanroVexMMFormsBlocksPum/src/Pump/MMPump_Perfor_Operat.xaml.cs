namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump {
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMPump_Perfor_Operat_ViewModel
    /// </summary>
    public class MMPump_Perfor_Operat_ViewModel : MMTabPageViewModel {
        
        /// <summary>
        /// Identifies the MMFrame12.state dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame12_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame12_state", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvGroupBoxProperty() {
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.AFFL"}});
        
        /// <summary>
        /// Identifies the MMTextBox7.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox7_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.AFFEXPH"});
        
        /// <summary>
        /// Identifies the MMTextBox6.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox6_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.AFFEXPP"});
        
        /// <summary>
        /// Identifies the MMTextBox5.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox5_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.AFFEXPE"});
        
        /// <summary>
        /// Identifies the MMLBUText5.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText5_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.IMPELLER_DIA"});
        
        /// <summary>
        /// Identifies the MMLBUText8.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText8_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.REF_SH_SPEED", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.REFES"}});
        
        /// <summary>
        /// Identifies the MMLBUText9.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register(
                "MMLBUText9_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.ACT_SH_SPEED"});
        
        /// <summary>
        /// Identifies the MMFrame4.state dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame4_state_Property = CxvPropertyDeclaration.Register(
                "MMFrame4_state", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvGroupBoxProperty() {
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.SCALE"}});
        
        /// <summary>
        /// Identifies the MMTextBox3_2.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_2_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.HEAD_FACTOR", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CHEAD"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CHEAD"}});
        
        /// <summary>
        /// Identifies the MMTextBox3_1.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_1_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_1_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.HEADC_FACTOR", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CHEADC"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CHEADC"}});
        
        /// <summary>
        /// Identifies the MMTextBox4.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox4_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.NPSHR_FACTOR"});
        
        /// <summary>
        /// Identifies the MMTextBox2.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.EFF_FACTOR"});
        
        /// <summary>
        /// Identifies the MMTextBox3_6.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_6_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_6_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.POWER_FACTOR", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CPOWER"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CPOWER"}});
        
        /// <summary>
        /// Identifies the MMTextBox3_5.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_5_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_5_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.PRES_FACTOR", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CPRES"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CPRES"}});
        
        /// <summary>
        /// Identifies the MMTextBox3_4.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_4_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_4_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.PRAT_FACTOR", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CPRAT"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CPRAT"}});
        
        /// <summary>
        /// Identifies the MMTextBox3_3.var1 dependency property.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox3_3_var1_Property = CxvPropertyDeclaration.Register(
                "MMTextBox3_3_var1", 
                typeof(MMPump_Perfor_Operat_ViewModel), 
                new CxvVariableProperty() {
                        DataPath = "@main.Input.DELP_FACTOR", 
                        IsEnabledCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CDELP"}, 
                        IsVisibleCondition = new CxvLogicalTest() {
                            DataPath = "@main.CC Nodes.CDELP"}});
        
        /// <summary>
        /// Gets the value of <see cref="MMFrame12_state"/> dependency property.
        /// </summary>
        public object MMFrame12_state {
            // The group box state wraps the CC Nodes.AFFL flag, so every control inside this frame
            // is enabled or disabled as a group. The individual exponent fields do not need their
            // own conditions.
            get {
                return this.GetValue(MMFrame12_state_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox7_var1"/> dependency property.
        /// </summary>
        public object MMTextBox7_var1 {
            // Exposes the value at Input.AFFEXPH. Like every getter on this page, it returns
            // object so that the view model layer can deliver the value and its metadata without
            // the page fixing a numeric type.
            get {
                return this.GetValue(MMTextBox7_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox6_var1"/> dependency property.
        /// </summary>
        public object MMTextBox6_var1 {
            // Backed by Input.AFFEXPP. It takes its enabled state only from the surrounding frame,
            // which is controlled by CC Nodes.AFFL.
            get {
                return this.GetValue(MMTextBox6_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox5_var1"/> dependency property.
        /// </summary>
        public object MMTextBox5_var1 {
            // Backed by Input.AFFEXPE. It is grouped with the other two exponents under the frame
            // that CC Nodes.AFFL enables.
            get {
                return this.GetValue(MMTextBox5_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMLBUText5_var1"/> dependency property.
        /// </summary>
        public object MMLBUText5_var1 {
            // The impeller diameter at Input.IMPELLER_DIA has no enable condition, so it stays
            // editable whatever the other flags say.
            get {
                return this.GetValue(MMLBUText5_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMLBUText8_var1"/> dependency property.
        /// </summary>
        public object MMLBUText8_var1 {
            // Input.REF_SH_SPEED is editable only while CC Nodes.REFES is true. If that flag is
            // false, the field is shown greyed out rather than hidden.
            get {
                return this.GetValue(MMLBUText8_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMLBUText9_var1"/> dependency property.
        /// </summary>
        public object MMLBUText9_var1 {
            // Input.ACT_SH_SPEED has no condition, so the operating speed can always be entered
            // even when the reference speed is locked.
            get {
                return this.GetValue(MMLBUText9_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMFrame4_state"/> dependency property.
        /// </summary>
        public object MMFrame4_state {
            // The scaling factor frame follows CC Nodes.SCALE. When it is false, all factor fields
            // inside it are disabled together, even those whose own condition is true.
            get {
                return this.GetValue(MMFrame4_state_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox3_2_var1"/> dependency property.
        /// </summary>
        public object MMTextBox3_2_var1 {
            // Input.HEAD_FACTOR uses CC Nodes.CHEAD for both its enabled and visible state. The
            // field therefore disappears entirely rather than just greying out, and the two
            // conditions must be changed together.
            get {
                return this.GetValue(MMTextBox3_2_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox3_1_var1"/> dependency property.
        /// </summary>
        public object MMTextBox3_1_var1 {
            // Input.HEADC_FACTOR is shown and enabled only while CC Nodes.CHEADC is true. It sits
            // in the same frame as the head factor, and which of the two appears depends on which
            // flag is set.
            get {
                return this.GetValue(MMTextBox3_1_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox4_var1"/> dependency property.
        /// </summary>
        public object MMTextBox4_var1 {
            // Input.NPSHR_FACTOR has no condition of its own. It is always visible and is gated
            // only by the scaling frame's CC Nodes.SCALE flag.
            get {
                return this.GetValue(MMTextBox4_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox2_var1"/> dependency property.
        /// </summary>
        public object MMTextBox2_var1 {
            // Input.EFF_FACTOR, like the NPSHR factor, depends only on the enclosing frame being
            // enabled.
            get {
                return this.GetValue(MMTextBox2_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox3_6_var1"/> dependency property.
        /// </summary>
        public object MMTextBox3_6_var1 {
            // Input.POWER_FACTOR is visible and enabled only while CC Nodes.CPOWER is true.
            get {
                return this.GetValue(MMTextBox3_6_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox3_5_var1"/> dependency property.
        /// </summary>
        public object MMTextBox3_5_var1 {
            // Input.PRES_FACTOR is visible and enabled only while CC Nodes.CPRES is true.
            get {
                return this.GetValue(MMTextBox3_5_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox3_4_var1"/> dependency property.
        /// </summary>
        public object MMTextBox3_4_var1 {
            // Input.PRAT_FACTOR is visible and enabled only while CC Nodes.CPRAT is true.
            get {
                return this.GetValue(MMTextBox3_4_var1_Property);
            }
        }
        
        /// <summary>
        /// Gets the value of <see cref="MMTextBox3_3_var1"/> dependency property.
        /// </summary>
        public object MMTextBox3_3_var1 {
            // Input.DELP_FACTOR is visible and enabled only while CC Nodes.CDELP is true. Renaming
            // a registered property name breaks any XAML binding that refers to it by that string.
            get {
                return this.GetValue(MMTextBox3_3_var1_Property);
            }
        }
    }
    
    /// <summary>
    /// MMPump_Perfor_Operat
    /// </summary>
    [ProgId("MMPump.MMPump_Perfor_Operat")]
    public partial class MMPump_Perfor_Operat : MMTabPage {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMPump_Perfor_Operat" /> class.
        /// </summary>
        public MMPump_Perfor_Operat()
            : base() {
            // The view model type must be assigned before InitializeComponent, because the XAML
            // bindings on this page resolve against the MMPump_Perfor_Operat_ViewModel properties.
            this.ViewModelType = typeof(MMPump_Perfor_Operat_ViewModel);
            this.InitializeComponent();
        }
    }
}
