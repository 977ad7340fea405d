/*
 * Builds the materials form from two tabs and keeps both view models in fields so
 * RefreshViewModelData can reload their grids.
 */
using BelneLia.EDR.Infrastructure;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{  
    public class MtlsConstFormViewModel : FormViewModelBase
    {

        #region Protected Methods

        protected override void InitTabsInForm()
        {
            AllowMultipleOpen = false;
            
            // The instances are stored before AddTab, so the objects shown in the tabs are the
            // same ones RefreshViewModelData later refreshes.
            _MaterialSpecificationsViewModel = new MaterialSpecificationsViewModel(UnitContainer);
            _NormalizedCladMaterialsViewModel = new NormalizedCladMaterialsViewModel(UnitContainer);

            AddTab(new MaterialSpecificationsView(), _MaterialSpecificationsViewModel);
            AddTab(new NormalizedCladMaterialsView(), _NormalizedCladMaterialsViewModel);
        }

        /// <summary>
        /// Depends on InitTabsInForm having run, because the two fields are assigned only there and
        /// are null before it.
        /// </summary>
        public override void RefreshViewModelData()
        {
            _MaterialSpecificationsViewModel.RefreshGrid();
            _NormalizedCladMaterialsViewModel.RefreshGrid();
        }

        #endregion Protected Methods

        #region Private Fields

        private MaterialSpecificationsViewModel _MaterialSpecificationsViewModel;
        private NormalizedCladMaterialsViewModel _NormalizedCladMaterialsViewModel;

        #endregion Private Fields
    }
}
