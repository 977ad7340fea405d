/*
 * Builds a report tab that holds one editable grid over four final-assembly cost arrays. Each
 * InitViewModel call disposes any grid left from an earlier call and fills a property bag that
 * describes the grid. It then converts the bag through the base class into grid arguments and
 * assigns a new grid, which raises a property-changed notice so views rebind.
 */
using System.Windows.Controls;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

using ATVInterfacesVB;

using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class FinalAssemblyCostViewModel : FixedReportViewModel
    {
        private EDRInputColumnDataGridViewModel _FinalAssemblyCostGrid;
        /// <summary>
        /// The setter is private, so only InitViewModel replaces the grid.
        /// </summary>
        public EDRInputColumnDataGridViewModel FinalAssemblyCostGrid
        {
            get { return _FinalAssemblyCostGrid; }
            private set
            {
                this._FinalAssemblyCostGrid = value;
                NotifyPropertyChanged("FinalAssemblyCostGrid");
            }
        }

        /// <summary>
        /// Final Assembly Cost ViewModel Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public FinalAssemblyCostViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Final Assembly";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;

            // Disposes the grid from an earlier call before building its replacement; on the first
            // call the field is null and this step is skipped.
            if (_FinalAssemblyCostGrid != null)
            {
                _FinalAssemblyCostGrid.Dispose();
            }

            EDRPropertyBag _FinalAssemblyCostGridProperties = new EDRPropertyBag();
            _FinalAssemblyCostGridProperties.WriteProperty("TabViewModel", this);
            // Variable holds four comma-separated array names rather than a single one.
            _FinalAssemblyCostGridProperties.WriteProperty("Variable", "ArAddCEFinalItemDesc,ArAddCEFinalMat,ArAddCEFinalLab,ArAddCEFinalCost");
            // Auto numbering is switched on, the grid is marked as input rather than result, and
            // both column and row hiding are switched off.
            _FinalAssemblyCostGridProperties.WriteProperty("AutoNumbering", true);
            _FinalAssemblyCostGridProperties.WriteProperty("IsResult", false);
            _FinalAssemblyCostGridProperties.WriteProperty("AllowColumnHidden", false);
            _FinalAssemblyCostGridProperties.WriteProperty("AllowRowHidden", false);
            _FinalAssemblyCostGridProperties.WriteProperty("GridName", "FinalAssemblyCost");
            // SizeKey names ArAddCEFinalItemDesc, the first of the four arrays.
            _FinalAssemblyCostGridProperties.WriteProperty("SizeKey", "ArAddCEFinalItemDesc");
            // The base class turns the bag into grid arguments. The new grid is assigned through
            // the property rather than the field, so the change notice fires.
            EDRDataGridViewModelArgs FinalAssemblyCostGridArgs = GetDataGridViewModelArgs(_FinalAssemblyCostGridProperties);
            FinalAssemblyCostGrid = new EDRInputColumnDataGridViewModel(FinalAssemblyCostGridArgs, App);
        }
    }
}
