/*
 * Result tab template that names MMDryer_Result_ViewModel as its view model type and then loads
 * its markup, which defines the tab1 and tab6 elements the view model toggles.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// MMDryer_Result.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMDryer.MMDryer_Result")]
    public partial class MMDryer_Result : MMTabTemplate
    {
        public MMDryer_Result()
        {
            ViewModelType = typeof(MMDryer_Result_ViewModel);
            InitializeComponent();
        }
    }
}
