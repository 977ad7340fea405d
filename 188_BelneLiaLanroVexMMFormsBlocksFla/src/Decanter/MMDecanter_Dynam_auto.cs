/*
 * Template control that sets MMDecanter_Dynam_ViewModel as its view model type before building its
 * markup content, under a COM ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    [ProgId("MMDecanter.MMDecanter_Dynam")]

    public partial class MMDecanter_Dynam : MMTabTemplate
    {
        public MMDecanter_Dynam()
        {
            ViewModelType = typeof(MMDecanter_Dynam_ViewModel);
            this.InitializeComponent();
        }
    }
}
