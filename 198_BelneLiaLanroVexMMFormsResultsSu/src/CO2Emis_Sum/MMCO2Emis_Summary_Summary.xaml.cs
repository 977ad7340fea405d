/*
 * Tab page whose constructor sets its view model type to MMCO2Emis_Summary_Summary_ViewModel
 * before InitializeComponent loads its markup, and whose ProgId names it for COM lookup.
 */
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Results_Summary.CO2Emis_Sum
{
    [ProgId("MMCO2Emis_Sum.MMCO2Emis_Summary_Summary")]
    public partial class MMCO2Emis_Summary_Summary : MMTabPage
    {
        public MMCO2Emis_Summary_Summary()
        {
            ViewModelType = typeof(MMCO2Emis_Summary_Summary_ViewModel);

            InitializeComponent();
        }
    }
}
