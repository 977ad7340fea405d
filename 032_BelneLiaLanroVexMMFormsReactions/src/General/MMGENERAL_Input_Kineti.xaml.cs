using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    /// <summary>
    /// Interaction logic for MMGENERAL_Input_Kineti.xaml
    /// </summary>

    // ProgId: "MMGENERAL.MMGENERAL_Input_Kineti". Do not modify or remove it.
    [ProgId("MMGENERAL.MMGENERAL_Input_Kineti")]
    public partial class MMGENERAL_Input_Kineti: MMTabPage
    {
        public MMGENERAL_Input_Kineti()
        {
            // The view model type is set before InitializeComponent so the page knows which view
            // model to build when its controls load.
            this.ViewModelType = typeof(MMGENERAL_Input_Kineti_ViewModel);
            InitializeComponent();
        }
    }
}
