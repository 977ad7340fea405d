/*
 * WPF tab page registered for COM under a ProgId; its constructor builds the page content from its
 * markup and then records MMBatchSep_AdsResults_DistReceivers_ViewModel as the type to bind
 * against.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_DistReceivers")]
    public partial class MMBatchSep_AdsResults_DistReceivers : MMTabPage
    {
        #region Constructor

        public MMBatchSep_AdsResults_DistReceivers()
        {
            InitializeComponent();
            // Define ViewModel used for binding
            this.ViewModelType = typeof(MMBatchSep_AdsResults_DistReceivers_ViewModel);
        }

        #endregion
    }
}
