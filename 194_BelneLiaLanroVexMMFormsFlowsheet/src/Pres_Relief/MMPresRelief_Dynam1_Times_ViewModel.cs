/*
 * Declares the view model for the time settings of a dynamic pressure-relief calculation. Each
 * property is a static CxvPropertyDeclaration bound to a variable under @main.Input, and each
 * getter just returns GetValue of that declaration. Three group boxes use the same FRTIMES node
 * test, so they are enabled or disabled together. A check box maps its state to the text values
 * YES and NO. No grid or vector properties are declared.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Interop;
using System.Windows.Forms;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;

#region Generated View Model
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    public class MMPresRelief_Dynam1_Times_ViewModel : MMTabPageViewModel
    {
        #region Properties
        /// <summary>
        /// Enabled by the FRTIMES node test; fraTimeOpt and fraSimTime use the same path, so
        /// changing it here alone splits their behaviour.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPrintTimes_state_Property = CxvPropertyDeclaration.Register("fraPrintTimes_state", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.FRTIMES"
            }
        });

        public object fraPrintTimes_state
        {
            get
            {
                return this.GetValue(fraPrintTimes_state_Property);
            }
        }

        /// <summary>
        /// Binds PRINT_TIME directly, with no enable condition of its own beyond its frame.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPrintTime_PRINT_TIME_Property = CxvPropertyDeclaration.Register("lbtuPrintTime_PRINT_TIME", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.PRINT_TIME"
        });

        public object lbtuPrintTime_PRINT_TIME
        {
            get
            {
                return this.GetValue(lbtuPrintTime_PRINT_TIME_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuOpenTime_OPEN_TIME_Property = CxvPropertyDeclaration.Register("lbtuOpenTime_OPEN_TIME", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.OPEN_TIME"
        });

        public object lbtuOpenTime_OPEN_TIME
        {
            get
            {
                return this.GetValue(lbtuOpenTime_OPEN_TIME_Property);
            }
        }

        public static readonly CxvPropertyDeclaration fraTimeOpt_state_Property = CxvPropertyDeclaration.Register("fraTimeOpt_state", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.FRTIMES"
            }
        });

        public object fraTimeOpt_state
        {
            get
            {
                return this.GetValue(fraTimeOpt_state_Property);
            }
        }

        /// <summary>
        /// Binds MAX_NPOINT; this declaration sets no range or enable condition on it.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxNPt_MAX_NPOINT_Property = CxvPropertyDeclaration.Register("lbtuMaxNPt_MAX_NPOINT", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAX_NPOINT"
        });

        public object lbtuMaxNPt_MAX_NPOINT
        {
            get
            {
                return this.GetValue(lbtuMaxNPt_MAX_NPOINT_Property);
            }
        }

        /// <summary>
        /// Boolean property that stores text in ADD_POINTS: checked writes YES and unchecked writes
        /// NO. The TrueValue and FalseValue strings must match the values the data layer expects.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkAddPts_var1_Property = CxvPropertyDeclaration.Register("chkAddPts_var1", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.ADD_POINTS",
            TrueValue = "YES",
            FalseValue = "NO"
        });

        public object chkAddPts_var1
        {
            get
            {
                return this.GetValue(chkAddPts_var1_Property);
            }
        }

        /// <summary>
        /// Third frame tied to the FRTIMES node test, which keeps it in step with the other two.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraSimTime_state_Property = CxvPropertyDeclaration.Register("fraSimTime_state", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.FRTIMES"
            }
        });

        public object fraSimTime_state
        {
            get
            {
                return this.GetValue(fraSimTime_state_Property);
            }
        }

        /// <summary>
        /// Binds MAX_TIME; like the other variables here, it has no enable test at the property
        /// level.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuMaxTime_MAX_TIME_Property = CxvPropertyDeclaration.Register("lbtuMaxTime_MAX_TIME", typeof(MMPresRelief_Dynam1_Times_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.MAX_TIME"
        });

        public object lbtuMaxTime_MAX_TIME
        {
            get
            {
                return this.GetValue(lbtuMaxTime_MAX_TIME_Property);
            }
        }

        #endregion
        #region Grid Properties
        #endregion
    }
}
#endregion
