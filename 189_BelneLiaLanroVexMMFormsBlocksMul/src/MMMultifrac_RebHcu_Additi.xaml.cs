/*
 * Code-behind for a tab page exposed under a COM ProgId; its constructor names the view model type
 * to pair with the page, then builds its XAML-defined content.
 */
using System.Resources;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_RebHcu_Additi")]
    public partial class MMMultifrac_RebHcu_Additi : MMTabPage
    {
        public MMMultifrac_RebHcu_Additi()
        {
            ViewModelType = typeof (MMMultifrac_RebHcu_Additi_ViewModel);
            this.InitializeComponent();
        }
    }
}
