/*
 * Code-behind for a form registered under a COM ProgId; the constructor sets its view model type
 * before building the XAML content.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Option_Sets
{
    [ProgId("MMRouteModel.MMRouteModel_In_Routes")]
    public partial class MMRouteModel_In_Routes
    {
        public MMRouteModel_In_Routes()
        {
            this.ViewModelType = typeof(MMRouteModel_In_Routes_ViewModel);
            InitializeComponent();
        }
    }
}
