/*
 * Code-behind for a tab template registered under a COM ProgId, which names
 * MMHeatx_geomet_ViewModel as its view model type and then loads its XAML content.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_geomet")]
    public partial class MMHeatx_geomet : MMTabTemplate
    {
        public MMHeatx_geomet()
        {
            ViewModelType = typeof(MMHeatx_geomet_ViewModel);
            InitializeComponent();
        }
    }
}
