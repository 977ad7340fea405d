/*
 * Code-behind for a tab page that names its reflux view-model type and then builds its
 * markup-defined content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam_Reflux.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Dynam_Reflux")]
    public partial class MMRadfrac_Dynam_Reflux : MMTabPage
    {
        public MMRadfrac_Dynam_Reflux()
        {
            // Assigned before InitializeComponent, so the type is already set when content is
            // built.
            ViewModelType = typeof(MMRadfrac_Dynam_Reflux_ViewModel);
            InitializeComponent();
        }
    }
}
