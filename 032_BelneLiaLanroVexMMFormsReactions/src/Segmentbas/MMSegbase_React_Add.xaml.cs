/*
 * Code-behind for a tab page that links itself to MMSegbase_React_Add_ViewModel and then loads its
 * XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Segmentbas
{
    /// <summary>
    /// Interaction logic for MMSegbase_React_Add.xaml
    /// </summary>
    [ProgId("MMSegbase.MMSegbase_React_Add")]
    public partial class MMSegbase_React_Add : MMTabPage
    {
        public MMSegbase_React_Add()
        {
            // Set before InitializeComponent, so the view model type is already assigned when the
            // XAML markup is loaded.
            ViewModelType = typeof (MMSegbase_React_Add_ViewModel);

            InitializeComponent();
        }
    }
}
