/*
 * Code-behind for the Prope2 report tab page: the constructor names
 * MMPetrofrac_Report_Prope2_ViewModel as the view model type, then loads the XAML markup, and
 * ProgId gives the class a COM identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_Report_Prope2.xaml
    /// </summary>


    [ProgId("MMPetrofrac.MMPetrofrac_Report_Prope2")]
    public partial class MMPetrofrac_Report_Prope2 : MMTabPage
    {
        public MMPetrofrac_Report_Prope2()
            : base()
        {
            // Set ahead of InitializeComponent, so the type is in place while markup loads.
            this.ViewModelType = typeof(MMPetrofrac_Report_Prope2_ViewModel);
            InitializeComponent();
        }
    }
}
