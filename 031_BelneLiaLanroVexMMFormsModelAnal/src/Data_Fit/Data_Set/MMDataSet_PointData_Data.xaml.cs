/*
 * Code-behind for a tab page whose constructor names MMDataSet_PointData_Data_ViewModel as its
 * view model type before InitializeComponent loads the markup.
 */
namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
    [System.Runtime.InteropServices.ProgId("MMDataSet.MMDataSet_PointData_Data")]
    public partial class MMDataSet_PointData_Data : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMDataSet_PointData_Data()
        {
            ViewModelType = typeof(Data_Fit.Data_Set.MMDataSet_PointData_Data_ViewModel);
            InitializeComponent();
        }
    }
}
