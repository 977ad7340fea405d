/*
 * Tab page, exposed under a COM ProgId, whose constructor names MMAnalysis_Gen_In_Diag_ViewModel
 * as its view model type and then builds its XAML-defined content.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
{
    /// <summary>
    /// MMAnalysis_Gen_In_Diag.xaml 的交互逻辑
    /// </summary>
    [ProgId("MMAPr_Anal_Gen.MMAnalysis_Gen_In_Diag")]
    public partial class MMAnalysis_Gen_In_Diag : MMTabPage
    {
        public MMAnalysis_Gen_In_Diag()
        {
            base.ViewModelType = typeof(MMAnalysis_Gen_In_Diag_ViewModel);
            this.InitializeComponent();
        }
    }
}
