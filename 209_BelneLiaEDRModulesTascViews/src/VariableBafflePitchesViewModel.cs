/*
 * Builds the Variable Baffle Pitches tab's view model. InitViewModel creates a combo box for
 * BafRegionNum, a row-oriented input grid over four per-region arrays, and an edit box for
 * BafPitchRatio, in that order. The two single controls are each wrapped in their own try/catch.
 * The grid is not wrapped, so an exception while building it leaves InitViewModel before
 * BafPitchRatio is created. UnRegisterEvents releases the grid and then runs the base cleanup.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// This VM is for Variable Baffle Pitches tab
    /// </summary>
    public class VariableBafflePitchesViewModel : FormTabViewModelBase
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unityContainer">IUnityContainer</param>
        public VariableBafflePitchesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Only the default caption is set here. Controls are built later in InitViewModel.
            this.TabCaptionDefault = "Variable Baffle Pitches";
        }
        #endregion constructor

        #region properties

        /// <summary>
        /// Gets the BafRegionNum
        /// </summary>
        public EDRComboBoxViewModel BafRegionNum { get; private set; }

        /// <summary>
        /// Gets th BafRegionsRow Data Grid
        /// </summary>
        public EDRInputRowDataGridViewModel grdbBafRegions { get; private set; }

        /// <summary>
        /// Gets the BafPitchRatio
        /// </summary>
        public EDREditViewModel BafPitchRatio { get; private set; }

        #endregion properties

        #region Define ViewModel Methods
        /// <summary>
        /// Initialize the ViewModel
        /// </summary>
        /// <param name="pApp">IATVApp</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // The app is stored before setup so that members reading this.App during
            // initialization see it.
            this.App = pApp;

            #region Construct Property Bags and Call Initialize Methods

            // BafRegionNum
            try
            {
                // If the factory throws, the empty catch leaves BafRegionNum null and setup
                // continues to the grid.
                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BafRegionNum");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 5000);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                ePbag.WriteProperty("ImageHeight", 0);
                ePbag.WriteProperty("ImageWidth", 0);

                BafRegionNum = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, ePbag);
            }
            catch { }

            //BafRegionsRow

            EDRRowDataGridViewModelArgs ga_rowBafRegionsRowargs = new EDRRowDataGridViewModelArgs();
            ga_rowBafRegionsRowargs.TabViewModel = this;
            ga_rowBafRegionsRowargs.ColumnHeaderHeight = 25;
            ga_rowBafRegionsRowargs.App = pApp;
            // The grid's record count is taken from the current size of the BafRegSpaceNum array.
            // The other three arrays are assumed to line up with it.
            ga_rowBafRegionsRowargs.TotalRecords = pApp.Arrays["BafRegSpaceNum"].GetSize();
            // Splitting on a comma alone keeps the spaces that follow it. The four headers are
            // "Region 1", " Region 2", " Region 3" and " Region 4".
            ga_rowBafRegionsRowargs.ColumnHeaders.AddRange("Region 1, Region 2, Region 3, Region 4".Split(','));

            // Each RowDataInfo binds one grid row to the app array named by Key. Its header is the
            // app's caption for that same name.
            RowDataInfo drBafRegSpaceNum = new RowDataInfo()
            {
                Key = "BafRegSpaceNum",
                Header = (string)pApp.GetCaptionByValue("BafRegSpaceNum", false),
                DataType = ArrayDataType.Integer
            };


            // This is the only row of type Double and the only one with CreateUOM set. The other
            // three rows are integers.
            RowDataInfo drBafRegBafSpace = new RowDataInfo()
            {
                Key = "BafRegBafSpace",
                Header = (string)pApp.GetCaptionByValue("BafRegBafSpace", false),
                DataType = ArrayDataType.Double,
                CreateUOM = true
            };
            RowDataInfo drBafRegCutPerc = new RowDataInfo()
            {
                Key = "BafRegCutPerc",
                Header = (string)pApp.GetCaptionByValue("BafRegCutPerc", false),
                DataType = ArrayDataType.Integer
            };
            RowDataInfo drBafRegCutPercInner = new RowDataInfo()
            {
                Key = "BafRegCutPercInner",
                Header = (string)pApp.GetCaptionByValue("BafRegCutPercInner", false),
                DataType = ArrayDataType.Integer
            };
            ga_rowBafRegionsRowargs.Info.Add(drBafRegSpaceNum);
            ga_rowBafRegionsRowargs.Info.Add(drBafRegBafSpace);
            ga_rowBafRegionsRowargs.Info.Add(drBafRegCutPerc);
            ga_rowBafRegionsRowargs.Info.Add(drBafRegCutPercInner);

            // The grid model is created from the filled args. It is kept in a field so that
            // UnRegisterEvents can dispose it.
            this.grdbBafRegions = new EDRInputRowDataGridViewModel(ga_rowBafRegionsRowargs);

            //BafPitchRatio
            try
            {

                EDRPropertyBag ePbag = new EDRPropertyBag();
                ePbag.WriteProperty("TabViewModel", this);
                ePbag.WriteProperty("Variable", "BafPitchRatio");
                ePbag.WriteProperty("ElementInArray", 0);
                ePbag.WriteProperty("CaptionWidth", 5000);
                ePbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                BafPitchRatio = EDREditViewModel.GetEDREditViewModel(pApp, ePbag);

            }
            catch { }
            #endregion Construct Property Bags and Call Initialize Methods
        }
        /// <summary>
        /// The grid is disposed only if it was created, because InitViewModel may never have run or
        /// may have thrown before reaching it. Base cleanup runs afterwards in either case.
        /// </summary>
        public override void UnRegisterEvents()
        {
            if (grdbBafRegions != null)
                grdbBafRegions.Dispose();
            base.UnRegisterEvents();
        }
        #endregion
    }

}
