/*
 * Code-behind for a tab page, registered under a COM ProgId, whose constructor sets ViewModelType
 * to its view model class and then calls InitializeComponent to load the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Conver_Diagno.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Conver_Diagno")]
    public partial class MMMultifrac_Conver_Diagno : MMTabPage
    {
        public MMMultifrac_Conver_Diagno()
        {
            ViewModelType = typeof(MMMultifrac_Conver_Diagno_ViewModel);
            InitializeComponent();
        }
    }
}
