/*
 * Exposes eight read-only values for a heater results summary page. Each value is backed by a
 * static declaration that ties a property name to a path under @main.Output. Each getter passes
 * its declaration to the inherited GetValue and returns the result as a plain object, so callers
 * handle the type themselves. The declarations are static fields, so each Register call runs once,
 * when the type is initialized. No member here writes a value back.
 */
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    public class MMHeater_Result_Summar_ViewModel : MMTabPageViewModel
    {

        #region Children

        public object MMLBUText1_DPPARM
        {
            get
            {
                // GetValue is given the static declaration object, not a name string. Renaming the
                // property leaves the lookup intact, but renaming the field means updating this
                // line.
                return this.GetValue(MMLBUText1_DPPARM_Property);
            }
        }

        public object lbtuBTemp_display
        {
            get
            {
                return this.GetValue(lbtuBTemp_display_Property);
            }
        }

        public object lbtuBPres_display
        {
            get
            {
                return this.GetValue(lbtuBPres_display_Property);
            }
        }

        public object lbtuVFRAC_display
        {
            get
            {
                return this.GetValue(lbtuVFRAC_display_Property);
            }
        }

        public object lbtuHeatDuty_display
        {
            get
            {
                return this.GetValue(lbtuHeatDuty_display_Property);
            }
        }

        public object lbtuNetDuty_display
        {
            get
            {
                return this.GetValue(lbtuNetDuty_display_Property);
            }
        }

        public object lbtuLiqRatio_display
        {
            get
            {
                return this.GetValue(lbtuLiqRatio_display_Property);
            }
        }

        public object lbtuPdrop_var1
        {
            get
            {
                return this.GetValue(lbtuPdrop_var1_Property);
            }
        }
        #endregion


        #region  Binding Properties

        public static readonly CxvPropertyDeclaration MMLBUText1_DPPARM_Property = CxvPropertyDeclaration.Register("MMLBUText1_DPPARM", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.COR_PDRP_FAC"
        });

        public static readonly CxvPropertyDeclaration lbtuBTemp_display_Property = CxvPropertyDeclaration.Register("lbtuBTemp_display", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.B_TEMP"
        });

        public static readonly CxvPropertyDeclaration lbtuBPres_display_Property = CxvPropertyDeclaration.Register("lbtuBPres_display", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.B_PRES"
        });

        public static readonly CxvPropertyDeclaration lbtuVFRAC_display_Property = CxvPropertyDeclaration.Register("lbtuVFRAC_display", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.B_VFRAC"
        });

        public static readonly CxvPropertyDeclaration lbtuHeatDuty_display_Property = CxvPropertyDeclaration.Register("lbtuHeatDuty_display", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.QCALC"
        });

        public static readonly CxvPropertyDeclaration lbtuNetDuty_display_Property = CxvPropertyDeclaration.Register("lbtuNetDuty_display", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.QNET"
        });

        public static readonly CxvPropertyDeclaration lbtuLiqRatio_display_Property = CxvPropertyDeclaration.Register("lbtuLiqRatio_display", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.LIQ_RATIO"
        });

        public static readonly CxvPropertyDeclaration lbtuPdrop_var1_Property = CxvPropertyDeclaration.Register("lbtuPdrop_var1", typeof(MMHeater_Result_Summar_ViewModel), new CxvVariableProperty()
        {
           DataPath = "@main.Output.PDROP"
        });
        #endregion

    }
}
