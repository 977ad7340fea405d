/*
 * Backs the advanced SQP input tab by declaring bindable properties that tie controls to paths
 * under @main.Input. Each property is registered once as a static CxvPropertyDeclaration and read
 * through GetValue, so the instance getters hold no state of their own. Two combo properties
 * translate display choices into fixed codes, two check boxes pair with YES or NO, and three
 * combos and five plain fields bind directly to their variables. A single Close command, built
 * lazily, ends the form through the base class.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Sqp
{
    public class MMSqp_Input_Advanc_ViewModel : MMTabPageViewModel
    {
        #region Private Fields

        /// <summary>
        /// Backing field for cmdClose_Command; it stays null until the getter first runs.
        /// </summary>
        private ICommand _cmdClose_Command;

        #endregion
        #region Command Interfaces

        public ICommand cmdClose_Command
        {
            get
            {
                // Built on first read and then cached, so every binding that reads the property
                // gets the same command instance, wired to cmdClose_CommandExecute.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        public static readonly CxvPropertyDeclaration cboConvTest_MultiMap_Property = CxvPropertyDeclaration.Register("cboConvTest_MultiMap", typeof (MMSqp_Input_Advanc_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable
            {
            Name = "cboConvTest_display",
            DataPath = "@main.Input.CONV_TEST"
            }},
            Options = { new CxvMultiMapOption
            {
            // The option key, such as cboConvTest_MultiMapOption_1, identifies the choice inside
            // the view model, while the code tied to the data path is the one listed under Values,
            // here "KKT".
            Display = "Kuhn Tucker using Hessian",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_Hessian",
            Value = "cboConvTest_MultiMapOption_1",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboConvTest_display",
            Value = "KKT"
            }}
            }, new CxvMultiMapOption
            {
            Display = "Kuhn Tucker using first order conditions",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Kuhn_Tucker_using_first_order_conditions",
            Value = "cboConvTest_MultiMapOption_2",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboConvTest_display",
            Value = "KKT1"
            }}
            }, new CxvMultiMapOption
            {
            Display = "Reduced gradient",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient",
            Value = "cboConvTest_MultiMapOption_3",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboConvTest_display",
            Value = "RG"
            }}
            }, new CxvMultiMapOption
            {
            Display = "Reduced gradient with step constraints ",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_Reduced_gradient_with_step_constraints",
            Value = "cboConvTest_MultiMapOption_4",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboConvTest_display",
            Value = "RGRD"
            }}
            }}
        });
        /// <summary>
        /// No setter is exposed; the value comes only from GetValue on the registered declaration.
        /// </summary>
        public object cboConvTest_MultiMap
        {
            get
            {
                return GetValue(cboConvTest_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboOptMethod_MultiMap_Property = CxvPropertyDeclaration.Register("cboOptMethod_MultiMap", typeof (MMSqp_Input_Advanc_ViewModel), new CxvMultiMapProperty
        {
            Variables = { new CxvMultiMapVariable
            {
            Name = "cboOptMethod_display",
            DataPath = "@main.Input.OPT_METHOD"
            }},
            Options = { new CxvMultiMapOption
            {
            Display = "SQP",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SQP",
            Value = "cboOptMethod_MultiMapOption_1",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboOptMethod_display",
            Value = "SQP"
            }}
            }, new CxvMultiMapOption
            {
            Display = "SLP",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SLP",
            Value = "cboOptMethod_MultiMapOption_2",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboOptMethod_display",
            Value = "SLP"
            }}
            }, new CxvMultiMapOption
            {
            Display = "SQP-Biegler",
            DisplayResourceKey = "MMSqp_Input_Advanc_ViewModel__CxvMultiMapOption_Display_SQP_Biegler",
            Value = "cboOptMethod_MultiMapOption_3",
            Values = { new CxvMultiMapValue
            {
            Variable = "cboOptMethod_display",
            Value = "BIEGLER"
            }}
            }}
        });
        public object cboOptMethod_MultiMap
        {
            get
            {
                return GetValue(cboOptMethod_MultiMap_Property);
            }
        }
        public static readonly CxvPropertyDeclaration chkDerivSw_display_Property = CxvPropertyDeclaration.Register("chkDerivSw_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.DERIV_SWITCH", TrueValue = "YES", FalseValue = "NO",
            DefaultValue = false
        });
        public object chkDerivSw_display
        {
            get
            {
                return GetValue(chkDerivSw_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboDerivative_display_Property = CxvPropertyDeclaration.Register("cboDerivative_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.DERIVATIVE",
            DisplayedCase = CxsDisplayedCase.Lower
        });
        public object cboDerivative_display
        {
            get
            {
                return GetValue(cboDerivative_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboStepDir_display_Property = CxvPropertyDeclaration.Register("cboStepDir_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.STEP_DIR",
            DisplayedCase = CxsDisplayedCase.Lower
        });
        public object cboStepDir_display
        {
            get
            {
                return GetValue(cboStepDir_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration cboStepOpt_display_Property = CxvPropertyDeclaration.Register("cboStepOpt_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.Combo, DataPath = "@main.Input.STEP_OPT",
            DisplayedCase = CxsDisplayedCase.Lower
        });
        public object cboStepOpt_display
        {
            get
            {
                return GetValue(cboStepOpt_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration chkEstStep_display_Property = CxvPropertyDeclaration.Register("chkEstStep_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.EST_STEP", TrueValue = "YES", FalseValue = "NO",
            DefaultValue = false
        });
        public object chkEstStep_display
        {
            get
            {
                return GetValue(chkEstStep_display_Property);
            }
        }
        /// <summary>
        /// This and the four lbtu properties below declare only a DataPath, with no ExposeAs or
        /// case setting, so they take the CxvVariableProperty defaults.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuVarMin_display_Property = CxvPropertyDeclaration.Register("lbtuVarMin_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.VAR_MIN"
        });
        public object lbtuVarMin_display
        {
            get
            {
                return GetValue(lbtuVarMin_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuStepFlow_display_Property = CxvPropertyDeclaration.Register("lbtuStepFlow_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.STEP_FLOW"
        });
        public object lbtuStepFlow_display
        {
            get
            {
                return GetValue(lbtuStepFlow_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuStepPres_display_Property = CxvPropertyDeclaration.Register("lbtuStepPres_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.STEP_PRES"
        });
        public object lbtuStepPres_display
        {
            get
            {
                return GetValue(lbtuStepPres_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuStepEnth_display_Property = CxvPropertyDeclaration.Register("lbtuStepEnth_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.STEP_ENTH"
        });
        public object lbtuStepEnth_display
        {
            get
            {
                return GetValue(lbtuStepEnth_display_Property);
            }
        }
        public static readonly CxvPropertyDeclaration lbtuStepHeat_display_Property = CxvPropertyDeclaration.Register("lbtuStepHeat_display", typeof (MMSqp_Input_Advanc_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.STEP_HEAT"
        });
        public object lbtuStepHeat_display
        {
            get
            {
                return GetValue(lbtuStepHeat_display_Property);
            }
        }

        #endregion
        #region Command Methods

        /// <summary>
        /// The command parameter is ignored; closing is left entirely to the inherited CloseForm.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }

        #endregion
    }
}
