/*
 * Tab page whose constructor pairs the page with MMDecanter_Dynam_Cont_ViewModel and then builds
 * its markup-defined content; the page holds no other logic.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    [ProgId("MMDecanter.MMDecanter_Dynam_Cont")]

    public partial class MMDecanter_Dynam_Cont : MMTabPage
    {
        public MMDecanter_Dynam_Cont()
        {
            ViewModelType = typeof(MMDecanter_Dynam_Cont_ViewModel);
            this.InitializeComponent();
        }
    }

}
