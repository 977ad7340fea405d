/*
 * Code-behind for the top Add Input tab control. The constructor names MMFlowsh_AddInp_ViewModel
 * as its view model type and then loads the control's markup, and the ProgId attribute registers
 * it under a COM ProgID.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Add_Input
{
    [ProgId("MMFlowsh.MMFlowsh_AddInp")]
    public partial class MMFlowsh_AddInp : MMTabTemplate
    {
        public MMFlowsh_AddInp()
        {
            this.ViewModelType = typeof (MMFlowsh_AddInp_ViewModel);
            this.InitializeComponent();
        }
    }
}
