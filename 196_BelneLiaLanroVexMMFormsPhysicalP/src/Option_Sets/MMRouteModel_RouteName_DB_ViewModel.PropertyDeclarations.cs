using BelneLia.CydaRa.CxsViewModel;


using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.MMControls.CompositeEvents;

using BelneLia.CydaRa.CxsViewModel.CompositeEvents;



using BelneLia.LanroVex.MMControls.ViewModelExtensions;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_RouteName_DB_ViewModel
    {
        /// Dependency property definitions ..............................

        public static readonly CxvPropertyDeclaration txtRouteName_newid_Property = CxvPropertyDeclaration.Register(
            "txtRouteName_newid",
            typeof(MMRouteModel_RouteName_DB_ViewModel),
            new CxvParameterProperty { Parameter = "newid" });
    }
}
