/*
 * Code-behind for the heat exchanger input page, which binds the page to its view model.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    [ProgId("MMMheatx.MMMHeatx_Input")]
    public partial class MMMHeatx_Input
    {
        public MMMHeatx_Input ()
        {
            ViewModelType = typeof(MMMHeatx_Input_ViewModel) ;
            InitializeComponent ();
        }
    }
}
