/*
 * Code-behind for a tab page whose constructor records MMMCompr_Subrou_Specif_ViewModel as its
 * view-model type and then loads the page's XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
   { 
    [ProgId("MMMCompr.MMMCompr_Subrou_Specif")]
    public partial class MMMCompr_Subrou_Specif : MMTabPage   //MMTabPage
    {
        public MMMCompr_Subrou_Specif()
        {
            // This is set before InitializeComponent, the same order the other tab page uses.
            ViewModelType = typeof(MMMCompr_Subrou_Specif_ViewModel); 
            InitializeComponent();
        }
    } 
}
