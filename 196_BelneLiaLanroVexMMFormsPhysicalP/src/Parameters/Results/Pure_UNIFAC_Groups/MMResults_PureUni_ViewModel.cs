/*
 * View model for a tab page that runs the base data update and, on the initial update only,
 * resolves two update parameters to one fixed value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_UNIFAC_Groups
{
    public class MMResults_PureUni_ViewModel : MMTabPageViewModel
    {
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Any update after the first runs only the base update and skips both calls.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
