/*
 * Defines the view-model behind the input-parameters tab. Each static field registers a named
 * property with CxvPropertyDeclaration.Register and ties it to a data path under @main.Input. Each
 * instance property reads that value back through GetValue using the matching declaration. Seven
 * are plain variable properties. Two are multi-map properties that turn a Linear or Quadratic
 * choice into the string LINEAR or QUADRATIC. One is a boolean property stored as YES or NO. The
 * name passed to Register matches the name of the instance property that reads it, so keep the two
 * in step when renaming either.
 */
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    /// <summary>
    /// Holds no instance state of its own. All values are kept by the MMTabPageViewModel base and
    /// reached through the static declarations below.
    /// </summary>
    public class MMBobyqa_Input_Parame_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration SpnBrMaxit_display_Property = CxvPropertyDeclaration.Register("SpnBrMaxit_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.MAXIT"
        });
        public static readonly CxvPropertyDeclaration SpnBrNconditions_display_Property = CxvPropertyDeclaration.Register("SpnBrNconditions_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.NCONDITIONS"
        });
        public static readonly CxvPropertyDeclaration lbtuBrIniregion_display_Property = CxvPropertyDeclaration.Register("lbtuBrIniregion_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.INIT_REGION"
        });
        public static readonly CxvPropertyDeclaration lbtuBrFnlregion_display_Property = CxvPropertyDeclaration.Register("lbtuBrFnlregion_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.FINAL_REGION"
        });
        public static readonly CxvPropertyDeclaration lbtuBrInipref_display_Property = CxvPropertyDeclaration.Register("lbtuBrInipref_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.INITPREF"
        });
        public static readonly CxvPropertyDeclaration lbtuBrInipregrow_display_Property = CxvPropertyDeclaration.Register("lbtuBrInipregrow_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.PREFGROWI"
        });
        public static readonly CxvPropertyDeclaration lbtuBrFnlpregrow_display_Property = CxvPropertyDeclaration.Register("lbtuBrFnlpregrow_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvVariableProperty() { 
            DataPath = "@main.Input.PREFGROWF"
        });
        public static readonly CxvPropertyDeclaration cboEqlType_MultiMap_Property = CxvPropertyDeclaration.Register("cboEqlType_MultiMap", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvMultiMapProperty() { 
            Variables = { 
                new CxvMultiMapVariable() {
                    // This Name is the key that each option's CxvMultiMapValue refers to through
                    // its Variable field. The two strings must be identical for an option to reach
                    // EQPENTYP.
                    Name = "cboEqlType_display", DataPath = "@main.Input.EQPENTYP"
                }
            }, Options = { 
                new CxvMultiMapOption() { Display = "Linear", Value = "cboEqlType_MultiMapOption_1", Prompt = "Specify the form of the equality constraint penalty function. A linear penalty function is used.", Values = 
                    {
                        new CxvMultiMapValue() { Variable = "cboEqlType_display", Value = "LINEAR" }
                    }
                },
                new CxvMultiMapOption() { Display = "Quadratic", Prompt = "Specify the form of the equality constraint penalty function. A quadratic penalty function is used.", Value = "cboEqlType_MultiMapOption_2", Values = 
                    {
                        new CxvMultiMapValue() { Variable = "cboEqlType_display", Value = "QUADRATIC" }
                    }
                }
            }
        });
        public static readonly CxvPropertyDeclaration cboInEqlType_MultiMap_Property = CxvPropertyDeclaration.Register("cboInEqlType_MultiMap", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvMultiMapProperty() { 
            Variables = { 
                new CxvMultiMapVariable() {
                    // The Variable entries inside both options below repeat this Name exactly.
                    // Renaming it means updating them as well.
                    Name = "cboInEqlType_display", DataPath = "@main.Input.INEQPENTYP"
                }
            }, Options = { 
                new CxvMultiMapOption() { Display = "Linear", Value = "cboInEqlType_MultiMapOption_1", Prompt = "Specify the form of the inequality constraint penalty function. A linear penalty function is used.", Values = 
                    {
                        new CxvMultiMapValue() { Variable = "cboInEqlType_display", Value = "LINEAR" }
                    }
                },
                new CxvMultiMapOption() { Display = "Quadratic", Value = "cboInEqlType_MultiMapOption_2", Prompt = "Specify the form of the inequality constraint penalty function. A quadratic penalty function is used.", Values = 
                    {
                        new CxvMultiMapValue() { Variable = "cboInEqlType_display", Value = "QUADRATIC" }
                    }
                }
            }
        });
        public static readonly CxvPropertyDeclaration chkPnlscale_display_Property = CxvPropertyDeclaration.Register("chkPnlscale_display", typeof(MMBobyqa_Input_Parame_ViewModel), (CxvPropertyBase)new CxvBooleanProperty() { 
            DataPath = "@main.Input.PENSCL", TrueValue = "YES", FalseValue = "NO"
        });
        /// <summary>
        /// None of these instance properties declares a setter. Each one only returns GetValue for
        /// its own static declaration.
        /// </summary>
        public object SpnBrMaxit_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.SpnBrMaxit_display_Property);
            }
        }

        public object SpnBrNconditions_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.SpnBrNconditions_display_Property);
            }
        }

        public object lbtuBrIniregion_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.lbtuBrIniregion_display_Property);
            }
        }

        public object lbtuBrFnlregion_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.lbtuBrFnlregion_display_Property);
            }
        }

        public object lbtuBrInipref_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.lbtuBrInipref_display_Property);
            }
        }

        public object lbtuBrInipregrow_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.lbtuBrInipregrow_display_Property);
            }
        }

        public object lbtuBrFnlpregrow_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.lbtuBrFnlpregrow_display_Property);
            }
        }

        /// <summary>
        /// Returns the multi-map property as a whole, not just the LINEAR or QUADRATIC string
        /// stored at EQPENTYP.
        /// </summary>
        public object cboEqlType_MultiMap
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.cboEqlType_MultiMap_Property);
            }
        }

        public object cboInEqlType_MultiMap
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.cboInEqlType_MultiMap_Property);
            }
        }

        /// <summary>
        /// Reads the boolean property registered with the YES and NO strings for PENSCL.
        /// </summary>
        public object chkPnlscale_display
        {
            get
            {
                return this.GetValue(MMBobyqa_Input_Parame_ViewModel.chkPnlscale_display_Property);
            }
        }
    }
}
