/*
 * Tab page that sets MMDecanter_Dynam_Eqht_ViewModel as its view model type before
 * InitializeComponent builds the markup content, and is given a COM ProgId.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    [ProgId("MMDecanter.MMDecanter_Dynam_Eqht")]

    public partial class MMDecanter_Dynam_Eqht : MMTabPage
    {
        public MMDecanter_Dynam_Eqht()
        {
            ViewModelType = typeof(MMDecanter_Dynam_Eqht_ViewModel);
            this.InitializeComponent();
        }
    }

}
