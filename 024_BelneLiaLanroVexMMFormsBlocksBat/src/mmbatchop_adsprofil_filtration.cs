/*
 * Switches a filtration tab page between two grids, depending on whether filtration results exist.
 * When the view changes, data is updated or an integration step occurs, a check is queued on the
 * view's dispatcher. If SharedData.TotalArea converts to a number, grdFiltration is shown and
 * grdDisplayForQE is collapsed; otherwise the reverse.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	using System;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.Adb.AdsAccessor;
	using BelneLia.LanroVex.MMControls;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows;
	using BelneLia.LanroVex.MMControls.Ads;

	#region MMBatchOP_AdsProfil_Filtration_ViewModel
    public class MMBatchOP_AdsProfil_Filtration_ViewModel : BatchOpResultsViewModel
    {
        #region protected
        protected override void OnViewChanged()
        {
        	SetVisibilityForAdsGrid();
        	
            base.OnViewChanged();
        }


        protected override void OnUpdateData()
        {
        	SetVisibilityForAdsGrid();
        	
            base.OnUpdateData();
        }
        
        #endregion protected
        #region View
        
        public override void OnSimulationIntegrationStep()
        {
			SetVisibilityForAdsGrid();
        }
        #endregion View
        #region private
        #region private property

        /// <summary>
        /// True only when TotalArea resolves successfully and converts to a double; any number,
        /// zero included, counts as results.
        /// </summary>
        private bool HasFiltrationResults
        {
            get
            {
            	var element = this.AdbGetElement("@main.SharedData.TotalArea", AdbTopProvider);
            	if (element != null && element.success)
            	{
            		double? val = CxsConverter.ValueToDouble(element.value);
            	
            		if (val.HasValue)
            		{
            			return true;
            		}
            	}
            	
            	return false;
            	
            }
        }
        #endregion private property
        #region SetVisibilityForAdsGrid
        private void SetVisibilityForAdsGrid()
        {
        	MMBatchOP_AdsProfil_Filtration view = View as MMBatchOP_AdsProfil_Filtration;
        	if (view == null)
        	{
        		return;
        	}

            // Queued on the view's dispatcher, so the results are checked when the action runs
            // rather than when it is queued.
            view.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (HasFiltrationResults)
                {
                    view.grdDisplayForQE.Visibility = Visibility.Collapsed;
                    view.grdFiltration.Visibility = Visibility.Visible;
                }
                else
                {
                    view.grdDisplayForQE.Visibility = Visibility.Visible;
                    view.grdFiltration.Visibility = Visibility.Collapsed;
                }
            }));
        }
        #endregion SetVisibilityForAdsGrid
        #endregion private
    }
    #endregion
	#region  MMBatchOP_AdsProfil_Filtration
	/// <summary>
	/// Interaction logic for MMBatchOP_AdsProfil_Filtration.xaml
	/// </summary>
	public partial class MMBatchOP_AdsProfil_Filtration : MMTabPage
	{
		#region MMBatchOP_AdsProfil_Filtration
		public MMBatchOP_AdsProfil_Filtration()
		{
			ViewModelType = typeof(MMBatchOP_AdsProfil_Filtration_ViewModel);

			InitializeComponent();
		}
		#endregion MMBatchOP_AdsProfil_Filtration
	}
	#endregion MMBatchOP_AdsProfil_Filtration
}
