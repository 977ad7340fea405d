/*
 * Code-behind for a tab page: a partial MMTabPage registered under ProgId
 * "MMMultifrac.MMMultifrac_PacRat_Result", whose constructor names
 * MMMultifrac_PacRat_Result_ViewModel as its view model type and then loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{    
    /// <summary>
    /// Interaction logic for MMMultifrac_PacRat_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMultifrac.MMMultifrac_PacRat_Result")]
    public partial class MMMultifrac_PacRat_Result : MMTabPage
    {
        public MMMultifrac_PacRat_Result()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            ViewModelType = typeof(MMMultifrac_PacRat_Result_ViewModel);
            InitializeComponent();
        }
    }
}
