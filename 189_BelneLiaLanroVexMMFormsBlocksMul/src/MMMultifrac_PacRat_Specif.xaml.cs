/*
 * Code-behind for a tab page: a partial MMTabPage registered under ProgId
 * "MMMultifrac.MMMultifrac_PacRat_Specif", whose constructor sets
 * MMMultifrac_PacRat_Specif_ViewModel as ViewModelType and then loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_PacRat_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_PacRat_Specif")]
    public partial class MMMultifrac_PacRat_Specif : MMTabPage
    {
        public MMMultifrac_PacRat_Specif()
        {
            // Set first so the view model type is in place before InitializeComponent processes
            // the markup.
            ViewModelType = typeof(MMMultifrac_PacRat_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
