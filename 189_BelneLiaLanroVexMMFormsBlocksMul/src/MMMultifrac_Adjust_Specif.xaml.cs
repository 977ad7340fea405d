/*
 * Code-behind for a tab page whose constructor names its view-model type and then loads the page's
 * XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.MMForms.Blocks.Multifrac;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
/// <summary>
/// Interaction logic for MMMultifrac_Adjust_Specif.xaml
/// </summary>
/// 
[ProgId("MMMultifrac.MMMultifrac_Adjust_Specif")]
public partial class MMMultifrac_Adjust_Specif : MMTabPage
{

        public MMMultifrac_Adjust_Specif()
        {
            // Assigned before InitializeComponent, so the view-model type is already set while the
            // XAML content is being built.
            this.ViewModelType = typeof(MMMultifrac_Adjust_Specif_ViewModel);
            this.InitializeComponent();
        }
}
}
