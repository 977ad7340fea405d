/*
 * Tab page that sets its view model type to the grinding input view model and then loads its
 * content defined in XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    /// <summary>
    /// Interaction logic for MMCrusher_Input_Grinda.xaml
    /// </summary>
    [ProgId("MMCrusher.MMCrusher_Input_Grinda")]
    public partial class MMCrusher_Input_Grinda : MMControls.MMTabPage
    {
        #region Constructors
        public MMCrusher_Input_Grinda()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content is being built.
            ViewModelType = typeof(MMCrusher_Input_Grinda_ViewModel);
            InitializeComponent();
        }
        #endregion //Constructors
    }
}
