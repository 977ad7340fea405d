/*
 * Tab page for the interfacial area profile. The constructor sets
 * MMRadfrac_IntPrf_InArea_ViewModel as the page's view model type and then loads the XAML layout.
 * The ProgId lets COM clients create the page by that name.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_IntPrf_InArea.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_IntPrf_InArea")]
    public partial class MMRadfrac_IntPrf_InArea : MMTabPage
    {
        public MMRadfrac_IntPrf_InArea()
        {
            this.ViewModelType = typeof(MMRadfrac_IntPrf_InArea_ViewModel);
            InitializeComponent();
        }
    }
}
