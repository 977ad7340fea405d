/*
 * A tab page, exposed to COM under a ProgID, whose constructor names its view model type and then
 * loads its XAML-defined layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Dist_Curve
{
    [ProgId("MMDistcu.MMDistcu_Result_Volume")]
    public partial class MMDistcu_Result_Volume : MMTabPage
    {
        public MMDistcu_Result_Volume()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            ViewModelType = typeof(MMDistcu_Result_Volume_ViewModel);
            InitializeComponent();
        }
    }
}
