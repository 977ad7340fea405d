/*
 * Code-behind for a tab page registered under a COM ProgID. The constructor assigns
 * MMMultifrac_Coltar_Option_ViewModel before building the XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_Coltar_Option")]
    public partial class MMMultifrac_Coltar_Option : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMultifrac_Coltar_Option() : base()
        {
            this.ViewModelType = typeof(MMMultifrac_Coltar_Option_ViewModel);
            InitializeComponent();
        }
    }
}
