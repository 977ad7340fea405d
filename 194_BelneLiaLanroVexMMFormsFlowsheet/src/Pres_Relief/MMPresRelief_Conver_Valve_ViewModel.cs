/*
 * Defines MMPresRelief_Conver_Valve_ViewModel with eight static property declarations set by field
 * initializers, each followed by a read-only property that returns it through the inherited
 * GetValue. Six are variable bindings to the @main.Input paths CVT_HMXUSR, CVT_H0, CVT_RINTOL,
 * VA_HMXUSR, VA_H0 and VA_RINTOL. Two are combo multimaps that map two choices to NEWTON or DIRECT
 * at CVT_CORR_METH and VA_CORR_METH, and none sets an enable condition. Static field initializers
 * run in textual order before the type is first used, and because none refers to another field,
 * their order can change freely.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// The empty public constructor does no work, because all state lives in the shared static
    /// declarations; every instance therefore describes the same bindings.
    /// </summary>
    public class MMPresRelief_Conver_Valve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// MMPresRelief_Conver_Valve_ViewModel Constructor
        /// </summary>
        public MMPresRelief_Conver_Valve_ViewModel()
        {
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuCVTHmxusr_var1 property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCVTHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuCVTHmxusr_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.CVT_HMXUSR"
        });
        /// <summary>
        /// Returns the value held for CVT_HMXUSR, and there is no setter anywhere in this class.
        /// </summary>
        public object lbtuCVTHmxusr_var1
        {
            // GetValue is keyed by the static declaration, so this getter must stay paired with
            // its own _Property field.
            get { return GetValue(lbtuCVTHmxusr_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuCVTH0_var1 property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCVTH0_var1_Property = CxvPropertyDeclaration.Register("lbtuCVTH0_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.CVT_H0"
        });
        /// <summary>
        /// Reads the CVT_H0 binding through its declaration.
        /// </summary>
        public object lbtuCVTH0_var1
        {
            get { return GetValue(lbtuCVTH0_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuCVTRInTol_var1 property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCVTRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuCVTRInTol_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.CVT_RINTOL"
        });
        /// <summary>
        /// Reads the CVT_RINTOL binding through its declaration.
        /// </summary>
        public object lbtuCVTRInTol_var1
        {
            get { return GetValue(lbtuCVTRInTol_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMComboEdit/cboCVTCorrMeth_MultiMap property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCVTCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboCVTCorrMeth_MultiMap", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    // Each option's Values entry names cboCVTCorrMeth_var1 in its Variable field,
                    // so renaming this Name needs the same change in both options.
                    Name = "cboCVTCorrMeth_var1",
                    DataPath = @"@main.Input.CVT_CORR_METH"
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // For example, choosing cboCVTCorrMeth_MultiMapOption_1 pairs
                    // cboCVTCorrMeth_var1 with NEWTON, which reaches CVT_CORR_METH through the
                    // variable above.
                    Display = "Newton's method", DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", Value = "cboCVTCorrMeth_MultiMapOption_1"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable="cboCVTCorrMeth_var1",
                            Value = "NEWTON"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Direct Substitution", DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution_", Value = "cboCVTCorrMeth_MultiMapOption_2"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            // Option _2 pairs the same variable with DIRECT, which is the only
                            // other choice this combo lists.
                            Variable="cboCVTCorrMeth_var1",
                            Value = "DIRECT"
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Returns the combo's current value typed as object.
        /// </summary>
        public object cboCVTCorrMeth_MultiMap
        {
            get { return GetValue(cboCVTCorrMeth_MultiMap_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuVaHmxusr_var1 property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaHmxusr_var1_Property = CxvPropertyDeclaration.Register("lbtuVaHmxusr_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.VA_HMXUSR"
        });
        /// <summary>
        /// The Va bindings from here on follow the same pattern as the CVT group but target VA_
        /// paths.
        /// </summary>
        public object lbtuVaHmxusr_var1
        {
            get { return GetValue(lbtuVaHmxusr_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuVaH0_var1 property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaH0_var1_Property = CxvPropertyDeclaration.Register("lbtuVaH0_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.VA_H0"
        });
        public object lbtuVaH0_var1
        {
            get { return GetValue(lbtuVaH0_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMVariableEdit/lbtuVaRInTol_var1 property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVaRInTol_var1_Property = CxvPropertyDeclaration.Register("lbtuVaRInTol_var1", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.VA_RINTOL"
        });
        /// <summary>
        /// Reads the VA_RINTOL binding through its declaration.
        /// </summary>
        public object lbtuVaRInTol_var1
        {
            get { return GetValue(lbtuVaRInTol_var1_Property); }
        }
        /// <summary>
        /// Contains information about the MMComboEdit/cboVaCorrMeth_MultiMap property of the MMPresRelief_Conver_Valve_ViewModel class.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVaCorrMeth_MultiMap_Property = CxvPropertyDeclaration.Register("cboVaCorrMeth_MultiMap", typeof(MMPresRelief_Conver_Valve_ViewModel), new CxvMultiMapProperty()
        {
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    // The two Variable strings below match this Name, so all three must change
                    // together.
                    Name = "cboVaCorrMeth_var1",
                    DataPath = @"@main.Input.VA_CORR_METH"
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    // The DisplayResourceKey strings here are identical to those in the CVT combo,
                    // so both combos use the same keys for the same labels.
                    Display = "Newton's method", DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Newton_s_Method", Value = "cboVaCorrMeth_MultiMapOption_1"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            // Choosing cboVaCorrMeth_MultiMapOption_1 pairs cboVaCorrMeth_var1
                            // with NEWTON at VA_CORR_METH.
                            Variable="cboVaCorrMeth_var1",
                            Value = "NEWTON"
                        },
                    },
                },
                new CxvMultiMapOption
                {
                    Display = "Direct Substitution", DisplayResourceKey = "MMPresRelief_Conver_Valve_ViewModel__CxvMultiMapOption_Display_Direct_Substitution_", Value = "cboVaCorrMeth_MultiMapOption_2"
                    ,Values = 
                    {
                        new CxvMultiMapValue
                        {
                            // Choosing cboVaCorrMeth_MultiMapOption_2 pairs the same variable with
                            // DIRECT.
                            Variable="cboVaCorrMeth_var1",
                            Value = "DIRECT"
                        },
                    },
                },
            },
        });
        /// <summary>
        /// Returns the Va combo's current value typed as object, read through the same GetValue
        /// path as every other property here.
        /// </summary>
        public object cboVaCorrMeth_MultiMap
        {
            get { return GetValue(cboVaCorrMeth_MultiMap_Property); }
        }
    }
}
