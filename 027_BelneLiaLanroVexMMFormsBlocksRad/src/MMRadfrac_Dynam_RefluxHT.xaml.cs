/*
 * Code-behind for a heat-transfer tab page that names its view-model type and then builds its
 * markup-defined content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam_RefluxHT.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Dynam_RefluxHT")]
    public partial class MMRadfrac_Dynam_RefluxHT : MMTabPage
    {
        public MMRadfrac_Dynam_RefluxHT()
        {
            // Assigned before InitializeComponent, so the type is already set when content is
            // built.
            ViewModelType = typeof(MMRadfrac_Dynam_RefluxHT_ViewModel);
            InitializeComponent();
        }
    }
}
