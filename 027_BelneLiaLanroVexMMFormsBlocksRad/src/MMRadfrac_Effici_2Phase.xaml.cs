/*
 * Code-behind for a tab page bound to MMRadfrac_Effici_2Phase_ViewModel. The ProgId attribute
 * gives the class a COM programmatic identifier, and the constructor names the view model type
 * before loading the markup.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Effici_2Phase.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Effici_2Phase")]
    public partial class MMRadfrac_Effici_2Phase : MMTabPage
    {

        public MMRadfrac_Effici_2Phase()
        {
            ViewModelType = typeof(MMRadfrac_Effici_2Phase_ViewModel);
            InitializeComponent();
        }

    }
}
