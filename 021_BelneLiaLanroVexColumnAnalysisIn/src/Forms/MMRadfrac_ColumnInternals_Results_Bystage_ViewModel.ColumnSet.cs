namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public partial class MMRadfrac_ColumnInternals_Results_Bystage_ViewModel
    {
        /// <summary>
        /// Passes the chosen column set to the grids again, so that they lay out their columns anew
        /// after a change the column set depends on.
        /// </summary>
        private void UpdateColumnSet()
        {
            UpdateMMScrollAreaColumnSet(SelectedColumnData);
        }
    }
}
