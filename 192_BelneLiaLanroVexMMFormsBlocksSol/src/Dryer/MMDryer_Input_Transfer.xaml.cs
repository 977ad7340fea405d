/*
 * Tab page whose constructor sets ViewModelType to MMDryer_Input_Transfer_ViewModel and then calls
 * InitializeComponent to build the content from its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Dryer
{
    /// <summary>
    /// MMDryer_Input_Transfer.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMDryer.MMDryer_Input_Transfer")]
    public partial class MMDryer_Input_Transfer : MMTabPage
    {
        public MMDryer_Input_Transfer()
        {
            ViewModelType = typeof(MMDryer_Input_Transfer_ViewModel);
            InitializeComponent();
        }
    }
}
