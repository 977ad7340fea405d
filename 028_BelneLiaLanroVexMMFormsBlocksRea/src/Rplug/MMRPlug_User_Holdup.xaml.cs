/*
 * Code-behind for a tab page that is registered under a COM ProgId. The constructor sets
 * ViewModelType to MMRPlug_User_Holdup_ViewModel before InitializeComponent builds the markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Reactor;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.Converters;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    [ProgId("MMRplug.MMRPlug_User_Holdup")]
    public partial class MMRPlug_User_Holdup : MMTabPage
    {
        public MMRPlug_User_Holdup()
        {
            ViewModelType = typeof(MMRPlug_User_Holdup_ViewModel);
            InitializeComponent();
        }
    }
}
