/*
 * Code-behind for the component-efficiency tab, registered under a COM ProgID, which names its
 * view-model type and then loads the XAML layout.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>  
    /// Interaction logic for MMMultifrac_Effici_Compon.xaml 
    /// </summary> 
    [ProgId("MMMultifrac.MMMultifrac_Effici_Compon")]
    public partial class MMMultifrac_Effici_Compon : MMTabPage
    {
        public MMMultifrac_Effici_Compon()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML is loading.
            this.ViewModelType = typeof(MMMultifrac_Effici_Compon_ViewModel);
            InitializeComponent();
        }
    }
}
