/*
 * Declares the view-model properties behind a pipe's thermal-specification tab. There are ten of
 * them, each a static declaration registered against this class and paired with a read-only getter
 * that reads it back through GetValue. Value properties bind through a DataPath to an item under
 * "@main.Input". Group-box, temperature-out and checkbox properties also carry an
 * IsEnabledCondition pointing at a node under "@main.CC Nodes". The option group stores its choice
 * as a single TYPE string through a multi-map.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    public class MMPipe_BasicI_Therma_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A group-box property has no DataPath of its own; its only setting is an
        /// IsEnabledCondition tested against the DUTY node.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame2_state_Property = CxvPropertyDeclaration.Register(nameof (MMFrame2_state), typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvGroupBoxProperty()
        {
          IsEnabledCondition = new CxvLogicalTest()
          {
            DataPath = "@main.CC Nodes.DUTY"
          }
        });
        /// <summary>
        /// The heat-flux value is bound straight to Input.FLUX and carries no enable condition of
        /// its own.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuHEAT_FLUX_flux_Property = CxvPropertyDeclaration.Register(nameof (lbtuHEAT_FLUX_flux), typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
          DataPath = "@main.Input.FLUX"
        });
        /// <summary>
        /// Same shape as the MMFrame2 declaration, but its condition tests the ENER node instead of
        /// DUTY.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(nameof (MMFrame1_state), typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvGroupBoxProperty()
        {
          IsEnabledCondition = new CxvLogicalTest()
          {
            DataPath = "@main.CC Nodes.ENER"
          }
        });
        /// <summary>
        /// This and the declarations below are registered by string literal rather than nameof. The
        /// string equals the getter's name further down, and the two must be renamed together,
        /// since a rename of the getter leaves the literal unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuTAMB_IN_tamb_in_Property = CxvPropertyDeclaration.Register("_lbtuTAMB_IN_tamb_in", typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
          DataPath = "@main.Input.TAMB_IN"
        });
        public static readonly CxvPropertyDeclaration _lbtuTAMB_OUT_tamb_out_Property = CxvPropertyDeclaration.Register("_lbtuTAMB_OUT_tamb_out", typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
          DataPath = "@main.Input.TAMB_OUT"
        });
        public static readonly CxvPropertyDeclaration _lbtuH_T_COEFF_h_t_coeff_Property = CxvPropertyDeclaration.Register("_lbtuH_T_COEFF_h_t_coeff", typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
          DataPath = "@main.Input.H_T_COEFF"
        });
        /// <summary>
        /// Each option maps to one value of the variable ogrThermSpecif_type, which is written to
        /// Input.TYPE. For example, choosing "ogrThermSpecif_MultiMapOption_3" stores "ADIABATIC",
        /// and choosing option 4 stores "THERMAL". Display and DisplayResourceKey only supply the
        /// option's text.
        /// </summary>
        public static readonly CxvPropertyDeclaration ogrThermSpecif_MultiMap_Property = CxvPropertyDeclaration.Register(nameof (ogrThermSpecif_MultiMap), typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvMultiMapProperty()
        {
          // The Variable string inside each CxvMultiMapValue below refers to this Name, so the two
          // must match exactly for an option to write anything to this path.
          Variables = {
            new CxvMultiMapVariable() { Name = "ogrThermSpecif_type", DataPath = "@main.Input.TYPE" }
          },
          Options = {
            new CxvMultiMapOption() { Display = "Constant temperature", DisplayResourceKey = "MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Constant_temperature", Value = "ogrThermSpecif_MultiMapOption_1", Values = {
                new CxvMultiMapValue() { Variable = "ogrThermSpecif_type", Value = "T-CONST" }
              } },
            new CxvMultiMapOption() { Display = "Linear temperature profile", DisplayResourceKey = "MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Linear_temperature_profile", Value = "ogrThermSpecif_MultiMapOption_2", Values = {
                new CxvMultiMapValue() { Variable = "ogrThermSpecif_type", Value = "T-SPEC" }
              } },
            new CxvMultiMapOption() { Display = "Adiabatic (zero duty)", DisplayResourceKey = "MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Adiabatic__zero_duty_", Value = "ogrThermSpecif_MultiMapOption_3", Values = {
                new CxvMultiMapValue() { Variable = "ogrThermSpecif_type", Value = "ADIABATIC" }
              } },
            new CxvMultiMapOption() { Display = "Perform energy balance", DisplayResourceKey = "MMPipe_BasicI_Therma_ViewModel__CxvMultiMapOption_Display_Perform_energy_balance", Value = "ogrThermSpecif_MultiMapOption_4", Values = {
                new CxvMultiMapValue() { Variable = "ogrThermSpecif_type", Value = "THERMAL" }
              } }
          }
        });
        /// <summary>
        /// The outlet temperature is bound to Input.T_OUT and gated by the TOUT1 node. While the
        /// condition disables it, DisabledPrompt supplies localized text from the Resources class.
        /// </summary>
        public static readonly CxvPropertyDeclaration _lbtuT_OUT_t_out_Property = CxvPropertyDeclaration.Register("_lbtuT_OUT_t_out", typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
          DataPath = "@main.Input.T_OUT",
          IsEnabledCondition = new CxvLogicalTest()
          {
            DataPath = "@main.CC Nodes.TOUT1"
          },
          DisabledPrompt = Resources.MMPipe_BasicI_Therma_ViewModel_lbtuT_OUT_t_out_DisabledPrompt
        });
        /// <summary>
        /// The box is stored as the strings "YES"/"NO" in CHK_BALANC rather than as a bool, and it
        /// starts checked through DefaultValue true. It shares the FRA node condition with chkDuty
        /// below, so both boxes are enabled or disabled together.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkBalance_var1_Property = CxvPropertyDeclaration.Register("chkBalance_var1", typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
        {
          DataPath = "@main.Input.CHK_BALANC",
          TrueValue = "YES",
          FalseValue = "NO",
          DefaultValue = new bool?(true),
          IsEnabledCondition = new CxvLogicalTest()
          {
            DataPath = "@main.CC Nodes.FRA"
          }
        });
        /// <summary>
        /// Same mapping and FRA condition as chkBalance, but bound to Input.CHK_FLUX.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkDuty_var1_Property = CxvPropertyDeclaration.Register("chkDuty_var1", typeof (MMPipe_BasicI_Therma_ViewModel), (CxvPropertyBase) new CxvBooleanProperty()
        {
          DataPath = "@main.Input.CHK_FLUX",
          TrueValue = "YES",
          FalseValue = "NO",
          DefaultValue = new bool?(true),
          IsEnabledCondition = new CxvLogicalTest()
          {
            DataPath = "@main.CC Nodes.FRA"
          }
        });

        /// <summary>
        /// Every getter returns object and has no setter; the value comes only from GetValue on the
        /// matching static declaration.
        /// </summary>
        public object MMFrame2_state
        {
            get
            {
                return this.GetValue(MMFrame2_state_Property);
            }
        }

        public object lbtuHEAT_FLUX_flux
        {
            get
            {
                return this.GetValue(lbtuHEAT_FLUX_flux_Property);
            }
        }

        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object _lbtuTAMB_IN_tamb_in
        {
            get
            {
                return this.GetValue(_lbtuTAMB_IN_tamb_in_Property);
            }
        }

        public object _lbtuTAMB_OUT_tamb_out
        {
            get
            {
                return this.GetValue(_lbtuTAMB_OUT_tamb_out_Property);
            }
        }

        public object _lbtuH_T_COEFF_h_t_coeff
        {
            get
            {
                return this.GetValue(_lbtuH_T_COEFF_h_t_coeff_Property);
            }
        }

        /// <summary>
        /// Returns whatever the multi-map property yields for the option group, not the raw TYPE
        /// string.
        /// </summary>
        public object ogrThermSpecif_MultiMap
        {
            get
            {
                return this.GetValue(ogrThermSpecif_MultiMap_Property);
            }
        }

        public object _lbtuT_OUT_t_out
        {
            get
            {
                return this.GetValue(_lbtuT_OUT_t_out_Property);
            }
        }

        /// <summary>
        /// Reads the checkbox through its "YES"/"NO" mapping declared above.
        /// </summary>
        public object chkBalance_var1
        {
            get
            {
                return this.GetValue(chkBalance_var1_Property);
            }
        }

        /// <summary>
        /// Paired with chkDuty_var1_Property, which is bound to CHK_FLUX.
        /// </summary>
        public object chkDuty_var1
        {
            get
            {
                return this.GetValue(chkDuty_var1_Property);
            }
        }
    }
}
