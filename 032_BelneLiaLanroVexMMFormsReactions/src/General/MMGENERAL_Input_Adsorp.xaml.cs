/*
 * Defines a tab page with a COM ProgId whose constructor names its view model type, then loads its
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    [System.Runtime.InteropServices.ProgId("MMGENERAL.MMGENERAL_Input_Adsorp")]
    public partial class MMGENERAL_Input_Adsorp : MMTabPage
    {
        public MMGENERAL_Input_Adsorp()
        {
            // The type is assigned before InitializeComponent, so it is already set while the XAML
            // content is built.
            ViewModelType = typeof(MMGENERAL_Input_Adsorp_ViewModel);
            InitializeComponent();
        }
    }
}
