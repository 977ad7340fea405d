using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Interaction logic for MMRPlug_Profil_Coolan.xaml
    /// </summary>
    [ProgId("MMRplug.MMRPlug_Profil_Coolan")]
    public partial class MMRPlug_Profil_Coolan : MMTabPage
    {
        /// <summary>
        /// Tab page for the plug-flow reactor coolant profile; its behaviour comes from the view
        /// model type set here.
        /// </summary>
        public MMRPlug_Profil_Coolan()
        {
            this.ViewModelType = typeof(MMRPlug_Profil_Coolan_ViewModel);//this code line should be the first line in constructor
            // Runs after ViewModelType is set, so any lookup of that type during XAML loading
            // already sees it.
            this.InitializeComponent();
        }
    }
}
