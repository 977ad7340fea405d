/*
 * Code-behind for a tab page registered under a COM ProgId; its constructor names
 * MMHeatx_Eoopti_Model_ViewModel as the view model type.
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
    [ProgId("MMHeatx.MMHeatx_Eoopti_Model")]
    public partial class MMHeatx_Eoopti_Model : MMTabPage
    {
        public MMHeatx_Eoopti_Model()
        {
            // Set before InitializeComponent, so the type is in place while the XAML content is
            // built.
            ViewModelType = typeof(MMHeatx_Eoopti_Model_ViewModel);
            InitializeComponent();
        }
    }
}
