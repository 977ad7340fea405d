/*
 * Declares a view model with two properties. They expose the @id of the QSTREAM_OUT and QSTREAM_IN
 * input nodes as DompItemRef items rather than plain values. Each getter is read-only and returns
 * GetValue for its declaration.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_ConStr_Heatst_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// ExposeAs sets the exposed type code to DompItemRef. The inlet declaration below uses the
        /// same setting, so both properties bind the same kind of value.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboOutlet_var1_Property = CxvPropertyDeclaration.Register("cboOutlet_var1", typeof(MMMultifrac_ConStr_Heatst_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.DompItemRef,
            DataPath = "@main.Input.QSTREAM_OUT.@id"
        });
        public object cboOutlet_var1
        {
            get
            {
                return this.GetValue(cboOutlet_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration cboInlet_var1_Property = CxvPropertyDeclaration.Register("cboInlet_var1", typeof(MMMultifrac_ConStr_Heatst_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.DompItemRef,
            DataPath = "@main.Input.QSTREAM_IN.@id"
        });
        public object cboInlet_var1
        {
            get
            {
                return this.GetValue(cboInlet_var1_Property);
            }
        }
    }
}
