/*
 * Builds the view model for a console tab that sets user-input editors for process conditions
 * beside read-only blocks holding each variable's value from the most recent run and from the
 * previous run. The constructor looks up the Process Data and Application Options forms through
 * the Unity container and keeps their stream and option view models, which many properties then
 * return. InitViewModel must run after construction: it binds the app, builds each recent/previous
 * block, puts matching blocks under shared unit-of-measure view models, and registers the borrowed
 * editors for completeness tracking. After each run, PApp_RunFinished refreshes the four
 * calculated pressure-drop rows, and UnRegisterEvents detaches that handler. The string indexer
 * lets the view fetch values and captions by tags such as "Recent.Name" or "Text.Recent".
 */
namespace BelneLia.EDR.Modules.AcolViews
{
    using System;
    using System.ComponentModel;

    using Microsoft.Practices.Unity;

    using ATVInterfacesVB;

    using BelneLia.EDR.Modules.Common;
    using BelneLia.EDR.Infrastructure;
    using BelneLia.EDR.Infrastructure.Interfaces;
    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using BelneLia.EDR.Infrastructure.CommonViewModel;


    /// <summary>
    /// View model for the Console "Process" Tab.
    /// </summary>
    internal class ConsoleProcessViewModel : FormTabViewModelBase
    {
        #region DECLARATION

        //TubeSide Variables
        private EDRComboBoxViewModel _AcolProgMode;
        /// <summary>
        /// Editor fields for each process variable. The public properties of the same names further
        /// down read their editors from the stream and option view models instead.
        /// </summary>
        private EDREditViewModel _FlRaTS;
        private EDREditViewModel _FlRaAirSide;
        private EDREditViewModel _PresOperInTS;
        private EDREditViewModel _PresOperInOT;
        private EDREditViewModel _TempInTS;
        private EDREditViewModel _TempAirInlet;
        private EDREditViewModel _TempOutTS;
        private EDREditViewModel _TempAirOutlet;
        private EDREditViewModel _VapFrcInTS;
        private EDREditViewModel _VapFrcOutTS;
        private EDREditViewModel _HtLdTotal;
        private EDREditViewModel _PrDrAlloTS;
        private EDREditViewModel _PrDrAlloOT;
        private EDREditViewModel _FoulResTS;
        private EDREditViewModel _FouResOT;

        //Captions
        private string _CaptionConditions;
        /// <summary>
        /// Caption strings filled by LoadLanguage and returned by GetText when the indexer gets a
        /// "Text." tag. They stay null until LoadLanguage has run.
        /// </summary>
        private string _CaptionInput;
        private string _CaptionResults;
        private string _CaptionRecent;
        private string _CaptionPrevious;
        private string _CaptionHotside;
        private string _CaptionColdside;

        #endregion

        #region VIEWMODELS

        /// <summary>
        /// Collection of view models for the Process Data tab.
        /// </summary>
        private readonly TubeSideStreamViewModel _tsStreamVM;
        /// <summary>
        /// Set once in the constructor from the Process Data form. The pass-through properties and
        /// the completeness registration at the end of InitViewModel read editors from these two
        /// references and from _appoptVM.
        /// </summary>
        private readonly OutsideStreamViewModel _osStreamVM;
        private readonly ApplicationOptionsViewModel _appoptVM;

        #endregion 

        #region INDEXERS

        /// <summary>
        /// Indexer for "Generic" value tags
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public string this[string index]
        {
            // Resolves a tag of the form "Prefix.Name" to a display string. "Recent" and
            // "Previous" read a scalar, "Caption" asks the service for a caption, and "Text" maps
            // to a local caption through GetText.
            get
            {
                // Every path that does not return early ends by assigning this, from the scalar or
                // from the catch.
                string input;

                // Any failure while resolving the tag gives "NA". Examples are a tag with no dot,
                // so result[1] is out of range, a prefix that matches no case, so foundScalar
                // stays null and reading Category throws, or a lookup that throws.
                try
                {
                    IATVScalar foundScalar = null;

                    // A count of 2 splits only at the first dot, so "Caption.A.B" gives "Caption"
                    // and "A.B".
                    int count = 2;
                    char[] charSeparators = new char[1] { '.' };
                    string[] result;

                    result = index.Split(charSeparators, count);
                    int length = result[1].Length;
               
                    // A name that contains "HS" or "CS" selects copy 1 or 2, and the last two
                    // characters are cut off. For "Recent.TempInTSHS", result[1] is "TempInTSHS",
                    // 10 characters long. It contains "HS", so copyIndiced is 1 and the lookup
                    // uses "TempInTS", the first 8 characters. Without either marker the copy
                    // index is 0 and the whole name is used.
                    int copyIndiced = 0;
                    if (result[1].Contains("HS"))
                        copyIndiced = 1;
                    // This is checked after "HS", so a name holding both markers ends up with copy
                    // 2.
                    if (result[1].Contains("CS"))
                        copyIndiced = 2;
                    // Two characters are removed whenever a marker appears anywhere in the name.
                    // The suffix is assumed to sit at the end.
                    if (copyIndiced > 0)
                        length = length - 2;

                    // The prefix is matched exactly and is case-sensitive. A prefix not listed
                    // here falls through with foundScalar null, and the catch then returns "NA".
                    switch(result[0])
                    {
                        case "Recent":
                            // Reads the current result scalar for the trimmed name and copy index.
                            foundScalar = App.GetResultScalar(result[1].Substring(0, length), copyIndiced);
                            break;
                        case "Previous":
                            // Reads the same variable from the previous run through the console
                            // helper, using the same trimmed name and copy index.
                            foundScalar = ConsoleHelper.GetPreviousScalar(App, result[1].Substring(0, length), copyIndiced);
                            break;
                        case "Caption":
                            // The caption lookup takes result[1] as it is, with any HS/CS suffix
                            // still on it, and it returns at once without touching a scalar.
                            input = (this.App.ATVService as IATVService).GetCaption(this.App.Name, result[1], this.App.Language, true);
                            return input;
                        case "Text":
                            // Local caption lookup. An unknown key gives "<NOT SET>" instead of
                            // "NA".
                            return this.GetText(result[1]);
                    }

                    // Generic scalars show their Text. All other categories show the string form
                    // held in szValue.
                    if (foundScalar.Category == (int)ScalarCategories.IsGeneric)
                        input = foundScalar.Text;
                    else
                        input = foundScalar.szValue;
                }
                catch
                {
                    // Used for every exception in the try block, whatever its cause.
                    input = "NA";
                }
                return input;
            }
        }

        #endregion 

        #region CONSTRUCTORS

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsoleProcessViewModel" /> class.
        /// </summary>
        /// <param name="unityContainer">Object of Unity Container</param>
        public ConsoleProcessViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Set before InitViewModel runs, because that method builds the hash key of the
            // read-only pressure-drop unit from this caption.
            base.TabCaptionDefault = "Process";
            // The service registered under IAcolAppViews is cast to IEDRAppViews to reach
            // ScreenContentForKey. If the registered object does not implement it, the cast throws
            // from the constructor.
            IEDRAppViews _serAppUtil = (IEDRAppViews)unityContainer.Resolve<IAcolAppViews>();

            // The form keys pair a display name with a form identifier. With "as", a DataContext
            // of another type gives null, and the reads at the end of the constructor then throw.
            // Both forms must therefore already exist with these view model types.
            PerfDataFormViewModel perfDataFormVM = _serAppUtil.ScreenContentForKey(new FormNodeInfo("Process Data", "frmAcoPerfData")).DataContext as PerfDataFormViewModel;
            // Same lookup for the Application Options form, which supplies the program-mode
            // editor.
            ApplOptFormViewModel apploptVM = _serAppUtil.ScreenContentForKey(new FormNodeInfo("Application Options", "frmAcoApplOpt")).DataContext as ApplOptFormViewModel;

            // Only references are stored. This tab and the Process Data form read their editors
            // from the same stream view models.
            _tsStreamVM = perfDataFormVM.CurrentTubeSideStreamViewModel;
            _osStreamVM = perfDataFormVM.CurrentOutsideStreamViewModel;
            _appoptVM = apploptVM.CurrentApplicationOptionsViewModel;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// This function will be called by the common shell to initialize the viewmodel. Generally, it should be called when a QRView
        /// is being constructed, so that the viewmodel can have all the relevant info about the app and project.
        /// </summary>
        /// <param name="pApp">The instance of IATVApp interface for the current EDR App instance</param>
        public override void InitViewModel(IATVApp pApp)
        {
            // The navigator database path is put together by concatenation with no separator
            // added. The result is well formed only if GetPath returns a folder ending in a
            // separator. The file name becomes "Navigator_Acol.mdb".
            string subModuleName = "Acol";
            string metaDbFolder = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\";

            MetaDBPath = metaDbFolder + @"Navigator_" + subModuleName + ".mdb";

            // App must be set before the steps below, because each block is built from base.App.
            this.App = pApp;
            // Fills the caption fields that GetText returns. LoadLanguage also sets App itself.
            this.LoadLanguage(pApp);

            // PApp_RunFinished refreshes the four pressure-drop text rows after each run.
            // UnRegisterEvents removes this subscription.
            pApp.RunFinished += new IATVApp.RunFinishedEventHandler(this.PApp_RunFinished);

            #region FlRaOT

            // Each construction step has its own try with an empty catch. A step that throws
            // leaves its property null and the next steps still run. A later step that reads the
            // null block throws inside its own try and is skipped in the same way.
            try
            {
                // The bag describes the editor: the variable name, array element 0, a caption
                // width of 3600, a hidden caption, and this tab as its owner.
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                dcPropertyBag.WriteProperty("Variable", "FlRaOT");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                this.FlRaOT = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);

            }
            catch
            {
            }

            try
            {
                // Recent-run block for the tubeside flow rate, built from element 0 of the current
                // result scalar.
                this.FlRaTSR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("FlRaTS", 0), false, -1);
            }
            catch
            {
            }

            try
            {
                this.FlRaOTR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("FlRaOT", 0), false, -1);
            }
            catch
            {
            }

            try
            {
                // Previous-run block, built from the scalar that ConsoleHelper keeps for the
                // previous run of the same variable.
                this.FlRaTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "FlRaTS", 0), false, -1);
            }
            catch
            {
            }

            try
            {
                this.FlRaOTP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "FlRaOT", 0), false, -1);
            }
            catch
            {
            }

            try
            {
                // Lists the variables whose unit this selector governs, here tubeside flow and
                // air-side flow, both at element 0.
                ScalarIndexCollection scalarCollectionForFlRa = new ScalarIndexCollection();

                scalarCollectionForFlRa.Add("FlRaTS", 0);
                scalarCollectionForFlRa.Add("FlRaAirSide", 0);

                EDRPropertyBag dcPropMass = new EDRPropertyBag();
                dcPropMass.WriteProperty("ScalarIndexCollection", scalarCollectionForFlRa);

                // One unit view model serves the whole mass-flow row.
                this.UOMMassFlowRate = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropMass);

                // The scalar data of the four blocks is added in order: recent tubeside, recent
                // outside, previous tubeside, previous outside. If one of these blocks is null,
                // its Add throws, the ones already added stay in the list, and the rest are
                // skipped.
                this.UOMMassFlowRate.ScalarDataList.Add(this.FlRaTSR.ScalarData);
                this.UOMMassFlowRate.ScalarDataList.Add(this.FlRaOTR.ScalarData);
                this.UOMMassFlowRate.ScalarDataList.Add(this.FlRaTSP.ScalarData);
                this.UOMMassFlowRate.ScalarDataList.Add(this.FlRaOTP.ScalarData);
            }
            catch
            {
            }

            #endregion FlRa

            #region PresOperIn

            try
            {
                // The pressure blocks get this tab as their TabViewModel once they are created.
                this.PresOperInTSR  = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("PresOperInTS", 0), false, -1);
                this.PresOperInTSR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous-run counterpart of the recent inlet-pressure block.
                this.PresOperInTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "PresOperInTS", 0), false, -1);
                this.PresOperInTSP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {

                // A single-variable collection, so this unit selector lists only the tubeside
                // inlet pressure.
                ScalarIndexCollection scalarCollectionForPresOperInOt = new ScalarIndexCollection();

                scalarCollectionForPresOperInOt.Add("PresOperInTS", 0);

                EDRPropertyBag dcPropPresOperOutTS = new EDRPropertyBag();
                dcPropPresOperOutTS.WriteProperty("ScalarIndexCollection", scalarCollectionForPresOperInOt);

                this.UOMPresOperIn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropPresOperOutTS);

                // Only tubeside blocks exist for inlet pressure, so two scalars are added: recent,
                // then previous.
                this.UOMPresOperIn.ScalarDataList.Add(this.PresOperInTSR.ScalarData);
                this.UOMPresOperIn.ScalarDataList.Add(this.PresOperInTSP.ScalarData);
            }
            catch
            {
            }


            #endregion

            #region PresOperOut

            try
            {
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                // The variable name passed here matches the scalar name, like the other
                // "Variable" entries in this method.
                dcPropertyBag.WriteProperty("Variable", "PresOperOutTS");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                // The editor for the outlet pressure is built from the bag above.
                this.PresOperOutTS = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);

            }
            catch
            {
            }

            try
            {
                // Recent-run block for the tubeside outlet pressure.
                this.PresOperOutTSR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("PresOperOutTS", 0), false, -1);
                this.PresOperOutTSR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous-run block for the tubeside outlet pressure.
                this.PresOperOutTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "PresOperOutTS", 0), false, -1);
                this.PresOperOutTSP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {

                // Holds the single variable named for the unit selector of the outlet-pressure
                // row.
                ScalarIndexCollection presOperInOtScalarCollection = new ScalarIndexCollection();

                presOperInOtScalarCollection.Add("PresOperInOt", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", presOperInOtScalarCollection);

                // The unit view model for the outlet-pressure row.
                this.UOMPresOperOut = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // As on the inlet row, only the recent and previous tubeside blocks are attached.
                this.UOMPresOperOut.ScalarDataList.Add(this.PresOperOutTSR.ScalarData);
                this.UOMPresOperOut.ScalarDataList.Add(this.PresOperOutTSP.ScalarData);
            }
            catch
            {
            }

            #endregion

            #region TempIn

            // Builds the outside inlet temperature editor with the same bag layout as the other
            // edit view models.
            try
            {
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                dcPropertyBag.WriteProperty("Variable", "TempInOT");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                this.TempInOT = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);

            }
            catch
            {
            }

            try
            {
                // Recent tubeside inlet temperature block.
                this.TempInTSR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("TempInTS", 0), false, -1);
                this.TempInTSR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Recent outside inlet temperature block, built from the "TempInOT" result scalar.
                this.TempInOTR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("TempInOT", 0), false, -1);
                this.TempInOTR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous tubeside inlet temperature block.
                this.TempInTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TempInTS", 0), false, -1);
                this.TempInTSP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous outside inlet temperature block.
                this.TempInOTP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TempInOT", 0), false, -1);
                this.TempInOTP.TabViewModel = this;
            }
            catch
            {
            }


            try
            {
                // The inlet temperature unit selector covers the tubeside inlet and the air inlet
                // variables together.
                ScalarIndexCollection presOperInTSScalarCollection = new ScalarIndexCollection();

                presOperInTSScalarCollection.Add("TempInTS", 0);
                presOperInTSScalarCollection.Add("TempAirInlet", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", presOperInTSScalarCollection);

                // The unit view model for the inlet temperature row.
                this.UOMTempIn = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // The order matches the other four-block rows: recent tubeside, recent outside,
                // previous tubeside, previous outside.
                this.UOMTempIn.ScalarDataList.Add(this.TempInTSR.ScalarData);
                this.UOMTempIn.ScalarDataList.Add(this.TempInOTR.ScalarData);
                this.UOMTempIn.ScalarDataList.Add(this.TempInTSP.ScalarData);
                this.UOMTempIn.ScalarDataList.Add(this.TempInOTP.ScalarData);

            }
            catch
            {
            }

            #endregion

            #region TempOut

            // Builds the outside outlet temperature editor.
            try
            {
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                dcPropertyBag.WriteProperty("Variable", "TempOutOT");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                this.TempOutOT = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);

            }
            catch
            {
            }

            try
            {
                // Recent tubeside outlet temperature block.
                this.TempOutTSR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("TempOutTS", 0), false, -1);
                this.TempOutTSR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Recent outside outlet temperature block.
                this.TempOutOTR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("TempOutOT", 0), false, -1);
                this.TempOutOTR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous tubeside outlet temperature block.
                this.TempOutTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TempOutTS", 0), false, -1);
                this.TempOutTSP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous outside outlet temperature block.
                this.TempOutOTP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "TempOutOT", 0), false, -1);
                this.TempOutOTP.TabViewModel = this;
            }
            catch
            {
            }


            try
            {
                ScalarIndexCollection presOperOutTSScalarCollection = new ScalarIndexCollection();

                // The outlet temperature unit selector covers the tubeside outlet and the air
                // outlet variables.
                presOperOutTSScalarCollection.Add("TempOutTS", 0);
                presOperOutTSScalarCollection.Add("TempAirOutlet", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", presOperOutTSScalarCollection);

                // The unit view model for the outlet temperature row.
                this.UOMTempOut = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // Attaches the four outlet-temperature scalars in the usual recent/previous,
                // tubeside/outside order.
                this.UOMTempOut.ScalarDataList.Add(this.TempOutTSR.ScalarData);
                this.UOMTempOut.ScalarDataList.Add(this.TempOutOTR.ScalarData);
                this.UOMTempOut.ScalarDataList.Add(this.TempOutTSP.ScalarData);
                this.UOMTempOut.ScalarDataList.Add(this.TempOutOTP.ScalarData);
            }
            catch
            {
            }

            #endregion

            #region HtLd

            try
            {
                // Recent block for the total heat load result.
                this.HtLdTotalR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("HtLdTotal", 0), false, -1);
                this.HtLdTotalR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous block for the total heat load result.
                this.HtLdTotalP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "HtLdTotal", 0), false, -1);
                this.HtLdTotalP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // The calculated heat load has a unit selector of its own, separate from the input
                // heat load below.
                ScalarIndexCollection htLoadTotalScalarCollection = new ScalarIndexCollection();

                htLoadTotalScalarCollection.Add("HtLdTotal", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", htLoadTotalScalarCollection);

                // The unit view model for the calculated heat load.
                this.UOMHtLdTotal = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // Attaches the recent and previous heat-load scalars.
                this.UOMHtLdTotal.ScalarDataList.Add(this.HtLdTotalR.ScalarData);
                this.UOMHtLdTotal.ScalarDataList.Add(this.HtLdTotalP.ScalarData);
            }
            catch
            {
            }

            try
            {
                // Builds the editor for the heat-load input variable. The bag already names this
                // tab as owner, and the assignment after creation sets the same owner again.
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                dcPropertyBag.WriteProperty("Variable", "HtLdTotalInput");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                this.HtLdTotalInput = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);
                this.HtLdTotalInput.TabViewModel = this;

            }
            catch
            {
            }

            try
            {
                // Recent block for the heat-load input, read as a result scalar.
                this.HtLdTotalInputR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("HtLdTotalInput", 0), false, -1);
                this.HtLdTotalInputR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous block for the heat-load input.
                this.HtLdTotalInputP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "HtLdTotalInput", 0), false, -1);
                this.HtLdTotalInputP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // The input heat load uses its own single-variable unit selector.
                ScalarIndexCollection htLoadTotalInputScalarCollection = new ScalarIndexCollection();

                htLoadTotalInputScalarCollection.Add("HtLdTotalInput", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", htLoadTotalInputScalarCollection);

                // The unit view model for the input heat load.
                this.UOMHtLdTotalInput = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // Attaches the recent and previous input heat-load scalars.
                this.UOMHtLdTotalInput.ScalarDataList.Add(this.HtLdTotalInputR.ScalarData);
                this.UOMHtLdTotalInput.ScalarDataList.Add(this.HtLdTotalInputP.ScalarData);
            }
            catch
            {
            }


            #endregion HtLd

            #region PrDrAllo

            try
            {
                // The recent and previous pressure-drop allocation blocks read the result scalars
                // named "PresDropAlloTS" and "PresDropAlloOT".
                this.PrDrAlloTSR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("PresDropAlloTS", 0), false, -1);
                this.PrDrAlloTSR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Recent outside pressure-drop allocation block.
                this.PrDrAlloOTR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("PresDropAlloOT", 0), false, -1);
                this.PrDrAlloOTR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous tubeside pressure-drop allocation block.
                this.PrDrAlloTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "PresDropAlloTS", 0), false, -1);
                this.PrDrAlloTSP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous outside pressure-drop allocation block.
                this.PrDrAlloOTP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "PresDropAlloOT", 0), false, -1);
                this.PrDrAlloOTP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                ScalarIndexCollection prDrAlloScalarCollection = new ScalarIndexCollection();

                // The unit selector for this row is keyed by the names "PrDrAlloTS" and
                // "PrDrAlloOT".
                prDrAlloScalarCollection.Add("PrDrAlloTS", 0);
                prDrAlloScalarCollection.Add("PrDrAlloOT", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", prDrAlloScalarCollection);

                // The unit view model for the pressure-drop allocation row.
                this.UOMPrDrAllo = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // Attaches the four allocation scalars in the usual order.
                this.UOMPrDrAllo.ScalarDataList.Add(this.PrDrAlloTSR.ScalarData);
                this.UOMPrDrAllo.ScalarDataList.Add(this.PrDrAlloOTR.ScalarData);
                this.UOMPrDrAllo.ScalarDataList.Add(this.PrDrAlloTSP.ScalarData);
                this.UOMPrDrAllo.ScalarDataList.Add(this.PrDrAlloOTP.ScalarData);
            }
            catch
            {
            }

            #endregion PrDrAllo

            #region FoulRes

            try
            {
                // Recent tubeside fouling resistance block.
                this.FoulResTSR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("FoulResTS", 0), false, -1);
                this.FoulResTSR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Recent outside fouling resistance block.
                this.FoulResOTR = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.GetResultScalar("FoulResOT", 0), false, -1);
                this.FoulResOTR.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous tubeside fouling resistance block.
                this.FoulResTSP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "FoulResTS", 0), false, -1);
                this.FoulResTSP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous outside fouling resistance block.
                this.FoulResOTP = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "FoulResOT", 0), false, -1);
                this.FoulResOTP.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                ScalarIndexCollection foulResScalarCollection = new ScalarIndexCollection();

                // One unit selector spans the tubeside and outside fouling resistance.
                foulResScalarCollection.Add("FoulResTS", 0);
                foulResScalarCollection.Add("FoulResOT", 0);

                EDRPropertyBag dcPropertyBag2 = new EDRPropertyBag();
                dcPropertyBag2.WriteProperty("ScalarIndexCollection", foulResScalarCollection);

                // The unit view model for the fouling resistance row.
                this.UOMFoulRes = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dcPropertyBag2);

                // Attaches the four fouling resistance scalars in the usual order.
                this.UOMFoulRes.ScalarDataList.Add(this.FoulResTSR.ScalarData);
                this.UOMFoulRes.ScalarDataList.Add(this.FoulResOTR.ScalarData);
                this.UOMFoulRes.ScalarDataList.Add(this.FoulResTSP.ScalarData);
                this.UOMFoulRes.ScalarDataList.Add(this.FoulResOTP.ScalarData);
            }
            catch
            {
            }

            #endregion FoulRes

            #region PresDropCalc

            try
            {
                // Builds the tubeside calculated pressure-drop editor.
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                dcPropertyBag.WriteProperty("Variable", "PresDropCalcTS");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                this.PresDropCalcTS = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);

            }
            catch
            {
            }

            try
            {
                // Builds the outside calculated pressure-drop editor with the same bag layout.
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                dcPropertyBag.WriteProperty("Variable", "PresDropCalcOT");
                dcPropertyBag.WriteProperty("ElementInArray", 0);
                dcPropertyBag.WriteProperty("CaptionWidth", 3600);
                dcPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.None);
                dcPropertyBag.WriteProperty("TabViewModel", this);
                this.PresDropCalcOT = EDREditViewModel.GetEDREditViewModel(pApp, dcPropertyBag);

            }
            catch
            {
            }


            // NEEDED TO MAKE SURE THE DERIVED UNIT "PresDropCalcTS" has only one UOM available
            {
                // This block has no try. Any exception raised here, for example from reading VName
                // off a null scalar, leaves InitViewModel and skips every step after it, including
                // the completeness registration.
                IATVScalar scalarData = (IATVScalar)base.App.ResultScalars["PresDropCalcOT"];
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();
                // The key joins the scalar's VName with the tab caption "Process" that the
                // constructor set.
                dcPropertyBag.WriteProperty("HashKey", scalarData.VName + base.TabCaptionDefault);
                dcPropertyBag.WriteProperty("IsResult", true);
                // The scalar's VType is passed as the unit category, and the delegate below uses
                // it again.
                dcPropertyBag.WriteProperty("Category", scalarData.VType);
                // When the app's unit changes, this gives the index of the captured scalar's
                // current unit within its category. It gives -1 when the service or the unit class
                // is missing, or when a null member along the way throws NullReferenceException.
                dcPropertyBag.WriteProperty("AppUOMChangedAction", new Func<int>(() => 
                    {
                        try
                        {
                            IATVService atvService = this.App.ATVService as IATVService;
                            if (atvService == null)
                                return -1;
                            IATVUOMCls uom = atvService.GetUom(scalarData.VType);
                            if (uom == null)
                                return -1;
                            return uom.GetUOMIndex(scalarData.Uom); 
                        }
                        catch (NullReferenceException)
                        {
                            return -1;
                        }
                   }));

                // A single read-only unit view model, built from the outside scalar, is handed to
                // all four pressure-drop text rows below.
                this.UOMPresDropCalcTS = EDRReadOnlyUOMViewModel.GetEDRReadOnlyViewModel(base.App, dcPropertyBag);
            }

            try
            {

                // A text row is built from a bag holding the app, the scalar, the shared unit view
                // model and this tab.
                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();

                dcPropertyBag.WriteProperty("App", base.App);
                dcPropertyBag.WriteProperty("ScalarData", base.App.GetResultScalar("PresDropCalcTS", 0));
                dcPropertyBag.WriteProperty("UOM", UOMPresDropCalcTS);
                dcPropertyBag.WriteProperty("TabViewModel", this);
     
                // The text view model is created from that bag.
                EDRTextValueViewModel textVM = EDRTextValueViewModel.GetEDRTextValueViewModel(dcPropertyBag);

                // The refresh delegate captures textVM, so each call reads the row's current
                // ScalarData and UOM. With a unit it formats the value converted to
                // UOM.UnitString. Without one it formats the raw Value. An empty szValue gives
                // empty text in both branches. TrimEnd removes trailing whitespace from the
                // formatted number.
                textVM.UpdateValue = delegate()
                {
                    if (textVM.UOM != null)
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.GetValue(textVM.UOM.UnitString)).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.Value).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;
                    }

                    // The description is refreshed every time, after the text.
                    textVM.UpdateDescription();
                };

                // The first call fills the row now. PApp_RunFinished calls it again after each
                // run.
                textVM.UpdateValue.Invoke();

                // Assigned only after the first refresh has succeeded. If that refresh throws, the
                // property stays null and PApp_RunFinished skips it.
                this.PresDropCalcTSR = textVM;
            }
            catch
            {
            }

            // Outside counterpart of the row above. It reads the recent "PresDropCalcOT" scalar
            // and uses the same shared unit view model.
            try
            {

                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();

                dcPropertyBag.WriteProperty("App", base.App);
                dcPropertyBag.WriteProperty("ScalarData", base.App.GetResultScalar("PresDropCalcOT", 0));
                dcPropertyBag.WriteProperty("UOM", UOMPresDropCalcTS);
                dcPropertyBag.WriteProperty("TabViewModel", this);

                // The outside text view model is created from its bag.
                EDRTextValueViewModel textVM = EDRTextValueViewModel.GetEDRTextValueViewModel(dcPropertyBag);

                // Same refresh logic as the tubeside row.
                textVM.UpdateValue = delegate()
                {

                    if (textVM.UOM != null)
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.GetValue(textVM.UOM.UnitString)).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.Value).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;
                    }

                    textVM.UpdateDescription();
                };

                // Initial fill for the outside row. The property is set only if this call returns
                // normally.
                textVM.UpdateValue.Invoke();

                this.PresDropCalcOTR = textVM;
            }
            catch
            {
            }


            // Previous-run tubeside row. Only its scalar source differs from the recent row; the
            // bag entries are written in a different order, which does not change their content.
            try
            {

                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();

                dcPropertyBag.WriteProperty("App", base.App);
                // The previous-run scalar comes from the console helper, not from the app's result
                // scalars.
                dcPropertyBag.WriteProperty("ScalarData", ConsoleHelper.GetPreviousScalar(base.App, "PresDropCalcTS", 0));
                dcPropertyBag.WriteProperty("TabViewModel", this);
                dcPropertyBag.WriteProperty("UOM", UOMPresDropCalcTS);

                // The previous tubeside text view model is created from its bag.
                EDRTextValueViewModel textVM = EDRTextValueViewModel.GetEDRTextValueViewModel(dcPropertyBag);

                // Same refresh logic as the recent rows, so a unit change converts the previous
                // value as well.
                textVM.UpdateValue = delegate()
                {

                    if (textVM.UOM != null)
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.GetValue(textVM.UOM.UnitString)).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.Value).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;
                    }

                    textVM.UpdateDescription();
                };

                // Initial fill for the previous tubeside row, before the property is assigned.
                textVM.UpdateValue.Invoke();

                this.PresDropCalcTSP = textVM;

            }
            catch
            {
            }

            // Previous-run outside row, built the same way as the previous tubeside row.
            try
            {

                EDRPropertyBag dcPropertyBag = new EDRPropertyBag();

                dcPropertyBag.WriteProperty("App", base.App);
                // Previous outside scalar from the console helper.
                dcPropertyBag.WriteProperty("ScalarData", ConsoleHelper.GetPreviousScalar(base.App, "PresDropCalcOT", 0));
                dcPropertyBag.WriteProperty("TabViewModel", this);
                dcPropertyBag.WriteProperty("UOM", UOMPresDropCalcTS);

                EDRTextValueViewModel textVM = EDRTextValueViewModel.GetEDRTextValueViewModel(dcPropertyBag);

                // Same refresh logic as the other three rows.
                textVM.UpdateValue = delegate()
                {

                    if (textVM.UOM != null)
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.GetValue(textVM.UOM.UnitString)).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;

                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(textVM.ScalarData.szValue))
                            textVM.TextValue = ((object)textVM.ScalarData.Value).ToString().TrimEnd();
                        else
                            textVM.TextValue = string.Empty;

                    }

                    textVM.UpdateDescription();
                };

                // Initial fill. The row stays null if this throws.
                textVM.UpdateValue.Invoke();

                this.PresDropCalcOTP = textVM;
            }
            catch
            {
            }

            #endregion PresDropCalc

            #region Acolprogmode

            try
            {
                // The recent program mode reads ResultScalars by name directly instead of calling
                // GetResultScalar with an element index.
                this.RecentAcolProgMode = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["AcolProgMode"], false, -1);
                this.RecentAcolProgMode.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // The previous program mode uses element 0 through the console helper.
                this.PreviousAcolProgMode = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "AcolProgMode", 0), false, -1);
                this.PreviousAcolProgMode.TabViewModel = this;
            }
            catch
            {
            }
            #endregion Acolprogmode

            #region VaporFractionInTS and Out

            try
            {
                // The recent vapor fractions also index ResultScalars by name.
                this.RecentVapFrcInTS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["VapFrcInTS"], false, -1);
                this.RecentVapFrcInTS.TabViewModel = this;
            }
            catch
            {
            }


            try
            {
                // Previous inlet vapor fraction block.
                this.PreviousVapFrcInTS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "VapFrcInTS", 0), false, -1);
                this.PreviousVapFrcInTS.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Recent outlet vapor fraction block.
                this.RecentVapFrcOutTS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, base.App.ResultScalars["VapFrcOutTS"], false, -1);
                this.RecentVapFrcOutTS.TabViewModel = this;
            }
            catch
            {
            }

            try
            {
                // Previous outlet vapor fraction block.
                this.PreviousVapFrcOutTS = EDRBlockViewModel.GetEDRBlockViewModel(base.App, ConsoleHelper.GetPreviousScalar(base.App, "VapFrcOutTS", 0), false, -1);
                this.PreviousVapFrcOutTS.TabViewModel = this;
            }
            catch
            {
            }
            #endregion VaporFractionInTS and Out


            //KEEP TRACK OF INCOMPLETE INPUT DATA
            _osStreamVM.FoulResOT.RegisterTabCompleteness(this);
            // Each registration links one borrowed editor to this tab. These calls have no try, so
            // an exception in any of them ends InitViewModel at that point.
            _osStreamVM.PrDrAlloOT.RegisterTabCompleteness(this);
            _tsStreamVM.PrDrAlloTS.RegisterTabCompleteness(this);
            _tsStreamVM.HtLdTotal.RegisterTabCompleteness(this);
            _tsStreamVM.VapFrcOutTS.RegisterTabCompleteness(this);
            _tsStreamVM.VapFrcInTS.RegisterTabCompleteness(this);
            _osStreamVM.TempAirOutlet.RegisterTabCompleteness(this);
            _tsStreamVM.TempOutTS.RegisterTabCompleteness(this);
            _osStreamVM.TempAirInlet.RegisterTabCompleteness(this);
            _tsStreamVM.TempInTS.RegisterTabCompleteness(this);
            _osStreamVM.FoulResOT.RegisterTabCompleteness(this);
            _osStreamVM.PresOperInOT.RegisterTabCompleteness(this);
            _tsStreamVM.PresOperInTS.RegisterTabCompleteness(this);
            _osStreamVM.FlRaAirSide.RegisterTabCompleteness(this);
            _tsStreamVM.FlRaTS.RegisterTabCompleteness(this);
            // The program-mode editor comes from the Application Options view model, not from a
            // stream view model.
            _appoptVM.AcolProgMode.RegisterTabCompleteness(this);
           
            // After registration, each registered editor is checked once, in the same order as it
            // was registered, so the tab's completeness state is computed right away.
            _osStreamVM.FoulResOT.CheckDataIncompleteness();
            _osStreamVM.PrDrAlloOT.CheckDataIncompleteness();
            _tsStreamVM.PrDrAlloTS.CheckDataIncompleteness();
            _tsStreamVM.HtLdTotal.CheckDataIncompleteness();
            _tsStreamVM.VapFrcOutTS.CheckDataIncompleteness();
            _tsStreamVM.VapFrcInTS.CheckDataIncompleteness();
            _osStreamVM.TempAirOutlet.CheckDataIncompleteness();
            _tsStreamVM.TempOutTS.CheckDataIncompleteness();
            _osStreamVM.TempAirInlet.CheckDataIncompleteness();
            _tsStreamVM.TempInTS.CheckDataIncompleteness();
            _osStreamVM.FoulResOT.CheckDataIncompleteness();
            _osStreamVM.PresOperInOT.CheckDataIncompleteness();
            _tsStreamVM.PresOperInTS.CheckDataIncompleteness();
            _osStreamVM.FlRaAirSide.CheckDataIncompleteness();
            _tsStreamVM.FlRaTS.CheckDataIncompleteness();
            // The program-mode editor is checked last, matching its place in the registration
            // list.
            _appoptVM.AcolProgMode.CheckDataIncompleteness();
            
          
        }

        /// <summary>
        /// Function to Update the "PresDropCalc" variables in Results Tab
        /// </summary>
        private void PApp_RunFinished()
        {
            // All four refreshes run in sequence. A property that failed to build and is null
            // is skipped, and the other rows are still refreshed.
            if (this.PresDropCalcTSR != null) this.PresDropCalcTSR.UpdateValue();
            if (this.PresDropCalcOTR != null) this.PresDropCalcOTR.UpdateValue();
            if (this.PresDropCalcTSP != null) this.PresDropCalcTSP.UpdateValue();
            if (this.PresDropCalcOTP != null) this.PresDropCalcOTP.UpdateValue();
        }

        /// <summary>
        /// Detaches the run-finished handler and then lets the base class do its own unregistering.
        /// </summary>
        public override void UnRegisterEvents()
        {
            // App is null if InitViewModel or LoadLanguage never bound an app. In that case there
            // is nothing to detach.
            if (base.App != null)
            {
                // A new delegate for the same method and target compares equal to the one added in
                // InitViewModel, so this removes that subscription.
                base.App.RunFinished -= new IATVApp.RunFinishedEventHandler(this.PApp_RunFinished);
            }
            // The base class unregisters after this tab's own handler has been removed.
            base.UnRegisterEvents();
        }

        #endregion

        #region PROPERTIES
        /// <summary>
        /// Property for Path of .mdb File for Tables
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Acol Program Mode View Model
        /// </summary>
        public EDRComboBoxViewModel AcolProgMode { get { return this._appoptVM.AcolProgMode; } }

        /// <summary>
        /// Tube Side Mass Flow Rate View Model
        /// </summary>
        public EDREditViewModel FlRaTS { get { return this._tsStreamVM.FlRaTS; } }

        /// <summary>
        /// Air Side Mass Flow Rate View Model
        /// </summary>
        public EDREditViewModel FlRaAirSide { get { return this._osStreamVM.FlRaAirSide; } }

        /// <summary>
        /// Mass Flow Rate from OT
        /// </summary>
        public EDREditViewModel FlRaOT { get; private set; }

        /// <summary>
        /// Unit of Measure - Mass Flow Rate
        /// </summary>
        public EDRUOMViewModel UOMMassFlowRate { get; private set; }


        /// <summary>
        /// View Model for Mass Flow Rate - Recent
        /// </summary>
        public EDRBlockViewModel FlRaTSR { get; private set; }

        /// <summary>
        /// View Model for Mass Flow Rate OT - Recent
        /// </summary>
        public EDRBlockViewModel FlRaOTR { get; private set; }

        /// <summary>
        /// View Model for Mass Flow Rate - Previous
        /// </summary>
        public EDRBlockViewModel FlRaTSP { get; private set; }

        /// <summary>
        /// View Model for Mass Flow Rate OT - Previous
        /// </summary>
        public EDRBlockViewModel FlRaOTP { get; private set; }


        /// <summary>
        /// Operating Pressure Tubeside Input View Model
        /// </summary>
        public EDREditViewModel PresOperInTS { get { return this._tsStreamVM.PresOperInTS; } }

        /// <summary>
        /// Operating Pressure Outside Input View Model
        /// </summary>
        public EDREditViewModel PresOperInOT { get { return this._osStreamVM.PresOperInOT; } }

        /// <summary>
        /// Unit of Measure - Operating Pressure
        /// </summary>
        public EDRUOMViewModel UOMPresOperIn { get; private set; }

        /// <summary>
        /// View Model for Operating Pressure IN - Recent
        /// </summary>
        public EDRBlockViewModel PresOperInTSR { get; private set; }

        /// <summary>
        /// View Model for Operating Pressure IN - Previous
        /// </summary>
        public EDRBlockViewModel PresOperInTSP { get; private set; }

        /// <summary>
        /// Operating Pressure Output Tubeside View Model (Result)
        /// </summary>
        public EDREditViewModel PresOperOutTS { get; private set; }

        /// <summary>
        /// Unit of Measure - Operating Pressure
        /// </summary>
        public EDRUOMViewModel UOMPresOperOut { get; private set; }

        /// <summary>
        /// View Model for Operating Pressure OUT - Recent
        /// </summary>
        public EDRBlockViewModel PresOperOutTSR { get; private set; }

        /// <summary>
        /// View Model for Operating Pressure OUT - Previous
        /// </summary>
        public EDRBlockViewModel PresOperOutTSP { get; private set; }


        /// <summary>
        /// Temperature Inlet Tubeside_Recent View Model (User input)
        /// </summary>
        public EDREditViewModel TempInTS { get { return this._tsStreamVM.TempInTS; } }

        /// <summary>
        /// Temperature Inlet Airside_Recent View Model  (User input)
        /// </summary>
        public EDREditViewModel TempAirInlet { get { return this._osStreamVM.TempAirInlet; } }

        /// <summary>
        /// Temperature Inlet Outside View Model  (Result)
        /// </summary>
        public EDREditViewModel TempInOT { get; private set; }

        /// <summary>
        /// Unit of Measure - Temperature Inlet
        /// </summary>
        public EDRUOMViewModel UOMTempIn { get; private set; }

        /// <summary>
        /// View Model for Inlet Temperature Tubeside - Recent
        /// </summary>
        public EDRBlockViewModel TempInTSR { get; private set; }

        /// <summary>
        /// View Model for Inlet Temperature OT- Recent
        /// </summary>
        public EDRBlockViewModel TempInOTR { get; private set; }

        /// <summary>
        /// View Model for Inlet Temperature Tubeside- Previous
        /// </summary>
        public EDRBlockViewModel TempInTSP { get; private set; }

        /// <summary>
        /// View Model for Inlet Temperature OT- Previous
        /// </summary>
        public EDRBlockViewModel TempInOTP { get; private set; }

        /// <summary>
        /// Temperature Outlet Tubeside_Recent View Model (User input)
        /// </summary>
        public EDREditViewModel TempOutTS { get { return this._tsStreamVM.TempOutTS; } }

        /// <summary>
        /// Temperature Outlet Airside_Recent View Model (User input)
        /// </summary>
        public EDREditViewModel TempAirOutlet { get { return this._osStreamVM.TempAirOutlet; } }

        /// <summary>
        /// Temperature Outlet Outside_Recent View Model (Result)
        /// </summary>
        public EDREditViewModel TempOutOT { get; private set; }

        /// <summary>
        /// Unit of Measure - TemperatureOutlet
        /// </summary>
        public EDRUOMViewModel UOMTempOut { get; private set; }

        /// <summary>
        /// View Model for Operating Temperature Tubeside - Recent
        /// </summary>
        public EDRBlockViewModel TempOutTSR { get; private set; }

        /// <summary>
        /// View Model for Operating Temperature OT- Recent
        /// </summary>
        public EDRBlockViewModel TempOutOTR { get; private set; }

        /// <summary>
        /// View Model for Operating Temperature Tubeside- Previous
        /// </summary>
        public EDRBlockViewModel TempOutTSP { get; private set; }

        /// <summary>
        /// View Model for Operating Temperature OT- Previous
        /// </summary>
        public EDRBlockViewModel TempOutOTP { get; private set; }

        /// <summary>
        /// Vapor Fraction In Model (Recent)
        /// </summary>
        public EDREditViewModel VapFrcInTS { get { return this._tsStreamVM.VapFrcInTS; } }

        /// <summary>
        /// Vapor Fraction Out Model (Recent)
        /// </summary>
        public EDREditViewModel VapFrcOutTS { get { return this._tsStreamVM.VapFrcOutTS; } }

        /// <summary>
        /// Total Heat Load
        /// </summary>
        public EDREditViewModel HtLdTotal { get { return this._tsStreamVM.HtLdTotal; } }

        /// <summary>
        /// Unit of Measure - Total Heat Load
        /// </summary>
        public EDRUOMViewModel UOMHtLdTotal { get; private set; }

        /// <summary>
        /// View Model for Result Heat Load - Recent
        /// </summary>
        public EDRBlockViewModel HtLdTotalR { get; private set; }

        /// <summary>
        /// View Model for Result Heat Load - Previous
        /// </summary>
        public EDRBlockViewModel HtLdTotalP { get; private set; }

        /// <summary>
        /// Input Total Heat Load
        /// </summary>
        public EDREditViewModel HtLdTotalInput { get; private set; }

        /// <summary>
        /// Unit of Measure - Total Heat Load Input
        /// </summary>
        public EDRUOMViewModel UOMHtLdTotalInput { get; private set; }

        /// <summary>
        /// View Model for Input Heat Load - Recent
        /// </summary>
        public EDRBlockViewModel HtLdTotalInputR { get; private set; }

        /// <summary>
        /// View Model for Input Heat Load - Previous
        /// </summary>
        public EDRBlockViewModel HtLdTotalInputP { get; private set; }

        /// <summary>
        /// Pressure Drop Allocation Percentage Tubeside View Model (User input)
        /// </summary>
        public EDRPQEditListViewModel PrDrAlloTS { get { return this._tsStreamVM.PrDrAlloTS; } }

        /// <summary>
        /// Pressure Drop Allocation Percentage Outside View Model (User input)
        /// </summary>
        public EDREditViewModel PrDrAlloOT { get { return this._osStreamVM.PrDrAlloOT; } }

        /// <summary>
        /// Unit of Measure - Pressure Drop Allocation %
        /// </summary>
        public EDRUOMViewModel UOMPrDrAllo { get; private set; }


        /// <summary>
        /// View Model for Result Pressure Drop Allocation Tubeside - Recent
        /// </summary>
        public EDRBlockViewModel PrDrAlloTSR { get; private set; }

        /// <summary>
        /// View Model for Result Pressure Drop Allocation OT- Recent
        /// </summary>
        public EDRBlockViewModel PrDrAlloOTR { get; private set; }

        /// <summary>
        /// View Model for Input Pressure Drop Allocation Tubeside- Previous
        /// </summary>
        public EDRBlockViewModel PrDrAlloTSP { get; private set; }

        /// <summary>
        /// View Model for Input Pressure Drop Allocation OT- Previous
        /// </summary>
        public EDRBlockViewModel PrDrAlloOTP { get; private set; }

        /// <summary>
        /// Fouling Resistance Tubeside View Model (User input)
        /// </summary>
        public EDRPQEditListViewModel FoulResTS { get { return this._tsStreamVM.FoulResTS; } }

        /// <summary>
        /// Fouling Resistance Outside View Model (User input)
        /// </summary>
        public EDREditViewModel FoulResOT { get { return this._osStreamVM.FoulResOT; } }

        /// <summary>
        /// Unit of Measure - Fouling Resistance Tubeside
        /// </summary>
        public EDRUOMViewModel UOMFoulRes { get; private set; }


        /// <summary>
        /// View Model for Fouling Resistance Tubeside - Recent
        /// </summary>
        public EDRBlockViewModel FoulResTSR { get; private set; }

        /// <summary>
        /// View Model for Fouling Resistance OT- Recent
        /// </summary>
        public EDRBlockViewModel FoulResOTR { get; private set; }

        /// <summary>
        /// View Model for Fouling Resistance Tubeside- Previous
        /// </summary>
        public EDRBlockViewModel FoulResTSP { get; private set; }

        /// <summary>
        /// View Model for Fouling Resistance OT- Previous
        /// </summary>
        public EDRBlockViewModel FoulResOTP { get; private set; }

        /// <summary>
        /// Pressure Drop Calc Tudeside View Model
        /// </summary>
        public EDREditViewModel PresDropCalcTS { get; private set; }

        /// <summary>
        /// Pressure Drop Calc  Outside View Model
        /// </summary>
        public EDREditViewModel PresDropCalcOT { get; private set; }

        /// <summary>
        /// Unit of Measure - Pressure Drop Calc
        /// </summary>
        public EDRReadOnlyUOMViewModel UOMPresDropCalcTS { get; private set; }


        /// <summary>
        /// View Model for Result Pressure Drop Calc Tubeside - Recent
        /// </summary>
        public EDRTextValueViewModel PresDropCalcTSR { get; private set; }

        /// <summary>
        /// View Model for Result Pressure Drop Calc OT- Recent
        /// </summary>
        public EDRTextValueViewModel PresDropCalcOTR { get; private set; }

        /// <summary>
        /// View Model for Result Pressure Drop Calc Tubeside- Previous
        /// </summary>
        public EDRTextValueViewModel PresDropCalcTSP { get; private set; }

        /// <summary>
        /// View Model for Result Pressure Drop Calc OT- Previous
        /// </summary>
        public EDRTextValueViewModel PresDropCalcOTP { get; private set; }

        /// <summary>
        /// View Model for last successful run Acol Program mode
        /// </summary>
        public EDRBlockViewModel RecentAcolProgMode { get; private set; }

        /// <summary>
        /// View Model for previous successful run Acol Program mode
        /// </summary>
        public EDRBlockViewModel PreviousAcolProgMode { get; private set; }

        /// <summary>
        /// Vapor Fraction In Model (Recent)
        /// </summary>
        public EDRBlockViewModel RecentVapFrcInTS { get; private set; }

        /// <summary>
        /// Vapor Fraction In Model (Previous)
        /// </summary>
        public EDRBlockViewModel PreviousVapFrcInTS { get; private set; }

        /// <summary>
        /// Vapor Fraction Out Model (Recent)
        /// </summary>
        public EDRBlockViewModel RecentVapFrcOutTS { get; private set; }

        /// <summary>
        /// Vapor Fraction Out Model (Previous)
        /// </summary>
        public EDRBlockViewModel PreviousVapFrcOutTS { get; private set; }

        #endregion 

        #region OVERRIDE

        /// <summary>
        /// This function will set the value of of a string member (an UI control value) according to the current language.
        /// </summary>
        /// <param name="pApp">The instance of IATVApp interface for the current EDR App instance</param>
        public override void LoadLanguage(IATVApp pApp)
        {

            // The base class gets pApp first, before the null check below.
            base.LoadLanguage(pApp);
            //Check for Application nulls
            if (pApp == null)
                return;

            // Binds the app here as well, so calling LoadLanguage on its own also sets App.
            this.App = pApp;

            //Captions
            _CaptionConditions = "Process Conditions";
            // The captions are fixed English strings. This method does not read the app's language
            // setting for them.
            _CaptionInput = "Process Inputs";
            _CaptionResults = "Calculated Results";
            _CaptionRecent = "Most recent run";
            _CaptionPrevious = "Previous run";
            _CaptionHotside = "Tudeside";
            // Returned for the "Coldside" key. "Hotside" returns the caption set just above.
            _CaptionColdside = "Airside";
        }

        /// <summary>
        /// Gets the data flag value specific to the Acol.
        /// </summary>
        /// <param name="flagName">The string object for Variable column value in XML.</param>
        /// <returns>Performance Flag Text.</returns>
        private string GetText(string flagName)
        {
            // Maps the key after "Text." to a caption. For example "Text.Recent" gives "Most
            // recent run" and "Text.Size" gives "Process Inputs". Before LoadLanguage has run,
            // every known key gives null.
            switch (flagName)
            {
                case "Config":
                    return this._CaptionConditions;
                case "Size":
                    return this._CaptionInput;
                case "Overall":
                    return this._CaptionResults;
                case "Recent":
                    return this._CaptionRecent;
                case "Previous":
                    return this._CaptionPrevious;
                case "Hotside":
                    return this._CaptionHotside;
                case "Coldside":
                    return this._CaptionColdside;
                default:
                    // Any key not listed, including one that differs only in case, gives this
                    // marker text.
                    return "<NOT SET>";
            }
        }

        #endregion OVERRIDE
    }
}
