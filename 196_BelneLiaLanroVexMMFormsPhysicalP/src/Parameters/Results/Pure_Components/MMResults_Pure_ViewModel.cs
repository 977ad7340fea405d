/*
 * View model for a tab page that runs the base data update and then, only on the initial update,
 * resolves two update parameters to the same fixed value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_Components
{
    public class MMResults_Pure_ViewModel : MMTabPageViewModel
    {
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Later updates skip both calls and run only the base update logic.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
