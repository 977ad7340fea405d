using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Electrolyte_Pair
{
    /// <summary>
    /// A model of an object that has a MonoView, i.e. parameter and/or vector
    /// and/or variable properties that show a choice of views of a single
    /// function of a single object.  The view may include both graphical and
    /// tabular views of data.
    /// </summary>
    public class MMResults_Pair_ViewModel : MMTabPageViewModel
    {
        #region Overridden methods
        /// <summary>
        /// Called when updating the view.
        /// </summary>
        protected override void OnUpdateData()
        {
            // The base update runs first, before this page resolves its own parameters.
            base.OnUpdateData();

            // The two parameters are resolved only on the initial update. Later updates leave
            // NotNeedName and NotNeedType as they stand.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("NotNeedName", "NotNull");
                ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
        #endregion
    }
}
