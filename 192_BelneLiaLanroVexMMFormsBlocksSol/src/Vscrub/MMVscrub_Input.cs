/*
 * Hosts a tab page whose view model is MMVscrub_Input_ViewModel: the constructor names that type
 * and then loads the page's markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using static BelneLia.Engineering.GridControls.Utilities.Constants;

using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    [ProgId("MMVscrub.MMVscrub_Input")]
    public partial class MMVscrub_Input : MMTabTemplate
    {
        #region Constructor
        public MMVscrub_Input()
            : base()
        {
            // This is set before InitializeComponent, so the view model type is already assigned
            // when the markup loads.
            ViewModelType = typeof(MMVscrub_Input_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
