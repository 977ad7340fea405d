/*
 * Declares the view model for MMRadfrac_RatCor_TrayCorH. Static registrations tie each exposed
 * name to a data path or an enabled condition, and read-only properties return the current values
 * through GetValue. A combo lists the entries under @main.Input.TGC_CHARLENG and binds its
 * selection to the tgc_id parameter. Every other path here ends in an @tgc_id segment that refers
 * to that parameter, so the ten text values and both frames' enabled state are read for the
 * selected entry. Registration happens once per type in static initializers, not in the
 * constructor.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RatCor_TrayCorH_ViewModel : MMTabPageViewModel
    {
        #region  Fields

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvParameterProperty
        {
            #region  Property Initializations  
            Parameter = "tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvAdvCollectionProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_CHARLENG",
            SelectedItemBinding = @"MMAdvCombo1_var2.Value",
            CreateNewPrompt = "Correlation ID:",
            CreateNewPromptResourceKey = "MMRadfrac_RatCor_TrayCorH_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Correlation_ID_",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMFrame3_state_Property = CxvPropertyDeclaration.Register("MMFrame3_state", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvGroupBoxProperty
        {
            #region  Property Initializations
            IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.TGCHUSED.@tgc_id",
                },
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_LHPRLPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_LHSCLPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_LHRELPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_LHSHLPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_LHCONST.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register("MMFrame2_state", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvGroupBoxProperty
        {
            #region  Property Initializations
            IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.TGCHUSED.@tgc_id",
                },
            #endregion
        });

        /// <summary>
        /// Begins the five TGC_VH* values, registered in the same form as the TGC_LH* ones above
        /// and keyed by the same tgc_id.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText12_var1_Property = CxvPropertyDeclaration.Register("MMLBUText12_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_VHCONST.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText11_var1_Property = CxvPropertyDeclaration.Register("MMLBUText11_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_VHSHVPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_VHREVPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText9_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_VHSCVPOW.@tgc_id",
            #endregion
        });

        public static readonly CxvPropertyDeclaration MMLBUText8_var1_Property = CxvPropertyDeclaration.Register("MMLBUText8_var1", typeof(MMRadfrac_RatCor_TrayCorH_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            DataPath = @"@main.Input.TGC_VHPRVPOW.@tgc_id",
            #endregion
        });

        #endregion

        #region  Constructors

        /// <summary>
        /// Empty: every declaration is made once per type by the static initializers above, so
        /// creating an instance adds no registrations.
        /// </summary>
        public MMRadfrac_RatCor_TrayCorH_ViewModel()
        {
            #region  Constructor
            #endregion
        }

        #endregion

        #region  Properties
        
        /// <summary>
        /// Each getter returns the stored value through GetValue, using its matching declaration as
        /// the key, and none has a setter. The property names repeat the strings passed to
        /// Register, and SelectedItemBinding refers to MMAdvCombo1_var2 by that string, so renaming
        /// one side alone breaks the link.
        /// </summary>
        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }
            
        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }
            
        /// <summary>
        /// Returns the registered group-box state, whose enabled flag comes from the TGCHUSED test.
        /// </summary>
        public object MMFrame3_state
        {
            get { return GetValue(MMFrame3_state_Property); }
        }
            
        public object MMLBUText5_var1
        {
            get { return GetValue(MMLBUText5_var1_Property); }
        }
            
        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }
            
        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }
            
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
            
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
            
        public object MMFrame2_state
        {
            get { return GetValue(MMFrame2_state_Property); }
        }
            
        public object MMLBUText12_var1
        {
            get { return GetValue(MMLBUText12_var1_Property); }
        }
            
        public object MMLBUText11_var1
        {
            get { return GetValue(MMLBUText11_var1_Property); }
        }
            
        public object MMLBUText10_var1
        {
            get { return GetValue(MMLBUText10_var1_Property); }
        }
            
        public object MMLBUText9_var1
        {
            get { return GetValue(MMLBUText9_var1_Property); }
        }
            
        public object MMLBUText8_var1
        {
            get { return GetValue(MMLBUText8_var1_Property); }
        }
            
        #endregion
    }
}
