/*
 * Builds two read-only result grids for a report tab, one of tube rows and one of tie rod
 * locations, and fetches the captions shown above them. InitViewModel builds the tube grid first,
 * which also stores the application object in App, then the tie rod grid, then loads the captions.
 * Each grid is described by DataInfo columns keyed by variable name. Each column has a header
 * looked up from the application and, for location columns, a units view model read from this
 * object's string indexer. The columns are collected in an EDRDataGridViewModelArgs together with
 * the grid name and this view model.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.EnseaViews
{
    public class TubeRowDetailsTieRodLocationsViewModel : FixedReportViewModel
    {
        public TubeRowDetailsTieRodLocationsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.TabCaptionDefault = "Tube Row Details";
        }

        /// <summary>
        /// Both grids are assigned only by the Create methods called from InitViewModel.
        /// </summary>
        public EDRResultsColumnDataGridViewModel GrdTube { get; private set; }
        public EDRResultsColumnDataGridViewModel GrdTieRod { get; private set; }
        public string TubeRowDetailsCaption { get; set; }
        public string TieRodLocationsCaption { get; set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // Create_TubeRowGrid is the only step here that stores pApp in App, and it runs before
            // the other two.
            Create_TubeRowGrid(pApp);
            Create_TieRodGrid(pApp);
            LoadLanguage(pApp);
        }

        private void Create_TieRodGrid(IATVApp pApp)
        {
            DataInfo tieRodLocX = new DataInfo();
            tieRodLocX.Key = "TieRodLocX";
            // The as cast leaves Header null when the caption lookup returns something that is not
            // a string.
            tieRodLocX.Header = pApp.GetCaptionByValue(tieRodLocX.Key, true) as string;
            // Likewise, the cast yields a null units view model if the indexer returns another
            // type for this key.
            tieRodLocX.UOMViewModel = this["UomTieRodLocX|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo tieRodLocY = new DataInfo();
            tieRodLocY.Key = "TieRodLocY";
            tieRodLocY.Header = pApp.GetCaptionByValue(tieRodLocY.Key, true) as string;
            tieRodLocY.UOMViewModel = this["UomTieRodLocY|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            EDRDataGridViewModelArgs gridArgs = new EDRDataGridViewModelArgs();
            gridArgs.GridName = "GrdTieRod";
            gridArgs.Info.Add(tieRodLocX.Key, tieRodLocX);
            gridArgs.Info.Add(tieRodLocY.Key, tieRodLocY);
            gridArgs.TabViewModel = this;
            GrdTieRod = new EDRResultsColumnDataGridViewModel(gridArgs, pApp);

        }

        private void Create_TubeRowGrid(IATVApp pApp)
        {
            this.App = pApp;

            DataInfo tubeNumPerRow = new DataInfo();
            // This count column gets no units view model, unlike the two location columns that
            // follow.
            tubeNumPerRow.Key = "TubeNumPerRow";
            tubeNumPerRow.Header = pApp.GetCaptionByValue(tubeNumPerRow.Key, true) as string;

            DataInfo tubeLocX = new DataInfo();
            tubeLocX.Key = "TubeLocX";
            tubeLocX.Header = pApp.GetCaptionByValue(tubeLocX.Key, true) as string;
            tubeLocX.UOMViewModel = this["UomTubeLocX|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            DataInfo tubeLocY = new DataInfo();
            tubeLocY.Key = "TubeLocY";
            tubeLocY.Header = pApp.GetCaptionByValue(tubeLocY.Key, true) as string;
            tubeLocY.UOMViewModel = this["UomTubeLocY|true|true"] as BelneLia.EDR.Infrastructure.CommonViewModel.EDRReadOnlyUOMViewModel;

            EDRDataGridViewModelArgs gridArgs = new EDRDataGridViewModelArgs();
            gridArgs.GridName = "GrdTube";
            gridArgs.Info.Add(tubeNumPerRow.Key, tubeNumPerRow);
            gridArgs.Info.Add(tubeLocX.Key, tubeLocX);
            gridArgs.Info.Add(tubeLocY.Key, tubeLocY);
            gridArgs.TabViewModel = this;
            GrdTube = new EDRResultsColumnDataGridViewModel(gridArgs, pApp);

        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // With no application the method returns early and both captions keep their current
            // values.
            if (pApp == null)
                return;
            TubeRowDetailsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubeRowDetails", pApp.Language);
            TieRodLocationsCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TieRodLocations", pApp.Language);
        }
    }
}
