/*
 * Code-behind for a tab page, registered under a COM ProgId, whose constructor sets ViewModelType
 * to its view model class and then calls InitializeComponent to load the XAML.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Conver_InLoop.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Conver_InLoop")]
    public partial class MMMultifrac_Conver_InLoop : MMTabPage
    {
        public MMMultifrac_Conver_InLoop()
        {
            ViewModelType = typeof(MMMultifrac_Conver_InLoop_ViewModel);
            InitializeComponent();
        }
    }
}
