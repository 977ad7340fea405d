/*
 * Sets the account page's header text on its first update, choosing between two localized strings
 * by product code.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public partial class MMSetup_Setup_Accoun_ViewModel
    {
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                // Product code 2 selects Dispaly1, and any other code selects Dispaly2.
                if (this.GetProductCode() == 2)
                {

                    this.ResolveUpdateParameter("HeaderLabel", WpfFormsResources.MMSetup_Setup_Accoun_Dispaly1);
                }
                else {
                    this.ResolveUpdateParameter("HeaderLabel", WpfFormsResources.MMSetup_Setup_Accoun_Dispaly2);
                }
            }
            base.OnUpdateData();
        }
    }
}
