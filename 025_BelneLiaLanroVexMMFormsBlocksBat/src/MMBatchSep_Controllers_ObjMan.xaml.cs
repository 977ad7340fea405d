/*
 * Declares a tab page with a COM ProgId, derived from MMTabPagePastable, whose constructor sets
 * its view model type before loading its XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_Controllers_ObjMan")]
    public partial class MMBatchSep_Controllers_ObjMan : BelneLia.LanroVex.MMControls.MMTabPagePastable
    {
        public MMBatchSep_Controllers_ObjMan()
        {
            // Set the ViewModelType to indicate the ViewModel
            this.ViewModelType = typeof(MMBatchSep_Controllers_ObjMan_ViewModel);
            // Loads the XAML markup paired with this partial class, so its controls exist only
            // after this call.
            InitializeComponent();
        }
    }
}
