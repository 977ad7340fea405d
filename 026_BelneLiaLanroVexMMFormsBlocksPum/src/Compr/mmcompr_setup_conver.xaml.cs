/*
 * Code-behind for the tab page that uses the view model above; its constructor ties the page to
 * that view model type and then loads the markup. The ProgId attribute gives the class a COM name.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    [ProgId("MMCompr.MMcompr_setup_conver")]
    public partial class MMcompr_setup_conver : MMTabPage
    {
        
        public MMcompr_setup_conver()
        {
            // Assigned before InitializeComponent runs, so the type is already set while the
            // markup loads.
            this.ViewModelType = typeof(MMcompr_setup_conver_ViewModel);
            this.InitializeComponent();
        }
    }
}
