/*
 * Sets up a tab page by naming its view model type and then building the XAML content, with no
 * other logic; the attribute gives the class a COM ProgId.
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
    [ProgId("MMSetup.MMSetup_Simopt_Limits")]
    public partial class MMSetup_Simopt_Limits : MMTabPage
    {
        public MMSetup_Simopt_Limits()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set while the XAML content is being built.
            ViewModelType = typeof(MMSetup_Simopt_Limits_ViewModel);

            this.InitializeComponent();
        }
    }
}
