/*
 * Code-behind for a tab page whose XAML content is built by InitializeComponent, after
 * MMRCSTR_Setup_Catalyst_ViewModel is named as its view model type.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_Setup_catalyst")]
    public partial class MMRCSTR_Setup_Catalyst : MMTabPage
    {
        public MMRCSTR_Setup_Catalyst()
        {
            this.ViewModelType = typeof(MMRCSTR_Setup_Catalyst_ViewModel);

            InitializeComponent();
        }
    }
}
