/*
 * Supplies the settings for a batch-separation simulation-options tab. A static constructor
 * registers eight declarations against fixed paths under @main.Input, and each getter returns its
 * value through GetValue. Four are boolean properties that map true and false onto the strings
 * "YES" and "NO"; the other four are plain variable properties. None of the paths carries an
 * index, so each property addresses a single input value rather than a grid row. The matching tab
 * page selects this class through its ViewModelType.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using System;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Holds no instance fields. All data flows through the static declarations and the inherited
    /// GetValue.
    /// </summary>
    public class MMBatchSep_Blocko_SimOptions_ViewModel : MMTabPageViewModel
    {
        
        /// <summary>
        /// Each static field is readonly and is filled once, in the static constructor, before any
        /// getter can use it.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMComboAEMethod1_AEMETHOD_Property;
        
        public static readonly CxvPropertyDeclaration MMCheckBox4_Inter_Property;
        
        public static readonly CxvPropertyDeclaration _MMCheckBox2_user_bypass_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        
        public static readonly CxvPropertyDeclaration MMComboReportVarQuery_RESQUERY_Property;
        
        public static readonly CxvPropertyDeclaration MMCheckBox3_flashfeeds_Property;
        
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property;
        
        /// <summary>
        /// Returns the value as object. None of the getters in this class has a setter.
        /// </summary>
        public object MMComboAEMethod1_AEMETHOD
        {
            get
            {
                return this.GetValue(MMComboAEMethod1_AEMETHOD_Property);
            }
        }
        
        public object MMCheckBox4_Inter
        {
            get
            {
                return this.GetValue(MMCheckBox4_Inter_Property);
            }
        }
        
        public object _MMCheckBox2_user_bypass
        {
            get
            {
                return this.GetValue(_MMCheckBox2_user_bypass_Property);
            }
        }
        
        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
        }
        
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
        }
        
        public object MMComboReportVarQuery_RESQUERY
        {
            get
            {
                return this.GetValue(MMComboReportVarQuery_RESQUERY_Property);
            }
        }
        
        public object MMCheckBox3_flashfeeds
        {
            get
            {
                return this.GetValue(MMCheckBox3_flashfeeds_Property);
            }
        }
        
        public object MMCheckBox1_var1
        {
            get
            {
                return this.GetValue(MMCheckBox1_var1_Property);
            }
        }
        
        public MMBatchSep_Blocko_SimOptions_ViewModel()
        {
        }
        
        /// <summary>
        /// Registrations run in a different order from the field declarations. That order only
        /// affects when each field is set, and every field is assigned right after its own Register
        /// call.
        /// </summary>
        static MMBatchSep_Blocko_SimOptions_ViewModel()
        {
            
            #line 3128 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            CxvPropertyDeclaration argument_Property_344_0 = CxvPropertyDeclaration.Register("MMComboAEMethod1_AEMETHOD", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.CompChrValue, 
                        DataPath = "@main.Input.AE_METHOD"
                    });
            
            #line default
            #line hidden
            MMComboAEMethod1_AEMETHOD_Property = argument_Property_344_0;
            
            #line 3088 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            // A checked value corresponds to "YES" at @main.Input.INTER and an unchecked one to
            // "NO". The declared DefaultValue is false.
            CxvPropertyDeclaration argument_Property_344_1 = CxvPropertyDeclaration.Register("MMCheckBox4_Inter", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvBooleanProperty {
                        DataPath = "@main.Input.INTER", 
                        TrueValue = "YES", 
                        FalseValue = "NO", 
                        DefaultValue = new System.Nullable<bool>(false)
                    });
            
            #line default
            #line hidden
            MMCheckBox4_Inter_Property = argument_Property_344_1;
            
            #line 3042 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            // Uses the same YES/NO mapping on USER_BYPASS, but with DefaultValue true. It is the
            // only one of the four booleans here whose default is true.
            CxvPropertyDeclaration argument_Property_344_2 = CxvPropertyDeclaration.Register("_MMCheckBox2_user_bypass", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvBooleanProperty {
                        DataPath = "@main.Input.USER_BYPASS", 
                        TrueValue = "YES", 
                        FalseValue = "NO", 
                        DefaultValue = new System.Nullable<bool>(true)
                    });
            
            #line default
            #line hidden
            _MMCheckBox2_user_bypass_Property = argument_Property_344_2;
            
            #line 2902 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            // No ExposeAs is set for PATH here or for MODEL below. The other two variable
            // properties, AE_METHOD and RES_QUERY_ID, expose character values.
            CxvPropertyDeclaration argument_Property_344_3 = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.PATH"
                    });
            
            #line default
            #line hidden
            MMLBUText2_var1_Property = argument_Property_344_3;
            
            #line 2879 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            CxvPropertyDeclaration argument_Property_344_4 = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvVariableProperty {
                        DataPath = "@main.Input.MODEL"
                    });
            
            #line default
            #line hidden
            MMLBUText1_var1_Property = argument_Property_344_4;
            
            #line 3003 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            // A character value at RES_QUERY_ID, declared the same way as the AE_METHOD property
            // at the top of this constructor.
            CxvPropertyDeclaration argument_Property_344_5 = CxvPropertyDeclaration.Register("MMComboReportVarQuery_RESQUERY", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvVariableProperty {
                        ExposeAs = CxvVariableTypeCode.CompChrValue, 
                        DataPath = "@main.Input.RES_QUERY_ID"
                    });
            
            #line default
            #line hidden
            MMComboReportVarQuery_RESQUERY_Property = argument_Property_344_5;
            
            #line 2950 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            // FLASH_FEEDS uses the YES/NO mapping with DefaultValue false, matching INTER.
            CxvPropertyDeclaration argument_Property_344_6 = CxvPropertyDeclaration.Register("MMCheckBox3_flashfeeds", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvBooleanProperty {
                        DataPath = "@main.Input.FLASH_FEEDS", 
                        TrueValue = "YES", 
                        FalseValue = "NO", 
                        DefaultValue = new System.Nullable<bool>(false)
                    });
            
            #line default
            #line hidden
            MMCheckBox3_flashfeeds_Property = argument_Property_344_6;
            
            #line 2995 "..\..\..\..\Forms\Blocks\BatchSep\MMBatchSep_Blocko_SimOptions.xaml"
            // ENERGY_BAL uses the same YES/NO strings but sets no DefaultValue. It is the one
            // boolean here left without one.
            CxvPropertyDeclaration argument_Property_344_7 = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMBatchSep_Blocko_SimOptions_ViewModel), new CxvBooleanProperty {
                        DataPath = "@main.Input.ENERGY_BAL", 
                        TrueValue = "YES", 
                        FalseValue = "NO"
                    });
            
            #line default
            #line hidden
            MMCheckBox1_var1_Property = argument_Property_344_7;
        }
    }
}
