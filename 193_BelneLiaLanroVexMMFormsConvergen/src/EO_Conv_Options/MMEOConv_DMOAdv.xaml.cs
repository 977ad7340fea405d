using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_DMOAdv")]
    public partial class MMEOConv_DMOAdv : MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMEOConv_DMOAdv"/> class.
        /// </summary>
        public MMEOConv_DMOAdv()
        {
            // The view model type is set before InitializeComponent so that the bindings in the
            // XAML resolve against this model.
            ViewModelType = typeof(MMEOConv_DMOAdv_ViewModel);
            InitializeComponent();
        }
    }
}
