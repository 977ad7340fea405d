/*
 * Code-behind for a tab page, derived from MMTabPage rather than MMTabTemplate. The constructor
 * sets MMRPlug_User_Variab_ViewModel as its view model type, then loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// Interaction logic for MMRPlug_User_Variab.xaml
    /// </summary>
    [ProgId("MMRplug.MMRPlug_User_Variab")]
    public partial class MMRPlug_User_Variab : MMTabPage
    {
        public MMRPlug_User_Variab()
        {
            ViewModelType = typeof(MMRPlug_User_Variab_ViewModel);
            InitializeComponent();
        }
    }
}
