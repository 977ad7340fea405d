/*
 * Backs the Tube Supports tab. InitViewModel stores the application, builds the metadata database
 * path and loads the label texts through LoadLanguage. It then asks the shared factories for one
 * editor view model per support input, describing each editor with a property bag that names its
 * variable. Each editor is built in its own try block, so a failure leaves only that property
 * without a value and the later editors are still built. The three label strings are read from the
 * application's label service, and each setter passes its property name to Notify.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Each support input is exposed as its own editor view model rather than a raw value. App and
    /// Notify are inherited rather than declared here.
    /// </summary>
    public class TubeSupportsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// These backing fields for the label texts stay null until LoadLanguage runs with a
        /// non-null application.
        /// </summary>
        private string _IntermediateSupportsNoTubes;
        private string _FullSupportMsg1;
        private string _FullSupportMsg2;

        /// <summary>
        /// Creates TubeSupportsViewModel object
        /// </summary>
        /// <param name="unityContainer"></param>
        public TubeSupportsViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            // Only TabCaptionDefault is set here, whereas TubeViewModel also sets TabCaptionKey.
            TabCaptionDefault = "Tube Supports";
        }

        /// <summary>
        /// Retrieves label text for Intermediate Supports when no tubes are entered
        /// </summary>
        public string IntermediateSupportsNoTubes
        {
            get { return _IntermediateSupportsNoTubes; }
            set
            {
                // The field is written before Notify is called, so anything reacting to the
                // notification already reads the new value.
                _IntermediateSupportsNoTubes = value;
                Notify("IntermediateSupportsNoTubes");
            }
        }

        /// <summary>
        /// Retrieves label text for Full Support message for MHT Exchangers
        /// </summary>
        public string FullSupportMsg1
        {
            get { return _FullSupportMsg1; }
            set
            {
                _FullSupportMsg1 = value;
                // Notify is raised even when the same text is assigned again, because the setter
                // makes no equality check.
                Notify("FullSupportMsg1");
            }
        }

        /// <summary>
        /// Retrieves label text for Full Support message for MHT Exchangers
        /// </summary>
        public string FullSupportMsg2
        {
            get { return _FullSupportMsg2; }
            set
            {
                // LoadLanguage fills this from the FullSupportMsg2 label key.
                _FullSupportMsg2 = value;
                Notify("FullSupportMsg2");
            }
        }

        /// <summary>
        /// The full path to the database
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// intermediate support qty
        /// </summary>
        public EDREditViewModel SuppNumInterm { get; private set; }

        /// <summary>
        /// front head end space support
        /// </summary>
        public EDREditViewModel SuppNumFrHdEndSpc { get; private set; }

        /// <summary>
        /// rear head end space support
        /// </summary>
        public EDREditViewModel SuppNumReHdEndSpc { get; private set; }

        /// <summary>
        /// center head support
        /// </summary>
        public EDREditViewModel SuppNumatCenHShl { get; private set; }

        /// <summary>
        /// Support at center nozzle
        /// </summary>
        public EDREditViewModel SuppNumCenNoz { get; private set; }

        /// <summary>
        /// special baffle support
        /// </summary>
        public EDRComboBoxViewModel SuppBlankBaffle { get; private set; }

        /// <summary>
        /// special baffle support distance
        /// </summary>
        public EDRPQEditViewModel SuppBlankBaffleLoc { get; private set; }

        /// <summary>
        /// for u-tube
        /// </summary>
        public EDREditViewModel SuppNumatUbend { get; private set; }

        /// <summary>
        /// special inlet nozzle
        /// </summary>
        public EDRComboBoxViewModel SpclInNozSupp { get; private set; }

        /// <summary>
        /// shell support
        /// </summary>
        public EDREditViewModel SuppNumforKXShl { get; private set; }

        /// <summary>
        /// Initializes the view model
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(IATVApp pApp)
        {
            // The application is kept on the instance, but the steps below take pApp directly.
            App = pApp;

            // With this name the path ends in Navigator_Tasc.mdb. Nothing is inserted between
            // GetPath() and DAT\MDB\, so the root returned must already end in a separator. The
            // hard cast throws InvalidCastException if ATVService is not an IATVService.
            string vsProgram = "Tasc";
            // Set the MetaDBPath field
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\" +
                         string.Format("Navigator_{0}.mdb", vsProgram);

            // Labels are loaded before any editor is built. pApp has already been dereferenced
            // above, so the null guard in LoadLanguage never triggers from this call.
            LoadLanguage(pApp);

            // Every block follows one pattern: a fresh bag carries this tab, the variable name,
            // element 0 and the default caption style, and is handed to a factory. Any exception
            // is swallowed, so the property keeps its previous value (null on a first call) and
            // the following blocks still run.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                // Each Variable entry is spelled the same as the property that receives the
                // resulting editor.
                edrPropertyBag.WriteProperty("Variable", "SuppNumInterm");
                // Every editor on this tab is created for element 0.
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumInterm = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // This block has the same four entries as the first one and uses the plain edit
            // factory.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppNumFrHdEndSpc");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumFrHdEndSpc = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // A failure here leaves SuppNumReHdEndSpc unassigned but does not stop the remaining
            // blocks.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppNumReHdEndSpc");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumReHdEndSpc = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // This is another plain edit, built with the four common entries only.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppNumatCenHShl");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumatCenHShl = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // This is the last plain edit before the combo box and PQ blocks.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppNumCenNoz");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumCenNoz = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // Combo boxes take ImageHeight and ImageWidth entries that the plain edits do not.
            // Both are 0 here, whereas TubePattern in TubeViewModel uses 50 by 50.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppBlankBaffle");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // These two image entries are written before the combo box factory is called.
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);

                SuppBlankBaffle = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The location value comes from the PQ edit factory, whose bag also takes an Alignment
            // entry.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppBlankBaffleLoc");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Alignment 0 is the same value the PQ editors in TubeViewModel receive.
                edrPropertyBag.WriteProperty("Alignment", 0);

                SuppBlankBaffleLoc = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // This is a plain edit again, with no image or alignment entries.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppNumatUbend");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumatUbend = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // The second combo box on this tab carries the same zero image size as
            // SuppBlankBaffle.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SpclInNozSupp");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                edrPropertyBag.WriteProperty("ImageHeight", 0);
                edrPropertyBag.WriteProperty("ImageWidth", 0);

                SpclInNozSupp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }

            // This is the final editor. Like every block above, an exception here leaves only this
            // property unset.
            try
            {
                var edrPropertyBag = new EDRPropertyBag();
                edrPropertyBag.WriteProperty("TabViewModel", this);
                edrPropertyBag.WriteProperty("Variable", "SuppNumforKXShl");
                edrPropertyBag.WriteProperty("ElementInArray", 0);
                edrPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);

                SuppNumforKXShl = EDREditViewModel.GetEDREditViewModel(pApp, edrPropertyBag);
            }
            catch
            {
                // ReSharper disable once EmptyGeneralCatchClause
            }
        }

        /// <summary>
        /// Reloads the three label strings for the current language. The base implementation runs
        /// first, even when pApp is null, and only the lookups here are skipped in that case. Each
        /// lookup passes the application name, a label key and pApp.Language to the service's
        /// GetLabel.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);

            if (pApp == null)
            {
                return;
            }

            // Assigning through the properties instead of the fields sends each change through
            // Notify.
            FullSupportMsg1 = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "FullSupportMsg1", pApp.Language);
            FullSupportMsg2 = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "FullSupportMsg2", pApp.Language);
            // The label key used here is IntermediateSupports, which is not the same as the
            // property's name.
            IntermediateSupportsNoTubes =
                (pApp.ATVService as IATVService).GetLabel(pApp.Name, "IntermediateSupports", pApp.Language);
        }
    }
}
