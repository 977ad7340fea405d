/*
 * Code-behind for a WPF pressure tab page. The constructor sets the page's view-model type and
 * then loads the page's XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using System.Runtime.InteropServices;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_PacRat_Pressu.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_PacRat_Pressu")]
    public partial class MMMultifrac_PacRat_Pressu : MMTabPage
    {
        public MMMultifrac_PacRat_Pressu()
        {
            // The view-model type is set before InitializeComponent builds the page from its
            // markup.
            this.ViewModelType = typeof(MMMultifrac_PacRat_Pressu_ViewModel);
            InitializeComponent();
        }
    }
}
