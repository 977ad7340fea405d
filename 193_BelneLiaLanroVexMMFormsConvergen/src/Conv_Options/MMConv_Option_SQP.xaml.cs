/*
 * Code-behind for a tab page registered under a COM ProgId; the constructor names the page's
 * view-model type, then loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.LanroVex.MMForms.Convergence.Conv_Options
{
    /// <summary>
    /// Interaction logic for MMConv_Option_SQP.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMConv_Options.MMConv_Option_SQP")]
    public partial class MMConv_Option_SQP : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMConv_Option_SQP() : base()
        {
            // Assigned before InitializeComponent, so the view-model type is already set when the
            // markup loads.
            this.ViewModelType = typeof(Conv_Options.MMConv_Option_SQP_ViewModel);
            InitializeComponent();
        }
    }
}
