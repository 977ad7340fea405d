using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    /// <summary>
    /// Interaction logic for MMFlash2_Dynam.xaml
    /// </summary>
    [ProgId("MMFlash2.MMFlash2_Dynam")]
    public partial class MMFlash2_Dynam
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMFlash2_Dynam"/> class.
        /// </summary>
        public MMFlash2_Dynam()
        {
            // The view model type is assigned before InitializeComponent, so it is already in
            // place when the XAML content is built.
            this.ViewModelType = typeof(MMFlash2_Dynam_ViewModel);
            this.InitializeComponent();
        }
    }
}
