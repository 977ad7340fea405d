using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Linq.Expressions;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    partial class MMAnalysis_Solubility_CalcOptions_ViewModel : MMTabPageViewModel
    {
    }
}
