/*
 * Code-behind for a tab form that is registered for COM under the ProgId shown. Its constructor
 * names MMRyield_AssayA_ViewModel as the view model type before InitializeComponent loads the
 * XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;

using Localization = BelneLia.LanroVex.Localization;
using MMControls = BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    [ProgId("MMRYield.MMRYield_AssayA")]
    public partial class MMRyield_AssayA : MMControls.MMTabTemplate
    {
        #region Constructors

        /// <remarks/>
        public MMRyield_AssayA()
        {
            ViewModelType = typeof(MMRyield_AssayA_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
