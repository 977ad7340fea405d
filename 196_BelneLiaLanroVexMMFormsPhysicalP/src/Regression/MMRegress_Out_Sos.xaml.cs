/*
 * Code-behind for a regression-output tab page that registers MMRegress_Out_Sos_ViewModel as its
 * view model type and then builds its XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.Engineering.GridControls;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    [ProgId("MMRegress.MMRegress_Out_Sos")]
    public partial class MMRegress_Out_Sos : MMTabPage
    {
        public MMRegress_Out_Sos()
        {
            // The type is assigned before InitializeComponent, so it is already set while the
            // markup content is created.
            base.ViewModelType = typeof(MMRegress_Out_Sos_ViewModel);
            this.InitializeComponent();
        }
    }
}
