/*
 * Hosts the tab page that both estimate view models open: it sets its view model type to
 * MMMultifrac_Estima_Genera_ViewModel before InitializeComponent builds the page.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_Estima_Genera")]
    public partial class MMMultifrac_Estima_Genera : MMTabPage
    {
        public MMMultifrac_Estima_Genera()
        {
            ViewModelType = typeof(MMMultifrac_Estima_Genera_ViewModel);
            InitializeComponent();
        }
    }
}
