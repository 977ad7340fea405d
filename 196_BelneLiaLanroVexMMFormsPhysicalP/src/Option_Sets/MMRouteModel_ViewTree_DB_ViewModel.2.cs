using BelneLia.CydaRa.CxsViewModel;


using System.Windows;

using System.Windows.Controls;


using Microsoft.Practices.Unity;

using BelneLia.LanroVex.MMControls;

using BelneLia.LanroVex.Localization;

using BelneLia.LanroVex.MMControls.CompositeEvents;

using BelneLia.CydaRa.CxsViewModel.CompositeEvents;



using BelneLia.LanroVex.MMControls.ViewModelExtensions;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    public partial class MMRouteModel_ViewTree_DB_ViewModel
    {

    }
}
