/*
 * Defines the Interval Analysis results tab, which shows a read-only grid of fifteen columns.
 * InitViewModel builds one DataInfo per column, each with a key, a header from the application's
 * caption lookup and a fixed width. Every column after the first two also gets a read-only
 * unit-of-measure view model taken from this object's indexer. The descriptions go into a
 * dictionary keyed by column key and are handed, with grid options, to a new
 * EDRResultsColumnDataGridViewModel. UnRegisterEvents disposes that grid and clears the property
 * before the base class unregisters its own events.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.AcolViews {
    /// <summary>
    /// Derives from FixedReportViewModel, which supplies App, Notify, the string indexer and the
    /// UnRegisterEvents override used here.
    /// </summary>
    public class OutOTIntervalAnalysisViewModel : FixedReportViewModel {
        public OutOTIntervalAnalysisViewModel(IUnityContainer unityContainer)
            : base(unityContainer) {
            TabCaptionDefault = "Interval Analysis";
        }

        /// <summary>
        /// Backing field; null until InitViewModel runs and null again after UnRegisterEvents.
        /// </summary>
        private EDRResultsColumnDataGridViewModel _grdbOTIntervalAnalysis = null;
        /// <summary>
        /// The setter notifies on every assignment, including the null assignment in
        /// UnRegisterEvents.
        /// </summary>
        public EDRResultsColumnDataGridViewModel grdbOTIntervalAnalysis {
            get { return _grdbOTIntervalAnalysis; }
            set {
                _grdbOTIntervalAnalysis = value;
                Notify("grdbOTIntervalAnalysis");
            }
        }

        /// <summary>
        /// Must run before UnRegisterEvents has anything to dispose. Calling it again replaces the
        /// grid without disposing the previous one.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp) {
            // Stores the application on the inherited App property; the code below uses the pApp
            // argument directly.
            App = pApp;

            // Passed by ref to every GetCaption call, so any value GetCaption writes back is what
            // the next call receives.
            var localizeCaption = true;
            // Maps each column key to its description; insertion order follows the Add calls
            // below.
            var infos = new Dictionary<string, DataInfo>();

            // First column. It and the next have no unit-of-measure view model.
            var Info = new DataInfo();
            Info.Key = "arPassNoOT";
            // Key goes by ref, so any change GetCaption makes to it also changes the dictionary
            // key used below. The as cast leaves Header null if the caption is not a string.
            Info.Header = pApp.GetCaption(ref Info.Key, ref localizeCaption) as string;
            // DataGridLength built from a number is a pixel width; widths on this tab range from
            // 50 to 100.
            Info.Width = new DataGridLength(50);

            var Info1 = new DataInfo();
            Info1.Key = "arRowNoOT";
            Info1.Header = pApp.GetCaption(ref Info1.Key, ref localizeCaption) as string;
            Info1.Width = new DataGridLength(50);

            var Info2 = new DataInfo();
            Info2.Key = "arDistAlongExchOT";
            Info2.Header = pApp.GetCaption(ref Info2.Key, ref localizeCaption) as string;
            // The indexer key is "Uom" followed by the column key and "|true|true", for example
            // "UomarDistAlongExchOT|true|true". The as cast leaves UOMViewModel null if the
            // indexer returns another type.
            Info2.UOMViewModel = this["UomarDistAlongExchOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info2.Width = new DataGridLength(100);

            var Info3 = new DataInfo();
            Info3.Key = "arPresDropOT";
            Info3.Header = pApp.GetCaption(ref Info3.Key, ref localizeCaption) as string;
            Info3.UOMViewModel = this["UomarPresDropOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info3.Width = new DataGridLength(85);

            var Info4 = new DataInfo();
            Info4.Key = "arFlRaLiqMovedOT";
            Info4.Header = pApp.GetCaption(ref Info4.Key, ref localizeCaption) as string;
            Info4.UOMViewModel = this["UomarFlRaLiqMovedOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info4.Width = new DataGridLength(60);

            var Info5 = new DataInfo();
            Info5.Key = "arFlRaVapOT";
            Info5.Header = pApp.GetCaption(ref Info5.Key, ref localizeCaption) as string;
            Info5.UOMViewModel = this["UomarFlRaVapOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info5.Width = new DataGridLength(60);

            var Info6 = new DataInfo();
            Info6.Key = "arTempInOT";
            Info6.Header = pApp.GetCaption(ref Info6.Key, ref localizeCaption) as string;
            Info6.UOMViewModel = this["UomarTempInOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info6.Width = new DataGridLength(60);

            var Info7 = new DataInfo();
            Info7.Key = "arTempOutOT";
            Info7.Header = pApp.GetCaption(ref Info7.Key, ref localizeCaption) as string;
            Info7.UOMViewModel = this["UomarTempOutOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info7.Width = new DataGridLength(60);

            var Info8 = new DataInfo();
            Info8.Key = "arHumidityRatioOT";
            Info8.Header = pApp.GetCaption(ref Info8.Key, ref localizeCaption) as string;
            Info8.UOMViewModel = this["UomarHumidityRatioOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info8.Width = new DataGridLength(60);

            var Info9 = new DataInfo();
            Info9.Key = "arHeatTransCoefOT";
            Info9.Header = pApp.GetCaption(ref Info9.Key, ref localizeCaption) as string;
            Info9.UOMViewModel = this["UomarHeatTransCoefOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info9.Width = new DataGridLength(95);

            var Info10 = new DataInfo();
            Info10.Key = "arFoulResOT";
            Info10.Header = pApp.GetCaption(ref Info10.Key, ref localizeCaption) as string;
            Info10.UOMViewModel = this["UomarFoulResOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info10.Width = new DataGridLength(85);

            var Info11 = new DataInfo();
            Info11.Key = "arTempDewPtOT";
            Info11.Header = pApp.GetCaption(ref Info11.Key, ref localizeCaption) as string;
            Info11.UOMViewModel = this["UomarTempDewPtOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info11.Width = new DataGridLength(60);

            var Info12 = new DataInfo();
            Info12.Key = "arFinRootTempOT";
            Info12.Header = pApp.GetCaption(ref Info12.Key, ref localizeCaption) as string;
            Info12.UOMViewModel = this["UomarFinRootTempOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info12.Width = new DataGridLength(60);

            var Info13 = new DataInfo();
            Info13.Key = "arFinTipTempOT";
            Info13.Header = pApp.GetCaption(ref Info13.Key, ref localizeCaption) as string;
            Info13.UOMViewModel = this["UomarFinTipTempOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info13.Width = new DataGridLength(60);

            var Info14 = new DataInfo();
            Info14.Key = "arOvrlCoefOT";
            Info14.Header = pApp.GetCaption(ref Info14.Key, ref localizeCaption) as string;
            Info14.UOMViewModel = this["UomarOvrlCoefOT|true|true"] as EDRReadOnlyUOMViewModel;
            Info14.Width = new DataGridLength(95);

            // Dictionary.Add throws on a duplicate key, so all fifteen keys must stay distinct.
            infos.Add(Info.Key, Info);
            infos.Add(Info1.Key, Info1);
            infos.Add(Info2.Key, Info2);
            infos.Add(Info3.Key, Info3);
            infos.Add(Info4.Key, Info4);
            infos.Add(Info5.Key, Info5);
            infos.Add(Info6.Key, Info6);
            infos.Add(Info7.Key, Info7);
            infos.Add(Info8.Key, Info8);
            infos.Add(Info9.Key, Info9);
            infos.Add(Info10.Key, Info10);
            infos.Add(Info11.Key, Info11);
            infos.Add(Info12.Key, Info12);
            infos.Add(Info13.Key, Info13);
            infos.Add(Info14.Key, Info14);

            // Carries the column map and grid options into the grid constructor.
            var ar = new EDRDataGridViewModelArgs();
            ar.Info = infos;
            // Columns without data are hidden.
            ar.HideEmptyColumns = true;
            // Grid name equal to the property name that holds the grid.
            ar.GridName = "grdbOTIntervalAnalysis";
            // Names arPassNoOT, the first column in the map, as the size key.
            ar.SizeKey = "arPassNoOT";
            ar.TabViewModel = this;
            // Assigned through the setter, so bound views are notified of the new grid.
            grdbOTIntervalAnalysis = new EDRResultsColumnDataGridViewModel(ar, pApp);
        }

        /// <summary>
        /// Checking the field first means a call before InitViewModel, or a second call, skips
        /// disposal and still unregisters the base events.
        /// </summary>
        public override void UnRegisterEvents() {
            if (_grdbOTIntervalAnalysis != null) {
                _grdbOTIntervalAnalysis.Dispose();
                // Cleared through the setter, so views drop the disposed grid and later calls see
                // null.
                grdbOTIntervalAnalysis = null;
            }
            // Runs last, after this tab's grid is released.
            base.UnRegisterEvents();
        }

    }
}
