/*
 * On the first data update only, and after the base update, resolves NotNeedName and NotNeedType
 * to the string "NotNull"; later updates do only the base work.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Binary_Interaction
{
  public class MMResults_Binary_ViewModel : MMTabPageViewModel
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
