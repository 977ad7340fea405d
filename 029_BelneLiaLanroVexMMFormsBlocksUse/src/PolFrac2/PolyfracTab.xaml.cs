/*
 * Code-behind for the tab template page, paired with a view model that adds nothing to
 * MMTabPageViewModel.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.User.PolFrac2
{
    public class PolyfracTab_ViewModel : MMTabPageViewModel
    {
        #region Constructor
        /// <summary>
        /// This class declares no members besides this empty constructor.
        /// </summary>
        public PolyfracTab_ViewModel()
        {

        }
        #endregion
    }

    [System.Runtime.InteropServices.ProgId("Polfrac2.PolyfracTab")]
    public partial class PolyfracTab : MMTabTemplate
    {
        #region Constructor
        public PolyfracTab()
        {
            // Set before InitializeComponent, in the same order as the other pages.
            ViewModelType = typeof(PolyfracTab_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
