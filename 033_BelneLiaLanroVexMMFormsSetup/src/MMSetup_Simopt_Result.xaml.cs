/*
 * Sets up the results tab page by naming MMSetup_Simopt_Result_ViewModel as its view model before
 * InitializeComponent builds the XAML; a COM ProgId is also registered.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.Engineering.GridControls;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Setup
{
    [ProgId("MMSetup.MMSetup_Simopt_Result")]
    public partial class MMSetup_Simopt_Result : MMTabPage
    {
        public MMSetup_Simopt_Result()
        {
            // This assignment comes first, so the view model type is known before the XAML content
            // is built.
            ViewModelType = typeof(MMSetup_Simopt_Result_ViewModel);

            this.InitializeComponent();
        }
    }
}
