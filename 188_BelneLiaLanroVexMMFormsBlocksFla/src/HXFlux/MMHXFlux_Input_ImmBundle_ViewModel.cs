/*
 * Keeps the grid sized to the bundle count. When the value of spnNumBundles_NUM_BUNDLES changes,
 * its integer value becomes the NumRow parameter, which grdParamArray_GridData uses as its index
 * basis.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    public partial class MMHXFlux_Input_ImmBundle_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        protected override void OnSubPropertyDataChanged(global::BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "spnNumBundles_NUM_BUNDLES" && subPropertyName == "Value")
            {
                BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData varData = this.spnNumBundles_NUM_BUNDLES as BelneLia.CydaRa.CxsViewModel.ViewData.CxvVariableData;
                if (varData != null)
                {
                    int? valueInt = BelneLia.CydaRa.CxsConverter.ValueToInt32(varData.Value);
                    int num = 0;

                    // A null result or a count below 1 gives 0 rows. For example, 3 gives NumRow
                    // 3, while -2 gives NumRow 0.
                    if (valueInt != null && valueInt >= 1)
                    {
                        num = (int)valueInt;
                    }

                    this.ResolveUpdateParameter("NumRow", num);
                }
            }

            // The base handling runs for every change, including this one.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }
    }
}
