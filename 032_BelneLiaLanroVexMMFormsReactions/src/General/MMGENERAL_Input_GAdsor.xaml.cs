/*
 * Code-behind for a WPF tab page, registered under a COM ProgID, that names its view model type
 * and then loads its XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    /// <summary>
    /// Gadsor terms tab.
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMGENERAL.MMGENERAL_Input_GAdsor")]
    public partial class MMGENERAL_Input_GAdsor : MMTabPage
    {
        public MMGENERAL_Input_GAdsor()
        {
            // This is assigned before InitializeComponent, so the view model type is already set
            // when the XAML elements are created.
            ViewModelType = typeof(MMGENERAL_Input_GAdsor_ViewModel);
            InitializeComponent();
        }
    }
}
