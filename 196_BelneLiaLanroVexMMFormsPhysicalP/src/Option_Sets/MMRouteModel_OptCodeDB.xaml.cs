/*
 * Code-behind for a form registered under a COM ProgId; the constructor sets its view model type
 * before building the XAML content.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    [ProgId("MMRouteModel.MMRouteModel_OptCodeDB")]
    public partial class MMRouteModel_OptCodeDB
    {
        public MMRouteModel_OptCodeDB()
        {
            this.ViewModelType = typeof(MMRouteModel_OptCodeDB_ViewModel);
            InitializeComponent();
        }
    }
}
