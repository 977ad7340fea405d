/*
 * Code-behind for two views, a tab template and a setup tab page. Each constructor names the
 * view-model type for its view and then loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// Interaction logic for MMMCompr_Hcurve.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMMCompr.MMMCompr_Hcurve")]
    public partial class MMMCompr_Hcurve : MMTabTemplate
    {
        public MMMCompr_Hcurve()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML-declared content is built.
            this.ViewModelType = typeof(MMMCompr_Hcurve_ViewModel);
            InitializeComponent();
        }
    } 

    [System.Runtime.InteropServices.ProgId("MMMCompr.MMMCompr_Hcurve_Setup")]
    public partial class MMMCompr_Hcurve_Setup : MMTabPage
    {
        public MMMCompr_Hcurve_Setup()
        {
            this.ViewModelType = typeof(MMMCompr_Hcurve_Setup_ViewModel);
            InitializeComponent();
        }
    }
}
