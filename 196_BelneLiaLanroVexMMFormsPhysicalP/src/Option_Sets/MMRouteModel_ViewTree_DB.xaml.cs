/*
 * Code-behind for a form registered under a COM ProgId; the constructor sets its view model type
 * before building the XAML content.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    [ProgId("MMRouteModel.MMRouteModel_ViewTree_DB")]
    public partial class MMRouteModel_ViewTree_DB
    {
        public MMRouteModel_ViewTree_DB()
        {
            this.ViewModelType = typeof(MMRouteModel_ViewTree_DB_ViewModel);
            InitializeComponent();
        }
    }
}
