/*
 * On the first update only, after the base update, resolves NotNeedName and NotNeedType to
 * "NotNull", the same steps as the binary interaction view model.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_UNIFAC_Group
{
  public class MMResults_BinUni_ViewModel : MMTabPageViewModel
  {
    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      if (!this.IsInitialUpdate)
        return;
      this.ResolveUpdateParameter("NotNeedName", (object) "NotNull");
      this.ResolveUpdateParameter("NotNeedType", (object) "NotNull");
    }
  }
}
