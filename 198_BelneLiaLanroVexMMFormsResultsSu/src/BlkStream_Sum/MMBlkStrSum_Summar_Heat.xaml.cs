/*
 * Tab page for heat results whose constructor sets its view model type to
 * MMBlkStrSum_Summar_Heat_ViewModel before InitializeComponent loads the markup, and whose ProgId
 * names it for COM lookup.
 */
using System.Windows;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    [ProgId("MMBlkStrSum.MMBlkStrSum_Summar_Heat")]
    public partial class MMBlkStrSum_Summar_Heat : MMTabPage
    {
        public MMBlkStrSum_Summar_Heat()
        {
            ViewModelType = typeof(MMBlkStrSum_Summar_Heat_ViewModel);

            InitializeComponent();
        }
    }
}
