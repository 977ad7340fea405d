/*
 * On the setup form's first update, after the base update has run, resolves four parameters. Two
 * are set to the literal NotNull, and two give the comment and description paths under Main.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
    public partial class MMSetup_Setup_ViewModel
    {
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (this.IsInitialUpdate)
            {
                this.ResolveUpdateParameter("NotNeedName", "NotNull");
                this.ResolveUpdateParameter("NotNeedType", "NotNull");
                this.ResolveUpdateParameter("extraComments_path", "Main.Comments");
                this.ResolveUpdateParameter("extraDescription_path", "Main.Input.DESCRIPTION");
            }
        }
    }
}
