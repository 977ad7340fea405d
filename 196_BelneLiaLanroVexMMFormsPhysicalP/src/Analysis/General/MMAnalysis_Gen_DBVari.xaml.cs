/*
 * Tab page whose constructor sets the view model type to MMAnalysis_Gen_DBVari_ViewModel before it
 * loads the XAML-defined components.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.General
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    [ProgId("MMAnalysis_Gen.MMAnalysis_Gen_DBVari")]
    public partial class MMAnalysis_Gen_DBVari : MMTabPage
    {
        public MMAnalysis_Gen_DBVari()
        {
            this.ViewModelType = typeof(MMAnalysis_Gen_DBVari_ViewModel);
            this.InitializeComponent();
        }
    }
}
