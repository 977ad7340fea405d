/*
 * A tab page exposed to COM under a fixed ProgId that loads its XAML layout and names its view
 * model type in the inherited ViewModelType property.
 */
#region

using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
#endregion

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_AdsTimeProfiles_Flooding")]
    public partial class MMBatchSep_AdsTimeProfiles_Flooding : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMBatchSep_AdsTimeProfiles_Flooding" /> class.
        /// </summary>
        public MMBatchSep_AdsTimeProfiles_Flooding()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the layout already exists when the view model type
            // is assigned.
            ViewModelType = typeof(MMBatchSep_AdsTimeProfiles_Flooding_ViewModel);
        }
    }
}
