/*
 * A tab page whose constructor records MMRadfrac_NQCurve_PADLoca_ViewModel as its view-model type
 * and then loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_NQCurve_PADLoca")]
    /// <summary>
    /// Interaction logic for MMRadfrac_NQCurve_PADLoca.xaml
    /// </summary>
    public partial class MMRadfrac_NQCurve_PADLoca : MMTabPage
    {
        public MMRadfrac_NQCurve_PADLoca() 
        {
            // Assigned before InitializeComponent, so the type is already set while the markup is
            // loaded.
            this.ViewModelType = typeof(MMRadfrac_NQCurve_PADLoca_ViewModel);
            InitializeComponent();
        }    
    }
}
