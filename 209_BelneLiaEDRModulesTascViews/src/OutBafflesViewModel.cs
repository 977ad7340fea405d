/*
 * Shows baffle output results as a row grid. InitViewModel stores App and builds grdOutBaffles,
 * with one row per baffle result array and each row's caption taken from App.GetCaption.
 * Dimensional rows carry a UOM view model, and percentage rows keep one with the unit label
 * hidden. Every row uses the record count taken from the non-empty size of the BafRegBafSpace
 * array. UnRegisterEvents disposes the grid before running the base cleanup.
 */
using ATVInterfacesVB;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// TascViews has main Tab View for Outputs - 
    /// Page 3  -- Output 
    ///Out Baffles Viewmodel
    /// </summary>
    public class OutBafflesViewModel : FixedReportViewModel
    {
		#region "Data members"

        /// <summary>
        /// Stays null until InitViewModel builds the grid, which is why UnRegisterEvents checks it
        /// before disposing.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdOutBaffles;

        #endregion

        #region Constructor 
        public OutBafflesViewModel(IUnityContainer unityContainer)
			: base(unityContainer)
		{
            // The tab caption comes from localized resources rather than a literal string.
            TabCaptionDefault = LocalizedResources.RheaResources.Report_Output_Tab_Baffles;
		}

        #endregion

        #region Public members

        /// <summary>
        /// Assigning through this property raises change notification for grdOutBaffles.
        /// Create_grdOutBaffles assigns here rather than to the field so a bound view sees the new
        /// grid.
        /// </summary>
        public EDRResultsRowDataGridViewModel grdOutBaffles
        {
            get
            {
                return _grdOutBaffles;
            }
            set
            {
                _grdOutBaffles = value;
                NotifyPropertyChanged("grdOutBaffles");
            }
        }
        #endregion
        /// <summary>
        /// App has to be stored before the grid is built, because every caption and the record
        /// count are read from it.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            //Get a pointer to App
            App = pApp;
                     
            //Create Baffles Output Grid
            Create_grdOutBaffles();
            
        }

        private void Create_grdOutBaffles()
        {
            EDRRowDataGridViewModelArgs outBafflesRowDGArgs = new EDRRowDataGridViewModelArgs();

            //Use EO's decimal places as in ATV

            #region create required variables for creating grid
            bool useEODP = true;

            // Rows are added to the args in the order they are built here, beginning with baffle
            // spacing. Spacing and length get UOM view models.
            RowDataInfo bafRegBafSpaceRowDataInfo = new RowDataInfo();
            bafRegBafSpaceRowDataInfo.Key = "BafRegBafSpace";
            bafRegBafSpaceRowDataInfo.Header = App.GetCaption(ref bafRegBafSpaceRowDataInfo.Key, ref useEODP) as string;
            bafRegBafSpaceRowDataInfo.UOMViewModel = this["UomBafRegBafSpace|true|true"]
                                                                            as EDRReadOnlyUOMViewModel;

            RowDataInfo bafRegCutPercRowDataInfo = new RowDataInfo();
            bafRegCutPercRowDataInfo.Key = "BafRegCutPerc";
            bafRegCutPercRowDataInfo.Header = App.GetCaption(ref bafRegCutPercRowDataInfo.Key, ref useEODP) as string;
            bafRegCutPercRowDataInfo.UOMViewModel = this["UomBafRegCutPerc|true|true"]
                                                                            as EDRReadOnlyUOMViewModel;
            // Each of the three cut-percentage rows keeps its UOM view model but sets HideUOM, so
            // no unit label shows.
            bafRegCutPercRowDataInfo.HideUOM = true;

            RowDataInfo bafRegCutPercInnerRowDataInfo = new RowDataInfo();
            bafRegCutPercInnerRowDataInfo.Key = "BafRegCutPercInner";
            bafRegCutPercInnerRowDataInfo.Header = App.GetCaption(ref bafRegCutPercInnerRowDataInfo.Key, ref useEODP) as string;
            bafRegCutPercInnerRowDataInfo.UOMViewModel = this["UomBafRegCutPercInner|true|true"]
                                                                             as EDRReadOnlyUOMViewModel;
            bafRegCutPercInnerRowDataInfo.HideUOM = true;

            // The space-count row has no UOM view model, only a key and a caption.
            RowDataInfo bafRegSpaceNumRowDataInfo = new RowDataInfo();
            bafRegSpaceNumRowDataInfo.Key = "BafRegSpaceNum";
            bafRegSpaceNumRowDataInfo.Header = App.GetCaption(ref bafRegSpaceNumRowDataInfo.Key, ref useEODP) as string;

            RowDataInfo bafRegLengthRowDataInfo = new RowDataInfo();
            bafRegLengthRowDataInfo.Key = "BafRegLength";
            bafRegLengthRowDataInfo.Header = App.GetCaption(ref bafRegLengthRowDataInfo.Key, ref useEODP) as string;
            bafRegLengthRowDataInfo.UOMViewModel = this["UomBafRegLength|true|true"]
                                                                            as EDRReadOnlyUOMViewModel;

            RowDataInfo bafRegCutPercAreaRowDataInfo = new RowDataInfo();
            bafRegCutPercAreaRowDataInfo.Key = "BafRegCutPercArea";
            bafRegCutPercAreaRowDataInfo.Header = App.GetCaption(ref bafRegCutPercAreaRowDataInfo.Key, ref useEODP) as string;
            bafRegCutPercAreaRowDataInfo.UOMViewModel = this["UomBafRegCutPercArea|true|true"]
                                                                            as EDRReadOnlyUOMViewModel;
            bafRegCutPercAreaRowDataInfo.HideUOM = true;

            RowDataInfo bafRegCutPercInnerAreaRowDataInfo = new RowDataInfo();
            bafRegCutPercInnerAreaRowDataInfo.Key = "BafRegCutPercInnerArea";
            bafRegCutPercInnerAreaRowDataInfo.Header = App.GetCaption(ref bafRegCutPercInnerAreaRowDataInfo.Key, ref useEODP) as string;
            bafRegCutPercInnerAreaRowDataInfo.UOMViewModel = this["UomBafRegCutPercInnerArea|true|true"]
                                                                            as EDRReadOnlyUOMViewModel;
            bafRegCutPercInnerAreaRowDataInfo.HideUOM = true;
            
            outBafflesRowDGArgs.Info.Add(bafRegBafSpaceRowDataInfo);
            outBafflesRowDGArgs.Info.Add(bafRegCutPercRowDataInfo);
            outBafflesRowDGArgs.Info.Add(bafRegCutPercInnerRowDataInfo);
            outBafflesRowDGArgs.Info.Add(bafRegSpaceNumRowDataInfo);
            outBafflesRowDGArgs.Info.Add(bafRegLengthRowDataInfo);
            outBafflesRowDGArgs.Info.Add(bafRegCutPercAreaRowDataInfo);
            outBafflesRowDGArgs.Info.Add(bafRegCutPercInnerAreaRowDataInfo);
            #endregion

            #region Properties for grid creation

            outBafflesRowDGArgs.App = App;
            // Every row shares this single count, taken from the BafRegBafSpace array alone and
            // counting only its non-empty entries.
            outBafflesRowDGArgs.TotalRecords =
                App.ResultArrays[bafRegBafSpaceRowDataInfo.Key].GetNonEmptySize();
            // Each data column is 80 wide, and the caption column on the left is 200 wide.
            outBafflesRowDGArgs.Width = new DataGridLength(80);
            outBafflesRowDGArgs.HeaderCaptionWidth = 200;

            // Register this module as View Model subscriber
            outBafflesRowDGArgs.TabViewModel = this;

            #endregion

            #region Create grid with the above properties
            grdOutBaffles = new EDRResultsRowDataGridViewModel(outBafflesRowDGArgs);
            #endregion
        }

		/// <summary>
		/// Disposes the grid through the field, so no change notification fires, and only when
		/// InitViewModel has created it. The base cleanup then runs in every case.
		/// </summary>
		public override void UnRegisterEvents()
        {
            if (_grdOutBaffles != null) _grdOutBaffles.Dispose();
            base.UnRegisterEvents();
        }

    }
}
