/*
 * WPF input tab page registered under a COM ProgId; its constructor names its view model type and
 * then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_Setup_Reflux")]
    public partial class MMBatchSep_Setup_Reflux : MMInputTabPage
    {
        public MMBatchSep_Setup_Reflux()
        {
            // Set before InitializeComponent, so it is already in place while the markup loads.
            ViewModelType = typeof(MMBatchSep_Setup_Reflux_ViewModel);
            InitializeComponent();
        }
    }
}
