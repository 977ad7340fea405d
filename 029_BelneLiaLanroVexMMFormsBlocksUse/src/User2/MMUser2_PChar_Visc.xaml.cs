/*
 * Tab page that names its view-model type before loading its XAML-defined layout with
 * InitializeComponent.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User2 {
    [ProgId ("MMUser2.MMUser2_PChar_Visc")]
    public partial class MMUser2_PChar_Visc : MMTabPage
    {
        public MMUser2_PChar_Visc()
        {
            ViewModelType = typeof(MMUser2_PChar_Visc_ViewModel);
            this.InitializeComponent();
        }
    }
}
