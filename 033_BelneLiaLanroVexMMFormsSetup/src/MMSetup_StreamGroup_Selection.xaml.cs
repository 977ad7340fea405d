/*
 * Stream group selection page whose only logic is naming its view model type before loading its
 * XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Interaction logic for MMSetup_StreamGroup_Selection.xaml
    /// </summary>

    [System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_StreamGroup_Selection")]
    public partial class MMSetup_StreamGroup_Selection : MMTabPage
    {
        public MMSetup_StreamGroup_Selection()
        {
            // The view model type is assigned before InitializeComponent, the same order the other
            // pages use.
            ViewModelType = typeof(MMSetup_StreamGroup_Selection_ViewModel);
            InitializeComponent();
        }
    }
}
