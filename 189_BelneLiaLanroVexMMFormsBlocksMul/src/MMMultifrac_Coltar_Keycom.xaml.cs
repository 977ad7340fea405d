/*
 * Code-behind for a tab page registered under a COM ProgID. The constructor links it to
 * MMMultifrac_Coltar_Keycom_ViewModel before the XAML content is built.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_Coltar_Keycom")]
    public partial class MMMultifrac_Coltar_Keycom : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMultifrac_Coltar_Keycom() : base()
        {
            this.ViewModelType = typeof(MMMultifrac_Coltar_Keycom_ViewModel);
            InitializeComponent();
        }
    }
}
