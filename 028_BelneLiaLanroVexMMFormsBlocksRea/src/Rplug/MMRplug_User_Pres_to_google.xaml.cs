/*
 * Code-behind for the tab page; it sets MMRPlug_User_Pres_ViewModel as the view model type before
 * InitializeComponent and carries a COM ProgId.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    [ProgId("MMRplug.MMRPlug_User_Pres")]
    public partial class MMRPlug_User_Pres : MMTabPage
    {
        public MMRPlug_User_Pres()
        {
            ViewModelType = typeof(MMRPlug_User_Pres_ViewModel);
            InitializeComponent();
        }
    }
}
