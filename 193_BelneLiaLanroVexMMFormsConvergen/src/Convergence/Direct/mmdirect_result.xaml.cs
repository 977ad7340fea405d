/*
 * Code-behind for the result tab container, registered under a COM prog id and paired with
 * MMDirect_Result_ViewModel.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Direct
{
    [ProgId("MMDirect.mmdirect_result")]
    public partial class MMDirect_Result : MMTabTemplate
    {
        public MMDirect_Result()
        {
            // Assigned before InitializeComponent loads the markup.
            ViewModelType = typeof (MMDirect_Result_ViewModel);
            InitializeComponent();
        }
    }
}
