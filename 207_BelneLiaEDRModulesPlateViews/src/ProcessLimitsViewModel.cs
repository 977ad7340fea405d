/*
 * A form tab view model for process limits. InitViewModel stores the app and service, loads the
 * localized caption, and then builds an edit box for PercentFoulingMargin and a two-column row
 * grid holding the PressureDropInPorts real array. UnRegisterEvents disposes the grid before base
 * cleanup.
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using ATVInterfacesVB;
    using Infrastructure;
    using Infrastructure.BasicDataTypes;
    using Infrastructure.CommonControls.DataGrids;
    using Infrastructure.CommonViewModel;
    using Microsoft.Practices.Unity;

    public class ProcessLimitsViewModel : FormTabViewModelBase
    {
        #region Field Definitions

        /// <summary>
        /// Label key passed to the service to fetch the localized tab caption.
        /// </summary>
        private static readonly string ProcessLimitsKey = "ProcessLimits";

        private string _ProcessLimitsCaption = "Process Limits";

        private IATVService _Service;

        #endregion

        #region Constructors

        public ProcessLimitsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Process Limits";
        }

        #endregion

        #region Properties

        public EDREditViewModel PercentFoulingMargin { get; private set; }

        public EDRInputRowDataGridViewModel ATVSpread1 { get; private set; }

        public string ProcessLimitsCaption
        {
            get => _ProcessLimitsCaption;
            set
            {
                _ProcessLimitsCaption = value;
                // Raises change notification so a bound caption refreshes when the language is
                // reloaded.
                Notify("ProcessLimitsCaption");
            }
        }

        #endregion

        #region Public Methods

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            // _Service must be set before Initialize runs, because LoadLanguage reads it.
            _Service = pApp.ATVService as ATVInterfacesVB.IATVService;

            Initialize();

            // If building the edit box throws, the exception is swallowed and PercentFoulingMargin
            // stays null, so the grid below is still built.
            try
            {
                EDRPropertyBag propbag = new EDRPropertyBag();
                propbag.WriteProperty("TabViewModel", this);
                propbag.WriteProperty("Variable", "PercentFoulingMargin");
                propbag.WriteProperty("ElementInArray", 0);
                propbag.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                PercentFoulingMargin = EDREditViewModel.GetEDREditViewModel(pApp, propbag);
            }
            catch
            {
            }

            EDRRowDataGridViewModelArgs rowArg = new EDRRowDataGridViewModelArgs
            {
                App = pApp,
                ColumnHeaderHeight = 25,
                TabViewModel = this,
                TotalRecords = 2,
                HeaderCaptionWidth = 200
            };
            // The two headers come from splitting one comma-separated string, which gives one
            // column per record to match TotalRecords = 2.
            rowArg.ColumnHeaders.AddRange("Hot Stream (1),Cold Stream (2)".Split(','));

            // One row whose header is the caption the app maps to the key, with cells read as a
            // real array.
            rowArg.Info.Add(new RowDataInfo
            {
                Key = "PressureDropInPorts",
                Header = (string)pApp.GetCaptionByValue("PressureDropInPorts"),
                DataType = ArrayDataType.Real
            });

            ATVSpread1 = new EDRInputRowDataGridViewModel(rowArg);
        }

        public override void UnRegisterEvents()
        {
            // The grid is only created in InitViewModel, so it can be null if initialization never
            // ran.
            if (ATVSpread1 != null)
            {
                ATVSpread1.Dispose();
            }

            base.UnRegisterEvents();
        }
        #endregion

        #region Private Methods

        private void Initialize()
        {
            LoadLanguage(App);
        }

        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }

            // Without an app there is no name or language to look up, so the earlier guard leaves
            // the caption unchanged.
            ProcessLimitsCaption = _Service.GetLabel(pApp.Name, ProcessLimitsKey, pApp.Language);
        }

        #endregion
    }
}
