using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_DMOAdv_Linea1")]
    public partial class MMEOConv_DMOAdv_Linea1 : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMEOConv_DMOAdv_Linea1"/> class.
        /// </summary>
        public MMEOConv_DMOAdv_Linea1()
        {
            // The view model type must be assigned before InitializeComponent so the page binds to
            // this model.
            ViewModelType = typeof(MMEOConv_DMOAdv_Linea1_ViewModel);
            InitializeComponent();
        }
    }
}
