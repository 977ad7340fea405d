/*
 * WPF tab view, registered for COM under a ProgId, that names its view-model type and then loads
 * its markup.
 */
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_TraRat_Setup.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_TraRat_Setup")]
    public partial class MMRadfrac_TraRat_Setup : MMTabTemplate
    {
        public MMRadfrac_TraRat_Setup()
        {
            // Assigned before InitializeComponent, so the view-model type is already set when the
            // XAML loads.
            ViewModelType = typeof(MMRadfrac_TraRat_Setup_ViewModel);
            InitializeComponent();
        }
    }
}
