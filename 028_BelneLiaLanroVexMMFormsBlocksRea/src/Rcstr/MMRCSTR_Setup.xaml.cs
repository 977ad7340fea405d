using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [ProgId("MMRcstr.MMRCSTR_Setup")]
    public partial class MMRCSTR_Setup : MMTabTemplate
    {
        public MMRCSTR_Setup()
        {
            // Set ViewModelType before InitializeComponent, so that the template knows which view
            // model to build when the XAML loads.
            ViewModelType = typeof(MMRCSTR_Setup_ViewModel);
            InitializeComponent();
        }
    }
}
