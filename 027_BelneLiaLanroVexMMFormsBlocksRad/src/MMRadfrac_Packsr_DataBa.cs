/*
 * Code-behind for a tab page: its constructor names MMRadfrac_Packsr_DataBa_ViewModel as the view
 * model type before building the XAML content, and the class carries a COM ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Packsr_DataBa.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Packsr_DataBa")]
    public partial class MMRadfrac_Packsr_DataBa : MMTabPage
    {
        public MMRadfrac_Packsr_DataBa()
        {
            this.ViewModelType = typeof(MMRadfrac_Packsr_DataBa_ViewModel);

            this.InitializeComponent();

        }
    }
}
