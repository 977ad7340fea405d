/*
 * Code-behind for the input tab page, which names PolyfracInput_ViewModel as its view model and
 * then builds its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.User.PolFrac2
{
    [ProgId("Polfrac2.Polyfracinput")]
    public partial class PolyfracInput : MMTabPage
    {
        #region Constructor
        public PolyfracInput()
        {
            // This is set before InitializeComponent, so the type is in place while the XAML
            // loads.
            ViewModelType = typeof(PolyfracInput_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
