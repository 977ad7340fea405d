/*
 * Code-behind for the Proper report tab page: the constructor names
 * MMPetrofrac_Report_Proper_ViewModel as the view model type, then loads the XAML markup, and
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
    /// Interaction logic for MMPetrofrac_Report_Proper.xaml
    /// </summary>


    [ProgId("MMPetrofrac.MMPetrofrac_Report_Proper")]
    public partial class MMPetrofrac_Report_Proper : MMTabPage
    {
        public MMPetrofrac_Report_Proper()
            : base()
        {
            // Assigned before InitializeComponent, so the type is already set while markup loads.
            this.ViewModelType = typeof(MMPetrofrac_Report_Proper_ViewModel);
            InitializeComponent();
        }
    }
}
