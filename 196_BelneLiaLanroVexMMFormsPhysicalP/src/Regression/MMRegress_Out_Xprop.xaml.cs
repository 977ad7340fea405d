/*
 * Code-behind for a tab page whose constructor selects MMRegress_Out_Xprop_ViewModel as its view
 * model type before InitializeComponent loads the markup.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Regression
{
    [ProgId("MMRegress.MMRegress_Out_Xprop")]
    public partial class MMRegress_Out_Xprop : MMTabPage
    {
        public MMRegress_Out_Xprop()
        {
            this.ViewModelType = typeof(MMRegress_Out_Xprop_ViewModel);
            this.InitializeComponent();
        }
    }
}
