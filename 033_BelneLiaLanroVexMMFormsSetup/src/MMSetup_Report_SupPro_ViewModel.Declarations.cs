/*
 * Registers one read-only view-model variable, lstpSupPropSet_var1. It is bound to the
 * SUPP_PROPS.@sreportno path under the Stream-Report input and exposed as Selectable, with
 * AllowSort set to false.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public  partial class MMSetup_Report_SupPro_ViewModel : MMTabPageViewModel
    {
        #region Public properties

        #region lstpSupPropSet_var1

        /// <summary>
        /// The DependencyProperty for the lstpSupPropSet_var1 property.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSupPropSet_var1_Property = CxvPropertyDeclaration.Register("lstpSupPropSet_var1", typeof(MMSetup_Report_SupPro_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Selectable, DataPath ="@main.ReportOptions.Stream-Report.Input.SUPP_PROPS.@sreportno", AllowSort=false});

        /// <summary>
        /// The lstpSupPropSet_var1 property.
        /// </summary>
        public object lstpSupPropSet_var1
        {
            get
            {
                // The value is fetched through the static declaration rather than a backing field,
                // and there is no setter.
                return this.GetValue(lstpSupPropSet_var1_Property);
            }
        }

        #endregion
        #endregion
    }
}
