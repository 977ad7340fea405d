/*
 * Defines the code-behind for a tab page that only names MMPetrofrac_Profil_Keydsp_ViewModel as
 * its view model type and then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac;
/// <summary>
/// Interaction logic for MMPetrofrac_Profil_Keydsp.xaml
/// </summary>
[ProgId("MMPetrofrac.MMPetrofrac_Profil_Keydsp")]
public partial class MMPetrofrac_Profil_Keydsp : MMTabPage
{

    public MMPetrofrac_Profil_Keydsp()
    {
        // The type is set ahead of InitializeComponent, so it is already available while the XAML
        // loads.
        this.ViewModelType = typeof(MMPetrofrac_Profil_Keydsp_ViewModel);
        InitializeComponent();
    }
}
