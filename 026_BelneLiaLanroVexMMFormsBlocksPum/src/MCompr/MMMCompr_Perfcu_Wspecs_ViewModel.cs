/*
 * Declares the view-model properties for the compressor wheel-spec page, whose page class sets
 * ViewModelType to this type. Two collection properties drive selection. The first lists the
 * entries under @main.Input.W_MAPNO and binds its chosen item to the Mid parameter property. The
 * second lists the entries under @main.Input.W_MAPNO.@Mid and binds its choice to the Wid
 * parameter property. The variable properties read input values whose paths end in .@Mid.@Wid, the
 * same names the two parameter properties use. Group boxes and most fields are enabled either by a
 * test on Wid or by the data path @main.CC Nodes.WHCUR.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Every declaration is public static readonly and registered against this type, and the name
    /// string passed to Register matches its getter name in each case, so keep both in step when
    /// renaming.
    /// </summary>
    public class MMMCompr_Perfcu_Wspecs_ViewModel : MMTabPageViewModel
    {
        
        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register(
                    "MMFrame3_state", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvGroupBoxProperty() {
                            IsEnabledCondition = new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.WHCUR", 
                                }, 
                        });
        
        /// <summary>
        /// The W_FANEXPP, W_FANEXPE and W_FANEXPH fields follow one pattern: the value path ends in
        /// .@Mid.@Wid, and enablement comes from an IsEqualTo test on the Wid parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText17_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText17_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_FANEXPP.@Mid.@Wid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Wid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                        });
        
        public static readonly CxvPropertyDeclaration MMLBUText16_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText16_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_FANEXPE.@Mid.@Wid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Wid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                        });
        
        public static readonly CxvPropertyDeclaration MMLBUText15_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText15_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_FANEXPH.@Mid.@Wid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Wid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                        });
        
        /// <summary>
        /// Same WHCUR-based enable test as frame 3.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(
                    "MMFrame2_state", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvGroupBoxProperty() {
                            IsEnabledCondition = new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.WHCUR", 
                                }, 
                        });
        
        /// <summary>
        /// W_SCL_FACTR1 here and W_SCL_FACTR2 below use the same .@Mid.@Wid path form and the same
        /// Wid test as the W_FANEXP fields.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText1_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_SCL_FACTR1.@Mid.@Wid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Wid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                        });
        
        public static readonly CxvPropertyDeclaration MMLBUText14_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText14_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_SCL_FACTR2.@Mid.@Wid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Wid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                        });
        
        /// <summary>
        /// Unlike frames 2 and 3, frame 1 is enabled by the IsEqualTo test on the Wid parameter
        /// rather than by the WHCUR data path.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
                    "MMFrame1_state", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvGroupBoxProperty() {
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Wid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                        });
        
        /// <summary>
        /// This is the only variable on this page with no IsEnabledCondition, so nothing in its
        /// declaration ties it to Wid or WHCUR.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText4_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_IMP_DIA.@Mid.@Wid", 
                        });
        
        /// <summary>
        /// Reads W_MAPNO itself at the selected Mid and Wid. That is the same collection the two
        /// menu buttons list, but this field is enabled by the WHCUR test, not by Wid.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register(
                    "MMLBUText2_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvVariableProperty() {
                            DataPath = "@main.Input.W_MAPNO.@Mid.@Wid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    DataPath = "@main.CC Nodes.WHCUR", 
                                }, 
                        });
        
        /// <summary>
        /// Holds the wheel selection as the Wid parameter. MMMenuButton3_var1 writes its chosen
        /// item here through the SelectedItemBinding "MMMenuButton3_var2.Value", and the .@Wid path
        /// segments above use this same name.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton3_var2_Property = CxvPropertyDeclaration.Register(
                    "MMMenuButton3_var2", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvParameterProperty() {
                            Parameter = "Wid", 
                        });
        
        /// <summary>
        /// Lists the entries one level below the selected Mid in W_MAPNO, so its path depends on
        /// MMMenuButton2_var2. It is enabled by an IsEqualTo test on Mid, and its create-new prompt
        /// "Wheel:" comes with a resource key alongside the literal text.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton3_var1_Property = CxvPropertyDeclaration.Register(
                    "MMMenuButton3_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvAdvCollectionProperty() {
                            DataPath = "@main.Input.W_MAPNO.@Mid", 
                            IsEnabledCondition = new CxvLogicalTest() {
                                    Parameter = "Mid", 
                                    Operator = CxvLogicalOperator.IsEqualTo, 
                                }, 
                            CreateNewPromptResourceKey = "MMMCompr_Perfcu_Wspecs_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Wheel_", 
                            CreateNewPrompt = "Wheel:", 
                            SelectedItemBinding = "MMMenuButton3_var2.Value", 
                        });
        
        /// <summary>
        /// Holds the stage selection as the Mid parameter and is written by MMMenuButton2_var1
        /// through its SelectedItemBinding. The wheel list path and every .@Mid.@Wid path in this
        /// class name this parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton2_var2_Property = CxvPropertyDeclaration.Register(
                    "MMMenuButton2_var2", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvParameterProperty() {
                            Parameter = "Mid", 
                        });
        
        /// <summary>
        /// Top of the selection chain: it lists the W_MAPNO entries with no parameter in its path
        /// and no enable condition, and offers "Stage:" as the create-new prompt.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMMenuButton2_var1_Property = CxvPropertyDeclaration.Register(
                    "MMMenuButton2_var1", 
                    typeof(MCompr.MMMCompr_Perfcu_Wspecs_ViewModel), 
                    new CxvAdvCollectionProperty() {
                            DataPath = "@main.Input.W_MAPNO", 
                            CreateNewPromptResourceKey = "MMMCompr_Perfcu_Wspecs_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stage_", 
                            CreateNewPrompt = "Stage:", 
                            SelectedItemBinding = "MMMenuButton2_var2.Value", 
                        });
        
        /// <summary>
        /// Each getter below only returns the stored value for its declaration, typed as object,
        /// with no setter. Names pair with the page's controls by prefix: for example,
        /// MMFrame3_state pairs with the MMFrame3 group box.
        /// </summary>
        public object MMFrame3_state {
            get {
                return this.GetValue(MMFrame3_state_Property);
            }
        }
        
        public object MMLBUText17_var1 {
            get {
                return this.GetValue(MMLBUText17_var1_Property);
            }
        }
        
        public object MMLBUText16_var1 {
            get {
                return this.GetValue(MMLBUText16_var1_Property);
            }
        }
        
        public object MMLBUText15_var1 {
            get {
                return this.GetValue(MMLBUText15_var1_Property);
            }
        }
        
        public object MMFrame2_state {
            get {
                return this.GetValue(MMFrame2_state_Property);
            }
        }
        
        public object MMLBUText1_var1 {
            get {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        public object MMLBUText14_var1 {
            get {
                return this.GetValue(MMLBUText14_var1_Property);
            }
        }
        
        public object MMFrame1_state {
            get {
                return this.GetValue(MMFrame1_state_Property);
            }
        }
        
        public object MMLBUText4_var1 {
            get {
                return this.GetValue(MMLBUText4_var1_Property);
            }
        }
        
        public object MMLBUText2_var1 {
            get {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        /// <summary>
        /// The two parameter getters expose the current Mid and Wid selections that the collection
        /// properties bind to through ".Value".
        /// </summary>
        public object MMMenuButton3_var2 {
            get {
                return this.GetValue(MMMenuButton3_var2_Property);
            }
        }
        
        public object MMMenuButton3_var1 {
            get {
                return this.GetValue(MMMenuButton3_var1_Property);
            }
        }
        
        public object MMMenuButton2_var2 {
            get {
                return this.GetValue(MMMenuButton2_var2_Property);
            }
        }
        
        public object MMMenuButton2_var1 {
            get {
                return this.GetValue(MMMenuButton2_var1_Property);
            }
        }
    }
}

#pragma warning restore 1591
