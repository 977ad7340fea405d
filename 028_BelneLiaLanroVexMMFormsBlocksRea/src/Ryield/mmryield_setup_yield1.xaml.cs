/*
 * Tab page for the yield setup, exposed under a COM ProgId; it sets its view-model type before
 * InitializeComponent builds the XAML-defined content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    [ProgId("MMRYield.MMRyield_Setup_Yield1")]
    public partial class MMRYield_Setup_Yield1 : MMTabPage
    {
        public MMRYield_Setup_Yield1()
        {
            ViewModelType = typeof(MMRYield_Setup_Yield1_ViewModel);
            InitializeComponent();
        }
    }
}
