/*
 * Gives the view read-only access to the route name text, which is bound to the newid parameter
 * that the OK command later reads.
 */
using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_RouteName_DB_ViewModel:MMTabPageViewModel
    {
        public object txtRouteName_newid
        {
            get
            {
                return this.GetValue(txtRouteName_newid_Property);
            }
        }
    }
}
