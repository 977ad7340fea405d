/*
 * Sets up the reactions tab page by pairing it with MMSetup_Simopt_Reactions_ViewModel and then
 * building its XAML content; a COM ProgId is attached as well.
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
    [ProgId("MMSetup.MMSetup_Simopt_Reactions")]
    public partial class MMSetup_Simopt_Reactions : MMTabPage
    {
        public MMSetup_Simopt_Reactions()
        {
            // The view model type is set ahead of InitializeComponent, so it is in place before
            // the XAML content exists.
            ViewModelType = typeof(MMSetup_Simopt_Reactions_ViewModel);

            this.InitializeComponent();
        }
    }
}
