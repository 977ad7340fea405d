/*
 * Code-behind for a regression deviation tab page that registers MMRegress_Out_XDev_DB_ViewModel
 * as its view model type and then builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    using BelneLia.LanroVex.MMControls;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    [ProgId("MMRegress.MMRegress_Out_XDev_DB")]
    public partial class MMRegress_Out_XDev_DB : MMTabPage
    {
        public MMRegress_Out_XDev_DB()
        {
            base.ViewModelType = typeof(MMRegress_Out_XDev_DB_ViewModel);
            this.InitializeComponent();
        }
    }
}
