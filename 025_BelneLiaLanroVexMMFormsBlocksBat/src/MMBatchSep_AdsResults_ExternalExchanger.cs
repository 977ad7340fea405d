/*
 * WPF tab page registered for COM under a ProgId, built like the receiver results page: markup
 * content loads first, then MMBatchSep_AdsResults_ExternalExchanger_ViewModel, which computes
 * HeatCoolMode and the rule-based properties, is named as the binding type.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_ExternalExchanger")]
    public partial class MMBatchSep_AdsResults_ExternalExchanger : MMTabPage
    {
        #region Constructor

        public MMBatchSep_AdsResults_ExternalExchanger()
        {
            InitializeComponent();
            // Define ViewModel used for binding
            this.ViewModelType = typeof(MMBatchSep_AdsResults_ExternalExchanger_ViewModel);
        }

        #endregion
    }
}
