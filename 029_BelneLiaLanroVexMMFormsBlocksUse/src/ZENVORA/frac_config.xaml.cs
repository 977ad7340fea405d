/*
 * Defines a tab page, exposed to COM under a ProgId, whose constructor names Frac_config_ViewModel
 * as its view model type and then loads its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.User;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    [ProgId("VelviDex.Frac_Config")]
    public partial class Frac_config : MMTabPage
    {
        public Frac_config()
        {
            ViewModelType = typeof(Frac_config_ViewModel);
            InitializeComponent();
        }
    }
}
