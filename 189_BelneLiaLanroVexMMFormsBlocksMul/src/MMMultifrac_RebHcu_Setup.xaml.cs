/*
 * Code-behind for a setup tab page exposed under a COM ProgId; its constructor names its view
 * model type, then loads the XAML-defined content.
 */
using System.Resources;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_RebHcu_Setup")]
    public partial class MMMultifrac_RebHcu_Setup : MMTabPage
    {
        public MMMultifrac_RebHcu_Setup()
        {
            ViewModelType = typeof (MMMultifrac_RebHcu_Setup_ViewModel);
            this.InitializeComponent();
        }
    }
}
