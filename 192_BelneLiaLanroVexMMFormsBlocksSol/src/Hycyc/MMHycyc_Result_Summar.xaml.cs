/*
 * Code-behind for a tab page exposed to COM under a ProgId. Its constructor records the view model
 * type the page uses and then builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Hycyc
{
    /// <summary>
    /// MMHycyc_Result_Summar.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMHycyc.MMHycyc_Result_Summar")]
    public partial class MMHycyc_Result_Summar : MMTabPage
    {
        public MMHycyc_Result_Summar()
        {
            ViewModelType = typeof(MMHycyc_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
