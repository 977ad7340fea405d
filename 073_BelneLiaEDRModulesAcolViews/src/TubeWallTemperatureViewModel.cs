/*
 * Builds the results grid for the tube wall temperature tab. InitViewModel describes fourteen
 * columns, each keyed by a result variable name. Each column gets a caption from the application
 * and a two-line group heading, and the temperature columns also get a units view model. The whole
 * set is handed to a new EDRResultsColumnDataGridViewModel, which is exposed as grdbExtremeTemp.
 * UnRegisterEvents disposes that grid before the base class does its own teardown, so
 * InitViewModel has to have run for there to be a grid to release.
 */
using ATVACDrawings;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// The only state this adds to FixedReportViewModel is the grid, which InitViewModel creates.
    /// </summary>
    public class TubeWallTemperatureViewModel : FixedReportViewModel
    {
        #region "Constructors"
        public TubeWallTemperatureViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // The caption is set in the constructor, so it is in place before InitViewModel runs
            // and does not depend on pApp.
            TabCaptionDefault = "Tube Wall Temperature";
        }

        #endregion

        #region "Public Properties"


        /// <summary>
        /// Backing field that holds the grid. It stays null until InitViewModel assigns it through
        /// the property.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdbExtremeTemp;
        public EDRResultsColumnDataGridViewModel grdbExtremeTemp
        {
            // The setter raises NotifyPropertyChanged with the property's own name after every
            // assignment, even when the same value is assigned again.
            get { return _grdbExtremeTemp; } set { { _grdbExtremeTemp = value; } NotifyPropertyChanged("grdbExtremeTemp"); }
        }
        #endregion
        public override void InitViewModel(IATVApp pApp)
        {
            // App is stored before anything else because every caption lookup below reads it.
            App = pApp;
            EDRDataGridViewModelArgs dgridArgs = new EDRDataGridViewModelArgs();
            dgridArgs.GridName = "grdbExtremeTemp";

            // Each Key is a result variable name. The same string is used four ways: as the
            // caption lookup value, inside the units key, as the dictionary key in dgridArgs.Info,
            // and as DataInfo.Key itself. Renaming a variable therefore means changing it in each
            // of those places.
            DataInfo ArTwTubePass = new DataInfo();ArTwTubePass.Key = "arTwTubePass";
            DataInfo ArTwTubeRow = new DataInfo();ArTwTubeRow.Key = "arTwTubeRow";
            DataInfo ArTwTubeGrp = new DataInfo();ArTwTubeGrp.Key = "arTwTubeGrp";
            DataInfo ArTwTubeMeanMetalTemp = new DataInfo();ArTwTubeMeanMetalTemp.Key = "arTwTubeMeanMetalTemp";
            DataInfo ArTwTSFoulTempMax = new DataInfo();		ArTwTSFoulTempMax.Key = "arTwTSFoulTempMax";
            DataInfo ArTwTSFoulTempMin = new DataInfo();		ArTwTSFoulTempMin.Key = "arTwTSFoulTempMin";
            DataInfo ArTwTSTubeTempMax = new DataInfo();		ArTwTSTubeTempMax.Key = "arTwTSTubeTempMax";
            DataInfo ArTwTSTubeTempMin = new DataInfo();		ArTwTSTubeTempMin.Key = "arTwTSTubeTempMin";
            DataInfo ArTwOTBaseTubeTempMax = new DataInfo();		ArTwOTBaseTubeTempMax.Key = "arTwOTBaseTubeTempMax";
            DataInfo ArTwOTBaseTubeTempMin = new DataInfo();		ArTwOTBaseTubeTempMin.Key = "arTwOTBaseTubeTempMin";
            DataInfo ArTwOTFinTipTempMax = new DataInfo();		ArTwOTFinTipTempMax.Key = "arTwOTFinTipTempMax";
            DataInfo ArTwOTFinTipTempMin = new DataInfo();		ArTwOTFinTipTempMin.Key = "arTwOTFinTipTempMin";
            DataInfo ArTwOTFinTipFoulTempMax = new DataInfo();		ArTwOTFinTipFoulTempMax.Key = "arTwOTFinTipFoulTempMax";
            DataInfo ArTwOTFinTipFoulTempMin = new DataInfo();		ArTwOTFinTipFoulTempMin.Key = "arTwOTFinTipFoulTempMin";
            // GetCaptionByValue returns an object. The as-cast leaves Header null, instead of
            // throwing, when the result is not a string.
            ArTwTubePass.Header = App.GetCaptionByValue(ArTwTubePass.Key, true) as string;
            ArTwTubeRow.Header = App.GetCaptionByValue(ArTwTubeRow.Key, true) as string;
            ArTwTubeGrp.Header = App.GetCaptionByValue(ArTwTubeGrp.Key, true) as string;
            ArTwTubeMeanMetalTemp.Header = App.GetCaptionByValue(ArTwTubeMeanMetalTemp.Key, true) as string;
            ArTwTSFoulTempMax.Header = App.GetCaptionByValue(ArTwTSFoulTempMax.Key, true) as string;
            ArTwTSFoulTempMin.Header = App.GetCaptionByValue(ArTwTSFoulTempMin.Key, true) as string;
            ArTwTSTubeTempMax.Header = App.GetCaptionByValue(ArTwTSTubeTempMax.Key, true) as string;
            ArTwTSTubeTempMin.Header = App.GetCaptionByValue(ArTwTSTubeTempMin.Key, true) as string;
            ArTwOTBaseTubeTempMax.Header = App.GetCaptionByValue(ArTwOTBaseTubeTempMax.Key, true) as string;
            ArTwOTBaseTubeTempMin.Header = App.GetCaptionByValue(ArTwOTBaseTubeTempMin.Key, true) as string;
            ArTwOTFinTipTempMax.Header = App.GetCaptionByValue(ArTwOTFinTipTempMax.Key, true) as string;
            ArTwOTFinTipTempMin.Header = App.GetCaptionByValue(ArTwOTFinTipTempMin.Key, true) as string;
            ArTwOTFinTipFoulTempMax.Header = App.GetCaptionByValue(ArTwOTFinTipFoulTempMax.Key, true) as string;
            ArTwOTFinTipFoulTempMin.Header = App.GetCaptionByValue(ArTwOTFinTipFoulTempMin.Key, true) as string;
            // SuperHeader holds two lines split by \r\n: the side comes first and the location
            // second. The bundle and tube columns use a dash as their first line. Each Max/Min
            // pair is given identical text.
            ArTwTubePass.SuperHeader = "-\r\nBundle";
            ArTwTubeRow.SuperHeader = "-\r\nBundle";
            ArTwTubeGrp.SuperHeader = "-\r\nBundle";
            ArTwTubeMeanMetalTemp.SuperHeader = "-\r\nTube";
            ArTwTSFoulTempMax.SuperHeader = "Tube Side\r\nFouling ID";
            ArTwTSFoulTempMin.SuperHeader = "Tube Side\r\nFouling ID";
            ArTwTSTubeTempMax.SuperHeader = "Tube Side\r\nTube ID";
            ArTwTSTubeTempMin.SuperHeader = "Tube Side\r\nTube ID";
            ArTwOTBaseTubeTempMax.SuperHeader = "Outside\r\nBase Tube OD";
            ArTwOTBaseTubeTempMin.SuperHeader = "Outside\r\nBase Tube OD";
            ArTwOTFinTipTempMax.SuperHeader = "Outside\r\nFin Tip";
            ArTwOTFinTipTempMin.SuperHeader = "Outside\r\nFin Tip";
            ArTwOTFinTipFoulTempMax.SuperHeader = "Outside\r\nFin Tip Fouling";
            ArTwOTFinTipFoulTempMin.SuperHeader = "Outside\r\nFin Tip Fouling";
            // Units view models come from this class's indexer, using the key "Uom" + column key +
            // "|true|true". Only the eleven temperature columns get one; pass, row and group are
            // left without. A failed as-cast gives null rather than an exception.
            ArTwTubeMeanMetalTemp.UOMViewModel = this["UomarTwTubeMeanMetalTemp|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwTSFoulTempMax.UOMViewModel = this["UomarTwTSFoulTempMax|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwTSFoulTempMin.UOMViewModel = this["UomarTwTSFoulTempMin|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwTSTubeTempMax.UOMViewModel = this["UomarTwTSTubeTempMax|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwTSTubeTempMin.UOMViewModel = this["UomarTwTSTubeTempMin|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwOTBaseTubeTempMax.UOMViewModel = this["UomarTwOTBaseTubeTempMax|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwOTBaseTubeTempMin.UOMViewModel = this["UomarTwOTBaseTubeTempMin|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwOTFinTipTempMax.UOMViewModel = this["UomarTwOTFinTipTempMax|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwOTFinTipTempMin.UOMViewModel = this["UomarTwOTFinTipTempMin|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwOTFinTipFoulTempMax.UOMViewModel = this["UomarTwOTFinTipFoulTempMax|true|true"] as EDRReadOnlyUOMViewModel;
            ArTwOTFinTipFoulTempMin.UOMViewModel = this["UomarTwOTFinTipFoulTempMin|true|true"] as EDRReadOnlyUOMViewModel;

            // Every entry is added under the same string stored in its DataInfo.Key, so the
            // dictionary key and the column's own key always match.
            dgridArgs.Info.Add(ArTwTubePass.Key, ArTwTubePass);
            dgridArgs.Info.Add(ArTwTubeRow.Key, ArTwTubeRow);
            dgridArgs.Info.Add(ArTwTubeGrp.Key, ArTwTubeGrp);
            dgridArgs.Info.Add(ArTwTubeMeanMetalTemp.Key, ArTwTubeMeanMetalTemp);
            dgridArgs.Info.Add(ArTwTSFoulTempMax.Key, ArTwTSFoulTempMax);
            dgridArgs.Info.Add(ArTwTSFoulTempMin.Key, ArTwTSFoulTempMin);
            dgridArgs.Info.Add(ArTwTSTubeTempMax.Key, ArTwTSTubeTempMax);
            dgridArgs.Info.Add(ArTwTSTubeTempMin.Key, ArTwTSTubeTempMin);
            dgridArgs.Info.Add(ArTwOTBaseTubeTempMax.Key, ArTwOTBaseTubeTempMax);
            dgridArgs.Info.Add(ArTwOTBaseTubeTempMin.Key, ArTwOTBaseTubeTempMin);
            dgridArgs.Info.Add(ArTwOTFinTipTempMax.Key, ArTwOTFinTipTempMax);
            dgridArgs.Info.Add(ArTwOTFinTipTempMin.Key, ArTwOTFinTipTempMin);
            dgridArgs.Info.Add(ArTwOTFinTipFoulTempMax.Key, ArTwOTFinTipFoulTempMax);
            dgridArgs.Info.Add(ArTwOTFinTipFoulTempMin.Key, ArTwOTFinTipFoulTempMin);

            // The tab is attached to the arguments before the grid is constructed, so the grid
            // receives the tab and the column set together.
            dgridArgs.TabViewModel = this;
            // Assigning through the property rather than the field raises the change notification
            // for the new grid.
            grdbExtremeTemp = new EDRResultsColumnDataGridViewModel(dgridArgs, base.App);
        }

        public override void UnRegisterEvents()
        {
            // The null check covers a tab whose InitViewModel never ran, where there is no grid to
            // dispose.
            if (grdbExtremeTemp != null)
                grdbExtremeTemp.Dispose();

            // The grid is released first, and only then does the base teardown run.
            base.UnRegisterEvents();
        }
    }
}
