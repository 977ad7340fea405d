/*
 * Code-behind for the profile report tab page: the constructor names
 * MMPetrofrac_Report_Profil_ViewModel as the page's view model type, then loads the XAML markup,
 * and ProgId gives the class a COM programmatic identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Report_Profil.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_Report_Profil")]
    public partial class MMPetrofrac_Report_Profil : MMTabPage
    {
        public MMPetrofrac_Report_Profil()
            : base()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup loads.
            this.ViewModelType = typeof(MMPetrofrac_Report_Profil_ViewModel);
            InitializeComponent();
        }
    }
}
