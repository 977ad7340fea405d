/*
 * Builds the two result grids of the simple amplitude and acoustic analysis tab and keeps them
 * current across runs. InitViewModel stores the app, builds both grids, swaps the default captions
 * for labels from the app's service when one is available, and subscribes CreateGrids to
 * RunFinished. After that, every finished run disposes both grids and rebuilds them from fixed
 * property bags. UnRegisterEvents detaches that handler when the view model closes.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// TEMAAmplitudeandAcousticAnalysisViewModel
    /// </summary>
    public class TEMAAmplitudeandAcousticAnalysisViewModel : FixedReportViewModel
    {
        #region Instance Variables

        /// <summary>
        /// Both grid fields are replaced on every run, and CreateGrids disposes the previous
        /// instance first.
        /// </summary>
        private EDRResultsRowDataGridViewModel _grdbTEMAAmplitudeVib;
        private EDRResultsRowDataGridViewModel _grdbTEMAAcousticVib;
        /// <summary>
        /// Label keys passed to GetLabel for the two captions. The caption fields below keep their
        /// default text when the app exposes no IATVService.
        /// </summary>
        private readonly string AcousticVibration = "AcousticVibration";
        private readonly string AmplitudeVibration = "AmplitudeVibration";
        private string _AcousticVibrationCaption = "Outlet Circuit Piping";
        private string _AmplitudeVibrationCaption = "Inlet Circuit Piping";

        #endregion

        #region Constructors

        /// <summary>
        /// TEMAAmplitudeandAcousticAnalysisViewModel Class Constructor
        /// </summary>
        /// <param name="unityContainer">IUnityContainer</param>
        public TEMAAmplitudeandAcousticAnalysisViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Simple Amplitude and Acoustic Analysis (TEMA)";
        }

        #endregion 

        #region Properties

        /// <summary>
        /// Amplitude Vibration caption
        /// </summary>
        public string AmplitudeVibrationCaption
        {
            get { return _AmplitudeVibrationCaption; }
            set
            {
                _AmplitudeVibrationCaption = value;
                Notify("AmplitudeVibrationCaption");
            }
        }

        /// <summary>
        /// Acoustic vibration caption
        /// </summary>
        public string AcousticVibrationCaption
        {
            get { return _AcousticVibrationCaption; }
            set
            {
                _AcousticVibrationCaption = value;
                Notify("AcousticVibrationCaption");
            }
        }

        /// <summary>
        /// Amplitude and Acoustic Analysis View Model datagrid
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbTEMAAmplitudeVib
        {
            get { return _grdbTEMAAmplitudeVib; }
            private set
            {
                _grdbTEMAAmplitudeVib = value;
                Notify("grdbTEMAAmplitudeVib");
            }
        }

        /// <summary>
        /// Acoustic vibration datagrid
        /// </summary>
        public EDRResultsRowDataGridViewModel grdbTEMAAcousticVib
        {
            get { return _grdbTEMAAcousticVib; }
            private set
            {
                _grdbTEMAAcousticVib = value;
                Notify("grdbTEMAAcousticVib");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called when the viewmodel is initialized
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // The grids are built before the service check, so they exist even when the cast below
            // yields null.
            CreateGrids();
            IATVService sevice = App.ATVService as IATVService;
            if (sevice != null)
            {
                // These writes go to the backing fields rather than the properties, so Notify is
                // not raised for the new captions.
                _AmplitudeVibrationCaption = sevice.GetLabel(App.Name, AmplitudeVibration, App.Language);
                _AcousticVibrationCaption = sevice.GetLabel(App.Name, AcousticVibration, App.Language);
            }

            // From here on, every RunFinished rebuilds both grids until UnRegisterEvents removes
            // this handler.
            App.RunFinished += CreateGrids;
        }

        /// <summary>
        /// Create the GRIDS
        /// </summary>
        private void CreateGrids()
        {
            // Release memory by disposing the grids created multiple times since it appears on every Run time.
            if (grdbTEMAAcousticVib != null)
            {
                // The grid is disposed before its replacement is created further down.
                grdbTEMAAcousticVib.Dispose();
            }

            if (grdbTEMAAmplitudeVib != null)
            {
                grdbTEMAAmplitudeVib.Dispose();
            }

            // Each grid is built in its own try block, so an exception while building one is
            // swallowed and does not stop the other from being built.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // Eight comma-separated result variables for the amplitude grid. The five
                // GridHeading entries are the same for both grids.
                propertyBag.WriteProperty("Variable", "arTemaVortShedInd,arTemaTurbBufInd,arTemaTubeNatFreq,arTemaVortShedFreq,arTemaVortShedAmp,arTemaVortShedAmpLim,arTemaTurbBufAmp,arTemaTurbBufAmpLim");
                propertyBag.WriteProperty("GridHeading", "Inlet,C-C Window,C-C Overlap,Outlet,U-bend");
                propertyBag.WriteProperty("AutoNumbering", false);
                propertyBag.WriteProperty("DataOrientation", DataOrientation.UnitsAsRow);
                propertyBag.WriteProperty("ResultStyle", ResultGridStyle.Column1);
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("DecimalPoint", "");
                propertyBag.WriteProperty("AllowColumnHidden", true);
                propertyBag.WriteProperty("HeaderCaptionWidth", 250);
                propertyBag.WriteProperty("width",130);
                grdbTEMAAmplitudeVib = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(propertyBag));
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // Same settings as the amplitude grid, except for this list of eleven variables.
                propertyBag.WriteProperty("Variable", "arTemaResInd,arTemaCrossFlowVel,arTemaStrouhalNum,arTemaAcousFreq,arTemaVortShedFreq,arTemaTurbBufFreq,arTemaCondAfafs,arTemaCondAfaftb,arTemaCondBVel,arTemaCondCVel,arTemaCondC");
                propertyBag.WriteProperty("GridHeading", "Inlet,C-C Window,C-C Overlap,Outlet,U-bend");
                propertyBag.WriteProperty("AutoNumbering", false);
                propertyBag.WriteProperty("DataOrientation", DataOrientation.UnitsAsRow);
                propertyBag.WriteProperty("ResultStyle", ResultGridStyle.Column1);
                propertyBag.WriteProperty("IsResult", true);
                propertyBag.WriteProperty("DecimalPoint", "");
                propertyBag.WriteProperty("AllowColumnHidden", true);
                propertyBag.WriteProperty("HeaderCaptionWidth", 250);
                propertyBag.WriteProperty("width", 130);
                grdbTEMAAcousticVib = new EDRResultsRowDataGridViewModel(GetRowDataGridViewModelArgs(propertyBag));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called when the viewmodel is closing
        /// </summary>
        public override void UnRegisterEvents()
        {
            base.UnRegisterEvents();
            if (App != null)
            {
                // Without this, a closed view model would keep rebuilding grids on later runs. The
                // null check covers the case where App was never set.
                App.RunFinished -= CreateGrids;
            }
        }
        #endregion 
    }
}
