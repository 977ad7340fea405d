/*
 * Builds a report tab with two data grids: a column-style grid for three fan values and a
 * row-style grid for nine nozzle values. InitViewModel stores the application object and then runs
 * both grid builders. Each builder describes its fields as info objects holding a key, a caption
 * fetched from the application, an optional unit view model read through the base indexer, and a
 * FLOAT64 data type, then wraps them in a grid view model. The grid property setters raise change
 * notifications so bound views pick up the new grids. UnRegisterEvents disposes whichever grids
 * exist before running the base cleanup.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// The Class of Geometry2ViewModel.
    /// This is inherited from FixedReportViewModel.
    /// </summary>
    public class Geometry2ViewModel : FixedReportViewModel
    {
        #region "Fields"
		/// <summary>
		/// Both grid fields stay null until InitViewModel builds the grids.
		/// </summary>
		private EDRResultsInputColumnDataGridViewModel _grdbFans;
        private EDRResultsInputRowDataGridViewModel _grdbNozzles;
        #endregion

        #region "Constructor"
        public Geometry2ViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The default tab caption is fixed at construction, before InitViewModel runs.
            this.TabCaptionDefault = "Geometry 2";
        }
        #endregion
        
        #region "Properties"
		
        


        /// <summary>
        /// Gets or sets the view model of the Fans data grid.
        /// </summary>
        public EDRResultsInputColumnDataGridViewModel grdbFans
        {
            get
            {
                return this._grdbFans;
            }
            set
            {
                this._grdbFans = value;
                // The notified name must match the property name exactly, or bound views will not
                // refresh when the grid is replaced.
                this.NotifyPropertyChanged("grdbFans");
            }
        }

        /// <summary>
        /// Gets or sets the view model of the Nozzles data grid.
        /// </summary>
        public EDRResultsInputRowDataGridViewModel grdbNozzles
        {
            get
            {
                return this._grdbNozzles;
            }
            set
            {
                this._grdbNozzles = value;
                this.NotifyPropertyChanged("grdbNozzles");
            }
        }
        #endregion

        
        #region "Methods"
        /// <summary>
        /// Initiate to the ViewModel 
        /// </summary>
        /// <param name="pApp">instance for ATVInterface - App</param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // App must be assigned first, because both builders call App.GetCaptionByValue for
            // every header and pass App on to their grids.
            this.App = pApp;
			this.CreategrdbFans();
            this.CreategrdbNozzles();            
        }
        /// <summary>
        /// To release all object created at memory by this class.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // The null checks cover a call made before InitViewModel has created the grids. Both
            // grids are disposed before the base cleanup runs.
            if (this.grdbFans != null) this.grdbFans.Dispose();
            if (this.grdbNozzles != null) this.grdbNozzles.Dispose();
            base.UnRegisterEvents();
        }

        /// <summary>
        /// Builds the fan grid from three keyed column descriptions. Each key becomes a dictionary
        /// key, so adding the same key twice would throw ArgumentException.
        /// </summary>
        private void CreategrdbFans()
        {
            EDRDataGridViewModelArgs oEDRDataGridViewModelArgs = new EDRDataGridViewModelArgs();

            DataInfo diarFanVolFlow = new DataInfo();
            diarFanVolFlow.Key = "arFanVolFlow";
            diarFanVolFlow.Header = App.GetCaptionByValue(diarFanVolFlow.Key, false) as string;
            // The indexer key follows the pattern "Uom" plus the field key plus "|false|true".
            // Because of the "as" cast, a result that is not an EDRReadOnlyUOMViewModel leaves the
            // column with a null unit view model instead of throwing.
            diarFanVolFlow.UOMViewModel = this["UomarFanVolFlow|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo diarFanStatPres = new DataInfo();
            diarFanStatPres.Key = "arFanStatPres";
            diarFanStatPres.Header = App.GetCaptionByValue(diarFanStatPres.Key, false) as string;
            diarFanStatPres.UOMViewModel = this["UomarFanStatPres|false|true"] as EDRReadOnlyUOMViewModel;

            DataInfo diarFanStatEffy = new DataInfo();
            diarFanStatEffy.Key = "arFanStatEffy";
            diarFanStatEffy.Header = App.GetCaptionByValue(diarFanStatEffy.Key, false) as string;
            diarFanStatEffy.UOMViewModel = this["UomarFanStatEffy|false|true"] as EDRReadOnlyUOMViewModel;

            // The column args need a new dictionary assigned here before the three descriptions
            // are added under their own keys.
            oEDRDataGridViewModelArgs.Info = new System.Collections.Generic.Dictionary<string, DataInfo>();
            oEDRDataGridViewModelArgs.Info.Add(diarFanVolFlow.Key, diarFanVolFlow);
            oEDRDataGridViewModelArgs.Info.Add(diarFanStatPres.Key, diarFanStatPres);
            oEDRDataGridViewModelArgs.Info.Add(diarFanStatEffy.Key, diarFanStatEffy);
            
            // The grid name is the same string as the property that exposes this grid.
            oEDRDataGridViewModelArgs.GridName = "grdbFans";
            oEDRDataGridViewModelArgs.TabViewModel = this;

            // This chained assignment gives all three fan columns the FLOAT64 type in one
            // statement.
            diarFanVolFlow.DataType =
            diarFanStatPres.DataType =
            diarFanStatEffy.DataType = ArrayDataType.FLOAT64;

            // The grid is built only after every description and arg is set. App goes to the
            // constructor directly rather than through the args.
            this.grdbFans = new EDRResultsInputColumnDataGridViewModel(oEDRDataGridViewModelArgs, App);
        }

        /// <summary>
        /// Builds the nozzle grid: each of the nine descriptions is one row, and the two value
        /// columns are Inlet and Outlet.
        /// </summary>
        private void CreategrdbNozzles()
        {
            EDRRowDataGridViewModelArgs oEDRDataGridViewModelArgs = new EDRRowDataGridViewModelArgs();

            RowDataInfo rdiNozNomSizeTS = new RowDataInfo();
            rdiNozNomSizeTS.Key = "NozNomSizeTS";
            // No unit view model is assigned for NozNomSizeTS or NozNumTS, unlike the other seven
            // nozzle rows.
            rdiNozNomSizeTS.Header = App.GetCaptionByValue(rdiNozNomSizeTS.Key, false) as string;
            
            RowDataInfo rdiNozActualODTS = new RowDataInfo();
            rdiNozActualODTS.Key = "NozActualODTS";
            rdiNozActualODTS.Header = App.GetCaptionByValue(rdiNozActualODTS.Key, false) as string;
            rdiNozActualODTS.UOMViewModel = this["UomNozActualODTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            RowDataInfo rdiNozActualIDTS = new RowDataInfo();
            rdiNozActualIDTS.Key = "NozActualIDTS";
            rdiNozActualIDTS.Header = App.GetCaptionByValue(rdiNozActualIDTS.Key, false) as string;
            rdiNozActualIDTS.UOMViewModel = this["UomNozActualIDTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            RowDataInfo rdiNozWallThkTS = new RowDataInfo();
            rdiNozWallThkTS.Key = "NozWallThkTS";
            rdiNozWallThkTS.Header = App.GetCaptionByValue(rdiNozWallThkTS.Key, false) as string;
            rdiNozWallThkTS.UOMViewModel = this["UomNozWallThkTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            RowDataInfo rdiNozNumTS = new RowDataInfo();
            rdiNozNumTS.Key = "NozNumTS";
            rdiNozNumTS.Header = App.GetCaptionByValue(rdiNozNumTS.Key, false) as string;
            
            RowDataInfo rdiNozOrientationTS = new RowDataInfo();
            rdiNozOrientationTS.Key = "NozOrientationTS";
            rdiNozOrientationTS.Header = App.GetCaptionByValue(rdiNozOrientationTS.Key, false) as string;
            rdiNozOrientationTS.UOMViewModel = this["UomNozOrientationTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            RowDataInfo rdiNozLengthTS = new RowDataInfo();
            rdiNozLengthTS.Key = "NozLengthTS";
            rdiNozLengthTS.Header = App.GetCaptionByValue(rdiNozLengthTS.Key, false) as string;
            rdiNozLengthTS.UOMViewModel = this["UomNozLengthTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            RowDataInfo rdiNozFlangeTksTS = new RowDataInfo();
            rdiNozFlangeTksTS.Key = "NozFlangeTksTS";
            rdiNozFlangeTksTS.Header = App.GetCaptionByValue(rdiNozFlangeTksTS.Key, false) as string;
            rdiNozFlangeTksTS.UOMViewModel = this["UomNozFlangeTksTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            RowDataInfo rdiNozFlangeDiamTS = new RowDataInfo();
            rdiNozFlangeDiamTS.Key = "NozFlangeDiamTS";
            rdiNozFlangeDiamTS.Header = App.GetCaptionByValue(rdiNozFlangeDiamTS.Key, false) as string;
            rdiNozFlangeDiamTS.UOMViewModel = this["UomNozFlangeDiamTS|false|true"] as EDRReadOnlyUOMViewModel;
            
            // This chained assignment gives all nine nozzle rows the FLOAT64 type, including the
            // two rows that have no unit view model.
            rdiNozNomSizeTS.DataType =
            rdiNozActualODTS.DataType =
            rdiNozActualIDTS.DataType =
            rdiNozWallThkTS.DataType =
            rdiNozNumTS.DataType =
            rdiNozOrientationTS.DataType =
            rdiNozLengthTS.DataType =
            rdiNozFlangeTksTS.DataType =
            rdiNozFlangeDiamTS.DataType = ArrayDataType.FLOAT64;

            // The rows are added in the order listed here. Reordering these calls changes the
            // order in which the rows are handed to the grid.
            oEDRDataGridViewModelArgs.Info.Add(rdiNozNomSizeTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozActualODTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozActualIDTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozWallThkTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozNumTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozOrientationTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozLengthTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozFlangeTksTS);
            oEDRDataGridViewModelArgs.Info.Add(rdiNozFlangeDiamTS);
            
            // Unlike the fan grid, the row grid receives App through its args object.
            oEDRDataGridViewModelArgs.App = App;
            // TotalRecords is 2, which matches the two column headers added below, Inlet and
            // Outlet. Changing one without the other leaves the record count and the headers out
            // of step.
            oEDRDataGridViewModelArgs.TotalRecords = 2;
            oEDRDataGridViewModelArgs.ColumnHeaderHeight = 15;
            oEDRDataGridViewModelArgs.ColumnHeaders.Add("Inlet");
            oEDRDataGridViewModelArgs.ColumnHeaders.Add("Outlet");
            oEDRDataGridViewModelArgs.TabViewModel = this;

            // The grid is assigned through the property, so the setter's change notification fires
            // for views bound to grdbNozzles.
            this.grdbNozzles = new EDRResultsInputRowDataGridViewModel(oEDRDataGridViewModelArgs);
        }

        #endregion
    }
}
