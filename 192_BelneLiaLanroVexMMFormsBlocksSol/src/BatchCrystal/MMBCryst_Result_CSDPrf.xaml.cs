/*
 * Code-behind for the CSDPrf result page. It names MMBCryst_Result_CSDPrf_ViewModel as the view
 * model type, then builds the page from its markup.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.BatchCrystal
{
    //Page indentifier
    [ProgId("MMBCryst.MMBCryst_Result_CSDPrf")]
    public partial class MMBCryst_Result_CSDPrf : MMTabPage
    {
        public MMBCryst_Result_CSDPrf()
        {
            this.ViewModelType = typeof(MMBCryst_Result_CSDPrf_ViewModel);

            InitializeComponent();
        }
    }
}
