/*
 * Tab page that assigns MMDecanter_Dynam_Init_ViewModel as its view model type, then runs
 * InitializeComponent to build the markup content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter

{
    [ProgId("MMDecanter.MMDecanter_Dynam_Init")]

    public partial class MMDecanter_Dynam_Init : MMTabPage
    {
        public MMDecanter_Dynam_Init()
        {
            ViewModelType = typeof(MMDecanter_Dynam_Init_ViewModel);
            this.InitializeComponent();
        }
    }

}
