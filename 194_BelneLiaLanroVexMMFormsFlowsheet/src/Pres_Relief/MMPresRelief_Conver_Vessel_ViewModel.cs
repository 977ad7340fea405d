/*
 * Declares the bindable values for the vessel convergence tab: four plain variables and two
 * combo-box mappings, each tied to an input data path under @main.Input. Every value is registered
 * once as a static CxvPropertyDeclaration and exposed through a getter-only property that calls
 * GetValue with that declaration. Each combo mapping pairs a displayed option with the string it
 * assigns to one named variable, so the option picked decides what that input path receives. The
 * name passed to Register matches the name of the CLR property that exposes it.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Holds no state of its own; every value comes through the base class GetValue, using the
    /// static declarations below.
    /// </summary>
    public class MMPresRelief_Conver_Vessel_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// MMPresRelief_Conver_Vessel_ViewModel Constructor
        /// </summary>
        public MMPresRelief_Conver_Vessel_ViewModel()
        {
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuBaIniTol_var1 property of the MMPresRelief_Conver_Vessel_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBaIniTol_var1_Property = CxvPropertyDeclaration.Register("lbtuBaIniTol_var1", typeof(MMPresRelief_Conver_Vessel_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.BA_INI_TOL"
        });
        /// <summary>
        /// Exposes BA_INI_TOL; there is no backing field, so the getter always reads through the
        /// declaration registered above.
        /// </summary>
        public object lbtuBaIniTol_var1
        {
            get { return GetValue(lbtuBaIniTol_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMComboEdit/cboBaConv_MultiMap property of the MMPresRelief_Conver_Vessel_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboBaConv_MultiMap_Property = CxvPropertyDeclaration.Register("cboBaConv_MultiMap", typeof(MMPresRelief_Conver_Vessel_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    // Options link to this variable through this Name, since each
                    // CxvMultiMapValue.Variable below holds the same string.
                    Name = "cboBaConv_var1",
                    DataPath = @"@main.Input.BA_CONV"
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // Value is an option identifier, separate from the stored string; choosing
                    // ARCONS assigns "ARCONS" to BA_CONV through the Values entry.
                    Display = "ARCONS", DisplayResourceKey = "MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_ARCONS", Value = "cboBaConv_MultiMapOption_1"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable="cboBaConv_var1",
                            Value = "ARCONS"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "ROOT1N", DisplayResourceKey = "MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_ROOT1N", Value = "cboBaConv_MultiMapOption_2"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable="cboBaConv_var1",
                            Value = "ROOT1N"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "NEWTON", DisplayResourceKey = "MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_NEWTON", Value = "cboBaConv_MultiMapOption_3"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            // This NEWTON applies only to BA_CONV; the NEWTON in the
                            // correction-method combo below goes to a different path,
                            // BA_CORR_METH.
                            Variable="cboBaConv_var1",
                            Value = "NEWTON"
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Getter-only, like the variable properties; it returns whatever GetValue yields for the
        /// multimap declaration.
        /// </summary>
        public object cboBaConv_MultiMap
        {
            get { return GetValue(cboBaConv_MultiMap_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuBaRInTol_var1 property of the MMPresRelief_Conver_Vessel_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBaRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuBaRInTol_var1", typeof(MMPresRelief_Conver_Vessel_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.BA_RINTOL"
        });
        /// <summary>
        /// Bound to BA_RINTOL, an input separate from BA_INI_TOL above even though the control
        /// names are similar.
        /// </summary>
        public object lbtuBaRInTol_var1
        {
            get { return GetValue(lbtuBaRInTol_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuBaH0_var1 property of the MMPresRelief_Conver_Vessel_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBaH0_var1_Property = CxvPropertyDeclaration.Register("lbtuBaH0_var1", typeof(MMPresRelief_Conver_Vessel_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.BA_H0"
        });
        /// <summary>
        /// Maps to BA_H0 and follows the same pattern as the other variable declarations, differing
        /// only in name and DataPath.
        /// </summary>
        public object lbtuBaH0_var1
        {
            get { return GetValue(lbtuBaH0_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuBaHmxusr_var1 property of the MMPresRelief_Conver_Vessel_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuBaHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuBaHmxusr_var1", typeof(MMPresRelief_Conver_Vessel_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.BA_HMXUSR"
        });
        /// <summary>
        /// Maps to BA_HMXUSR; to add another variable, register a declaration with its own name and
        /// DataPath, then add a getter that calls GetValue with it.
        /// </summary>
        public object lbtuBaHmxusr_var1
        {
            get { return GetValue(lbtuBaHmxusr_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMComboEdit/cboBaCorrMeth_MultiMap property of the MMPresRelief_Conver_Vessel_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboBaCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboBaCorrMeth_MultiMap", typeof(MMPresRelief_Conver_Vessel_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    // This combo's one variable targets BA_CORR_METH; unlike the convergence
                    // combo, its displayed labels differ from the stored codes.
                    Name = "cboBaCorrMeth_var1",
                    DataPath = @"@main.Input.BA_CORR_METH"
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // Displayed as "Newton's method" but stored as NEWTON, so editing Display or
                    // DisplayResourceKey does not change the value assigned to the input.
                    Display = "Newton's method", DisplayResourceKey = "MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", Value = "cboBaCorrMeth_MultiMapOption_1"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable="cboBaCorrMeth_var1",
                            Value = "NEWTON"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Direct Substitution", DisplayResourceKey = "MMPresRelief_Conver_Vessel_ViewModel__CxvMultiMapOption_Display_Direct_Substitution", Value = "cboBaCorrMeth_MultiMapOption_2"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            // Example: choosing Direct Substitution (option 2) sets
                            // cboBaCorrMeth_var1, and through it BA_CORR_METH, to DIRECT.
                            Variable="cboBaCorrMeth_var1",
                            Value = "DIRECT"
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Last declaration in the class; its property name matches the string passed to Register,
        /// as with every other property here.
        /// </summary>
        public object cboBaCorrMeth_MultiMap
        {
            get { return GetValue(cboBaCorrMeth_MultiMap_Property); }
        }
    }
}
