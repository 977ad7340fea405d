/*
 * Code-behind for a COM-registered tab page of solubility results; the constructor records its
 * view model type before InitializeComponent loads the XAML markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    [ProgId("MMAnalysis_Solubility.MMAnalysis_Solubility_Results")]
    public partial class MMAnalysis_Solubility_Results : MMTabPage
    {
        public MMAnalysis_Solubility_Results()
        {
            ViewModelType = typeof(MMAnalysis_Solubility_Results_ViewModel);
            InitializeComponent();
        }
    }
}
