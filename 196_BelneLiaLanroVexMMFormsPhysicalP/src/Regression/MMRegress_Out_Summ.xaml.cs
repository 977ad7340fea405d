/*
 * Code-behind for the regression summary tab page: it registers MMRegress_Out_Summ_ViewModel as
 * its view model type, then builds the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    using BelneLia.LanroVex.MMControls;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    [ProgId("MMRegress.MMRegress_Out_Summ")]
    public partial class MMRegress_Out_Summ : MMTabPage
    {
        public MMRegress_Out_Summ()
        {
            base.ViewModelType = typeof(MMRegress_Out_Summ_ViewModel);
            this.InitializeComponent();
        }
    }
}
