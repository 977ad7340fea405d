/*
 * Code-behind for the Add-Before tab page. The constructor sets MMFlowsh_AddInp_AddBef_ViewModel
 * as the view model type, then loads the markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Add_Input
{
    [ProgId("MMFlowsh.MMFlowsh_AddInp_AddBef")]
    public partial class MMFlowsh_AddInp_AddBef : MMTabPage
    {
        public MMFlowsh_AddInp_AddBef()
        {
            this.ViewModelType = typeof (MMFlowsh_AddInp_AddBef_ViewModel);
            this.InitializeComponent();
        }
    }
}
