/*
 * Code-behind for the LHHW activity input tab page. It names the view model class the page uses,
 * then loads the page's XAML markup.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    /// <summary>
    /// Interaction logic for MMLHHW_Input_Activi.xaml
    /// </summary>
    [ProgId("MMLHHW.MMLHHW_Input_Activi")]
    public partial class MMLHHW_Input_Activi : MMTabPage
    {
        public MMLHHW_Input_Activi()
        {
            // Tells the MMTabPage base which view model class backs this page. The type is
            // assigned before InitializeComponent loads the markup.
            ViewModelType = typeof(MMLHHW_Input_Activi_ViewModel);
            InitializeComponent();
        }
    }
}
