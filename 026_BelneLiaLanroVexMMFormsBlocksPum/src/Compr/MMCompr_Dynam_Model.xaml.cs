/*
 * Code-behind for a tab page whose constructor records the view-model type that backs it and then
 * builds the controls declared in its XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    [ProgId("MMCompr.MMCompr_Dynam_Model")]
    public partial class MMCompr_Dynam_Model :MMTabPage   //MMTabPage
    {
        public MMCompr_Dynam_Model()
        {
            // The view-model type is assigned before InitializeComponent, so it is already in
            // place when the markup content is created.
            ViewModelType = typeof(MMCompr_Dynam_Model_ViewModel);
            InitializeComponent();
        }

    }
}
