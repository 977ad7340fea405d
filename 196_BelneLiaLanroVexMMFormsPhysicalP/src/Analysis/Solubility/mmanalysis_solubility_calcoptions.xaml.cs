/*
 * Code-behind for a COM-registered tab page of solubility calculation options; the constructor
 * records the view model type to pair with the page, then loads its XAML markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    [ProgId("MMAnalysis_Solubility.MMAnalysis_Solubility_CalcOptions")]
    public partial class MMAnalysis_Solubility_CalcOptions : MMTabPage
    {
        public MMAnalysis_Solubility_CalcOptions()
        {
            ViewModelType = typeof(MMAnalysis_Solubility_CalcOptions_ViewModel);
            InitializeComponent();
        }
    }
}
