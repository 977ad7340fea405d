/*
 * Code-behind for a tab page that assigns MMConv_Summary_Tear_ViewModel as its view model type
 * before loading its XAML-defined layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Conv_Sum
{
    [ProgId("MMConv_Sum.MMConv_Summary_Tear")]
    public partial class MMConv_Summary_Tear : MMTabPage
    {
        public MMConv_Summary_Tear()
        {
            ViewModelType = typeof(MMConv_Summary_Tear_ViewModel);
            InitializeComponent();
        }
    }
}
