/*
 * Feeds the results tab, where every registered path reads from @main.Output and none reads from
 * Input. Three properties back the view's MMVariableEdit controls for SPEC, CALC and ERR, and
 * these three carry no ExposeAs code. The type field and the four quality fields back MMValueEdit
 * controls instead and are exposed as TCVT__VALUE_STRING. Every property is a get-only wrapper
 * around GetValue on its own static declaration, so the tab only displays stored output.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_Design_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// ERR, CALC and SPEC share one pattern: a variable property on Output.&lt;name&gt;.@id
        /// with no ExposeAs. This sets them apart from the string-exposed entries that follow.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuERR_var1_Property = CxvPropertyDeclaration.Register("lbtuERR_var1", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.ERR.@id" });
        public object lbtuERR_var1
        {
            get
            {
                return GetValue(lbtuERR_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuCALC_var1_Property = CxvPropertyDeclaration.Register("lbtuCALC_var1", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.CALC.@id" });
        public object lbtuCALC_var1
        {
            get
            {
                return GetValue(lbtuCALC_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuSPEC_var1_Property = CxvPropertyDeclaration.Register("lbtuSPEC_var1", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.SPEC.@id" });
        public object lbtuSPEC_var1
        {
            get
            {
                return GetValue(lbtuSPEC_var1_Property);
            }
        }

        /// <summary>
        /// Exposed as TCVT__VALUE_STRING, as are the four quality entries below, so all five of
        /// these reach the view through that type code.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtType_TYPE_OUT_Property = CxvPropertyDeclaration.Register("txtType_TYPE_OUT", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TYPE_OUT.@id", ExposeAs = CxvVariableTypeCode.TCVT__VALUE_STRING });
        public object txtType_TYPE_OUT
        {
            get
            {
                return GetValue(txtType_TYPE_OUT_Property);
            }
        }

        /// <summary>
        /// Control suffixes start at zero while the output names start at one. So txtQual_3 reads
        /// QUAL4, and in the same way txtQual_0 reads QUAL1.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtQual_3_QUAL4_Property = CxvPropertyDeclaration.Register("txtQual_3_QUAL4", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.QUAL4.@id", ExposeAs = CxvVariableTypeCode.TCVT__VALUE_STRING });
        public object txtQual_3_QUAL4
        {
            get
            {
                return GetValue(txtQual_3_QUAL4_Property);
            }
        }

        /// <summary>
        /// txtQual_2 maps to QUAL3, one higher than its control index.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtQual_2_QUAL3_Property = CxvPropertyDeclaration.Register("txtQual_2_QUAL3", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.QUAL3.@id", ExposeAs = CxvVariableTypeCode.TCVT__VALUE_STRING });
        public object txtQual_2_QUAL3
        {
            get
            {
                return GetValue(txtQual_2_QUAL3_Property);
            }
        }

        /// <summary>
        /// txtQual_1 maps to QUAL2 under the same offset of one.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtQual_1_QUAL2_Property = CxvPropertyDeclaration.Register("txtQual_1_QUAL2", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.QUAL2.@id", ExposeAs = CxvVariableTypeCode.TCVT__VALUE_STRING });
        public object txtQual_1_QUAL2
        {
            get
            {
                return GetValue(txtQual_1_QUAL2_Property);
            }
        }

        /// <summary>
        /// txtQual_0 reads QUAL1, the first quality output. The declarations run from QUAL4 down to
        /// QUAL1, the reverse of the control order.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtQual_0_QUAL1_Property = CxvPropertyDeclaration.Register("txtQual_0_QUAL1", typeof(MMRadfrac_Design_Result_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.QUAL1.@id", ExposeAs = CxvVariableTypeCode.TCVT__VALUE_STRING });
        public object txtQual_0_QUAL1
        {
            get
            {
                return GetValue(txtQual_0_QUAL1_Property);
            }
        }

    }
}
