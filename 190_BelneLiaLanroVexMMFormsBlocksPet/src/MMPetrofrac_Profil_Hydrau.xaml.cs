/*
 * Defines the code-behind for a tab page whose only setup is naming
 * MMPetrofrac_Profil_Hydrau_ViewModel as its view model type before the XAML loads.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac;
/// <summary>
/// Interaction logic for MMPetrofrac_Profil_Hydrau.xaml
/// </summary>
[ProgId("MMPetrofrac.MMPetrofrac_Profil_Hydrau")]
public partial class MMPetrofrac_Profil_Hydrau : MMTabPage
{

    public MMPetrofrac_Profil_Hydrau()
    {
        // This is assigned before InitializeComponent, so the type is already in place while the
        // XAML is being loaded.
        this.ViewModelType = typeof(MMPetrofrac_Profil_Hydrau_ViewModel);
        InitializeComponent();
    }
}
