/*
 * Code-behind for a tab page whose content comes entirely from its XAML.
 */
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.FireViews
{
    public partial class OutHeaterGeometryFireboxView : EDRTabPage
    {
        public OutHeaterGeometryFireboxView()
        {
            this.InitializeComponent();
        }
    }
}
