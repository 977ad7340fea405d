/*
 * Builds the view model for the Process tab, which shows each process quantity three ways: the
 * editable item owned by the Process Data form, a block for the most recent run's result and a
 * block for the previous run's result. The constructor takes the shared form view models from the
 * container. InitViewModel then wraps each result scalar in a block and collects the blocks' and
 * edits' scalar data into one unit-of-measure view model per quantity. It also hooks the shared
 * edits to this tab for completeness checks. The string indexer serves values, captions and text
 * to bindings by dotted keys.
 */
using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.Common;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.ComponentModel;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Holds no quantity data of its own apart from the at-liquid-surface edit. The editable
    /// properties forward to the shared process-data and application-options view models, so edits
    /// made here and on those forms act on the same objects. The block and unit properties stay
    /// null until InitViewModel runs, and stay null afterwards when their scalar cannot be fetched.
    /// </summary>
    public class ConsoleProcessViewModel : FormTabViewModelBase
    {
        #region Member variables
        /// <summary>
        /// Caption strings returned through GetText. They stay null until LoadLanguage runs with a
        /// non-null app, so a "Text." lookup before that returns null rather than "&lt;NOT
        /// SET&gt;".
        /// </summary>
        string _CaptionConditions;
        string _CaptionInput;
        string _CaptionResults;
        string _CaptionRecent;
        string _CaptionPrevious;
        string _CaptionHotside;
        string _CaptionColdside;

        /// <summary>
        /// Labels read from the ATV service in LoadLanguage. InitViewModel copies them into
        /// PresOperInText, TempInText and VapInText, so LoadLanguage has to run first for those
        /// labels to have text.
        /// </summary>
        string _InletPresLabel;
        string _InletVaporFracLabel;
        string _InletTempLabel;

        #endregion

        #region Public properties

        /// <summary>
        /// Set in InitViewModel by appending a fixed relative path to the service's base path.
        /// Nothing is inserted between the two parts, so a base of X\ gives
        /// X\DAT\MDB\Navigator_Tasc.mdb, and a base without a trailing separator runs straight into
        /// DAT.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Read through each time from the application options view model, so a change of program
        /// mode there is seen here too. InitViewModel registers this tab for its completeness
        /// check.
        /// </summary>
        public EDRComboBoxViewModel TascProgMode
        {
            get { return _appOptionsViewModel.TascProgMode; }
        }

        /// <summary>
        /// Each edit property forwards to the same-named member of the process-data view model, so
        /// a read returns that object's current instance and this class never replaces it.
        /// </summary>
        public EDREditViewModel FlRaHS { get { return _processDataViewModel.FlRaHS; } }
        public EDREditViewModel FlRaHSMultiplier { get { return _processDataViewModel.FlRaHSMultiplier; } }
        public EDREditViewModel FlRaCS { get { return _processDataViewModel.FlRaCS; } }
        public EDREditViewModel FlRaCSMultiplier { get { return _processDataViewModel.FlRaCSMultiplier; } }
        /// <summary>
        /// Groups the flow-rate scalar data from the blocks and the two edits so they share one
        /// unit selection; built in InitViewModel.
        /// </summary>
        public EDRUOMViewModel FlowRateUOMVM { get; private set; }
        /// <summary>
        /// Blocks ending in R wrap the scalar from App.GetResultScalar and those ending in P the
        /// scalar from ConsoleHelper.GetPreviousScalar. A failed lookup leaves the property null.
        /// </summary>
        public EDRBlockViewModel FlowRateHSR { get; private set; }
        public EDRBlockViewModel FlowRateCSR { get; private set; }
        public EDRBlockViewModel FlowRateHSP { get; private set; }
        public EDRBlockViewModel FlowRateCSP { get; private set; }

        public EDREditViewModel PresOperInHS { get { return _processDataViewModel.PresOperInHS; } }
        /// <summary>
        /// Label view models created in InitViewModel from the language labels that LoadLanguage
        /// loaded.
        /// </summary>
        public EDRLabelViewModel PresOperInText { get; private set; }
        public EDRLabelViewModel TempInText { get; private set; }
        public EDRLabelViewModel VapInText { get; private set; }

        public EDREditViewModel PresOperInCS { get { return _processDataViewModel.PresOperInCS; } }
        public EDRUOMViewModel PresOperInUOMVM { get; private set; }
        public EDRBlockViewModel PresOperInHSR { get; private set; }
        public EDRBlockViewModel PresOperInCSR { get; private set; }
        public EDRBlockViewModel PresOperInHSP { get; private set; }
        public EDRBlockViewModel PresOperInCSP { get; private set; }

        public EDREditViewModel PresOperOutHS { get { return _processDataViewModel.PresOperOutHS; } }
        public EDREditViewModel PresOperOutCS { get { return _processDataViewModel.PresOperOutCS; } }
        public EDRUOMViewModel PresOperOutUOMVM { get; private set; }
        public EDRBlockViewModel PresOperOutHSR { get; private set; }
        public EDRBlockViewModel PresOperOutCSR { get; private set; }
        public EDRBlockViewModel PresOperOutHSP { get; private set; }
        public EDRBlockViewModel PresOperOutCSP { get; private set; }

        /// <summary>
        /// This edit is created in InitViewModel from a property bag rather than taken from the
        /// process-data view model, and it is null if that creation fails.
        /// </summary>
        public EDREditViewModel PresOperAtLiqSurfCS { get; private set; }
        public EDRUOMViewModel PresOperAtLiqSurfUOMVM { get; private set; }
        public EDRBlockViewModel PresOperAtLiqSurfCSR { get; private set; }
        public EDRBlockViewModel PresOperAtLiqSurfCSP { get; private set; }

        public EDREditViewModel TempInHS { get { return _processDataViewModel.TempInHS; } }
        public EDREditViewModel TempInCS { get { return _processDataViewModel.TempInCS; } }
        public EDRUOMViewModel TempInUOMVM { get; private set; }
        public EDRBlockViewModel TempInHSR { get; private set; }
        public EDRBlockViewModel TempInCSR { get; private set; }
        public EDRBlockViewModel TempInHSP { get; private set; }
        public EDRBlockViewModel TempInCSP { get; private set; }

        public EDREditViewModel TempOutHS { get { return _processDataViewModel.TempOutHS; } }
        public EDREditViewModel TempOutCS { get { return _processDataViewModel.TempOutCS; } }
        public EDRUOMViewModel TempOutUOMVM { get; private set; }
        public EDRBlockViewModel TempOutHSR { get; private set; }
        public EDRBlockViewModel TempOutCSR { get; private set; }
        public EDRBlockViewModel TempOutHSP { get; private set; }
        public EDRBlockViewModel TempOutCSP { get; private set; }

        public EDREditViewModel VapFrcInHS { get { return _processDataViewModel.VapFrcInHS; } }
        public EDREditViewModel VapFrcInCS { get { return _processDataViewModel.VapFrcInCS; } }
        /// <summary>
        /// These blocks are built in InitViewModel like the others, but they are added to no unit
        /// view model.
        /// </summary>
        public EDRBlockViewModel VapFracInHSR { get; private set; }
        public EDRBlockViewModel VapFracInCSR { get; private set; }
        public EDRBlockViewModel VapFracInHSP { get; private set; }
        public EDRBlockViewModel VapFracInCSP { get; private set; }

        public EDREditViewModel VapFrcOutHS { get { return _processDataViewModel.VapFrcOutHS; } }
        public EDREditViewModel VapFrcOutCS { get { return _processDataViewModel.VapFrcOutCS; } }
        public EDRBlockViewModel VapFracOutHSR { get; private set; }
        public EDRBlockViewModel VapFracOutCSR { get; private set; }
        public EDRBlockViewModel VapFracOutHSP { get; private set; }
        public EDRBlockViewModel VapFracOutCSP { get; private set; }

        public EDREditViewModel HtLdTotal { get { return _processDataViewModel.HtLdTotal; } }
        /// <summary>
        /// HtLdTotal has a single value rather than a pair, so there is one result block and one
        /// previous block instead of four.
        /// </summary>
        public EDRBlockViewModel HtLdTotalR { get; private set; }
        public EDRBlockViewModel HtLdTotalP { get; private set; }
        public EDRUOMViewModel HtLdTotalUOMVM { get; private set; }
        public EDREditViewModel HtLdTotalMultiplier { get { return _processDataViewModel.HtLdTotalMultiplier; } }

        /// <summary>
        /// Edit-list view models rather than plain edits. Their scalar data joins the unit list
        /// only when the list and its ScalarData are both non-null.
        /// </summary>
        public EDRPQEditListViewModel PrDrAlloHS { get { return _processDataViewModel.PrDrAlloHS; } }
        public EDRPQEditListViewModel PrDrAlloCS { get { return _processDataViewModel.PrDrAlloCS; } }
        public EDRUOMViewModel PresDropAlloUOMVM { get; private set; }
        public EDRBlockViewModel PresDropAlloHSR { get; private set; }
        public EDRBlockViewModel PresDropAlloCSR { get; private set; }
        public EDRBlockViewModel PresDropAlloHSP { get; private set; }
        public EDRBlockViewModel PresDropAlloCSP { get; private set; }

        public EDRPQEditListViewModel FoulResHS { get { return _processDataViewModel.FoulResHS; } }
        public EDRPQEditListViewModel FoulResCS { get { return _processDataViewModel.FoulResCS; } }
        public EDRUOMViewModel FoulResUOMVM { get; private set; }
        public EDRBlockViewModel FoulResHSR { get; private set; }
        public EDRBlockViewModel FoulResCSR { get; private set; }
        public EDRBlockViewModel FoulResHSP { get; private set; }
        public EDRBlockViewModel FoulResCSP { get; private set; }

        /// <summary>
        /// Built from elements 1 and 2 of the PresDropCalc result array and from the previous-run
        /// scalars. Any step that throws in their InitViewModel section leaves the blocks after it
        /// null.
        /// </summary>
        public EDRBlockViewModel PresDropCalcBlockVmHS { get; private set; }
        public EDRBlockViewModel PresDropCalcBlockVmCS { get; private set; }
        public EDRBlockViewModel PresDropCalcBlockVmHSP { get; private set; }
        public EDRBlockViewModel PresDropCalcBlockVmCSP { get; private set; }
        public EDRUOMViewModel PresDropUOMVM { get; private set; }

        #endregion

        /// <summary>
        /// Shared view models taken from the Application Options and Process Data forms in the
        /// constructor. They are never reassigned, so every forwarding property reads the same
        /// instance.
        /// </summary>
        readonly ProcessDataViewModel _processDataViewModel;
        readonly ApplicationOptionsViewModel _appOptionsViewModel;

        #region Constructor
        /// <summary>
        /// Both forms must already be present under these keys, with view models of these types as
        /// DataContext. If a cast fails, the as-operator yields null, the property access below
        /// throws NullReferenceException, and the tab cannot be constructed.
        /// </summary>
        public ConsoleProcessViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Process";
            // The container's ITascAppViews registration is cast to IEDRAppViews to reach
            // ScreenContentForKey; an instance that does not implement it throws
            // InvalidCastException here.
            var resultViews = ((IEDRAppViews)unityContainer.Resolve<ITascAppViews>());
            var applOptVM = resultViews.ScreenContentForKey(new FormNodeInfo("Application Options", "frmTasApplOpt")).DataContext as ApplOptFormViewModel;
            var perfDatVM = resultViews.ScreenContentForKey(new FormNodeInfo("Process Data", "frmTasPerfData")).DataContext as PerfDataFormViewModel;
            // Only the current view models of the two forms are kept. If a form later swaps its
            // current view model, this tab still holds the one taken here.
            _processDataViewModel = perfDatVM.CurrentProcessDataViewModel;
            _appOptionsViewModel = applOptVM.CurrentAppOptionsVM;
        }

        /// <summary>
        /// Binding indexer taking keys of the form Prefix.Name. Recent and Previous return the
        /// value of a result or previous-run scalar, Caption asks the service for the caption of
        /// Name, and Text maps Name through GetText. Any failure is caught and becomes
        /// "&lt;EMPTY&gt;", including a key with no dot, a null key or an unknown prefix.
        /// </summary>
        public string this[string index]
        {
            get
            {
                IATVScalar pScalar;
                try
                {
                    pScalar = null;
                    // Splits only at the first dot, so the name may itself contain dots:
                    // "Caption.A.B" gives "Caption" and "A.B". A key with no dot yields one
                    // element, and reading strs[1] throws.
                    var strs = index.Split(".".ToCharArray(), 2);
                    var pathLength = strs[1].Length;
                    var pathType = 0;
                    // A name containing HS selects side 1 and one containing CS selects side 2; CS
                    // wins when both occur. For example "Recent.FlowRateHS" has length 10, side 1,
                    // and length 8 after trimming, so "FlowRate" is looked up on side 1. The trim
                    // always removes the last two characters, wherever the match was found.
                    if (strs[1].Contains("HS")) pathType = 1;
                    if (strs[1].Contains("CS")) pathType = 2;
                    if (pathType > 0) pathLength -= 2;

                    // An unknown prefix leaves pScalar null. The Category read below then throws,
                    // and the catch turns that into "<EMPTY>".
                    var s = strs[0];
                    switch (s)
                    {
                        case "Recent":
                            // Recent reads the current result scalar using the trimmed name and
                            // the detected side. Previous reads the previous-run scalar the same
                            // way through ConsoleHelper.
                            pScalar = App.GetResultScalar(strs[1].Substring(0, pathLength), pathType);
                            break;
                        case "Previous":
                            pScalar = ConsoleHelper.GetPreviousScalar(App, strs[1].Substring(0, pathLength), pathType);
                            break;
                        case "Caption":
                            {
                                // Caption passes the untrimmed name, so "Caption.FlRaHS" asks for
                                // the caption of FlRaHS itself, with no side handling.
                                return ((IATVService)App.ATVService).GetCaption(App.Name, strs[1], App.Language, true);
                            }

                        case "Text":
                            {
                                return GetText(strs[1]);
                            }
                    }
                    // Scalars of category 1 show their Text; every other category shows szValue.
                    if (pScalar.Category == 1) return pScalar.Text;
                    return pScalar.szValue;
                }
                catch
                {
                    // Every failure, whether a bad key, an unknown prefix or a throwing service
                    // call, comes back as this same marker text.
                    return "<EMPTY>";
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds every block, unit list and label of the tab, then hooks the shared edits to it.
        /// Each block is created in its own try, so one missing scalar only leaves that property
        /// null. Unit lists built outside a try check for nulls, while those inside a try stop
        /// adding at the first null block. The final wiring and completeness calls run without a
        /// try, so an exception there leaves InitViewModel.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            var name = "Tasc";

            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + name + ".mdb";
            // LoadLanguage must come before the blocks. It assigns App, which every
            // GetResultScalar and GetPreviousScalar call below reads, and it fills the label
            // fields used near the end.
            LoadLanguage(pApp);

            #region FlowRate Properties

            try
            {
                // The side passed to GetResultScalar and the side passed to the block match: 1 for
                // the HS blocks, and 2 for the CS blocks below.
                FlowRateHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("FlowRate", 1), true, 1);
                FlowRateHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                FlowRateCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("FlowRate", 2), true, 2);
                FlowRateCSR.TabViewModel = this;
            }
            catch { }
            try
            {
                FlowRateHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FlowRate", 1), true, 1);
                FlowRateHSP.TabViewModel = this;
            }
            catch
            {
            }
            try
            {
                FlowRateCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FlowRate", 2), true, 2);
                FlowRateCSP.TabViewModel = this;
            }
            catch { }

            // Names the two shared flow-rate edits at element 0. The unit view model receives this
            // collection through the property bag, together with the owning tab.
            var flScalarCollection = new ScalarIndexCollection { { "FlRaHS", 0 }, { "FlRaCS", 0 } };

            var pg3Bag = new EDRPropertyBag();
            pg3Bag.WriteProperty("TabViewModel", this);
            pg3Bag.WriteProperty("ScalarIndexCollection", flScalarCollection);

            FlowRateUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pg3Bag);

            // The null checks let the list fill even when some block lookups failed. The two edits
            // come from the process-data view model and are added unconditionally.
            if (FlowRateHSR != null) FlowRateUOMVM.ScalarDataList.Add(FlowRateHSR.ScalarData);
            if (FlowRateCSR != null) FlowRateUOMVM.ScalarDataList.Add(FlowRateCSR.ScalarData);
            if (FlowRateHSP != null) FlowRateUOMVM.ScalarDataList.Add(FlowRateHSP.ScalarData);
            if (FlowRateCSP != null) FlowRateUOMVM.ScalarDataList.Add(FlowRateCSP.ScalarData);
            FlowRateUOMVM.ScalarDataList.Add(FlRaHS.ScalarData);
            FlowRateUOMVM.ScalarDataList.Add(FlRaCS.ScalarData);

            #endregion

            #region PresOperIn Properties

            try
            {
                PresOperInHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresOperIn", 1), true, 1);
                PresOperInHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                PresOperInCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresOperIn", 2), true, 2);
            }
            catch { }
            try
            {
                PresOperInHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresOperIn", 1), true, 1);
                PresOperInHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                PresOperInCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresOperIn", 2), true, 2);
            }
            catch { }

            // Here the adds run inside a try in a fixed order. If PresOperInCSR is null, for
            // example, the HSR entry is already in the list, the CSR Add throws, and the remaining
            // four, including both edits, are never added, while PresOperInUOMVM itself stays set.
            try
            {
                var presopincScalarCollection = new ScalarIndexCollection { { "PresOperInCS", 0 }, { "PresOperInHS", 0 } };

                var presopinBag = new EDRPropertyBag();
                presopinBag.WriteProperty("TabViewModel", this);
                presopinBag.WriteProperty("ScalarIndexCollection", presopincScalarCollection);

                PresOperInUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, presopinBag);

                PresOperInUOMVM.ScalarDataList.Add(PresOperInHSR.ScalarData);
                PresOperInUOMVM.ScalarDataList.Add(PresOperInCSR.ScalarData);
                PresOperInUOMVM.ScalarDataList.Add(PresOperInHSP.ScalarData);
                PresOperInUOMVM.ScalarDataList.Add(PresOperInCSP.ScalarData);
                PresOperInUOMVM.ScalarDataList.Add(PresOperInCS.ScalarData);
                PresOperInUOMVM.ScalarDataList.Add(PresOperInHS.ScalarData);
            }
            catch
            {
            }

            #endregion

            #region PresOperOut Properties

            try
            {
                PresOperOutHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresOperOut", 1), true, 1);
                PresOperOutHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                PresOperOutCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresOperOut", 2), true, 2);
            }
            catch { }
            try
            {
                PresOperOutHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresOperOut", 1), true, 1);
            }
            catch { }
            try
            {
                PresOperOutCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresOperOut", 2), true, 2);
                PresOperOutCSP.TabViewModel = this;
            }
            catch { }

            // Same pattern as PresOperIn: the first null block ends the adds at that point, and
            // the entries before it remain.
            try
            {
                var presoutScalarCollection = new ScalarIndexCollection { { "PresOperOutCS", 0 }, { "PresOperOutHS", 0 } };

                var presoutBag = new EDRPropertyBag();
                presoutBag.WriteProperty("TabViewModel", this);
                presoutBag.WriteProperty("ScalarIndexCollection", presoutScalarCollection);

                PresOperOutUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, presoutBag);

                PresOperOutUOMVM.ScalarDataList.Add(PresOperOutHSR.ScalarData);
                PresOperOutUOMVM.ScalarDataList.Add(PresOperOutCSR.ScalarData);
                PresOperOutUOMVM.ScalarDataList.Add(PresOperOutHSP.ScalarData);
                PresOperOutUOMVM.ScalarDataList.Add(PresOperOutCSP.ScalarData);
                PresOperOutUOMVM.ScalarDataList.Add(PresOperOutCS.ScalarData);
                PresOperOutUOMVM.ScalarDataList.Add(PresOperOutHS.ScalarData);
            }
            catch { }

            #endregion

            #region PresOperAtLiqSurf Properties

            try
            {
                // This quantity has a single result scalar, fetched with index 0 and handed to the
                // block with side -1, so there are no HS/CS pairs.
                PresOperAtLiqSurfCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresLiqLvlCol", 0), true, -1);
                PresOperAtLiqSurfCSR.TabViewModel = this;
            }
            catch
            {
            }
            try
            {
                PresOperAtLiqSurfCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresLiqLvlCol", 0), true, -1);
                PresOperAtLiqSurfCSP.TabViewModel = this;
            }
            catch
            {
            }
            // Creates the edit from a property bag naming PresOperAtLiqSurfCS at element 0 as a
            // console variable, with its caption at top left. A failure leaves PresOperAtLiqSurfCS
            // null, and the unit list below then stops at that Add.
            try
            {
                var liqSurfBag = new EDRPropertyBag();
                liqSurfBag.WriteProperty("TabViewModel", this);
                liqSurfBag.WriteProperty("Variable", "PresOperAtLiqSurfCS");
                liqSurfBag.WriteProperty("ElementInArray", 0);
                liqSurfBag.WriteProperty("CaptionWidth", 5640);
                liqSurfBag.WriteProperty("CaptionVisibility", CBCaptionStyle.TopLeft);
                liqSurfBag.WriteProperty("IsConsoleVar", true);

                PresOperAtLiqSurfCS = EDREditViewModel.GetEDREditViewModel(pApp, liqSurfBag);
            }
            catch
            {
            }

            // Adds the result block, the previous block, then the edit. If the result block is
            // null, the first Add throws and none of the three is added.
            try
            {
                var presscScalarCollection = new ScalarIndexCollection { { "PresOperAtLiqSurfCS", 0 } };

                var presscBag = new EDRPropertyBag();
                presscBag.WriteProperty("TabViewModel", this);
                presscBag.WriteProperty("ScalarIndexCollection", presscScalarCollection);

                PresOperAtLiqSurfUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, presscBag);

                PresOperAtLiqSurfUOMVM.ScalarDataList.Add(PresOperAtLiqSurfCSR.ScalarData);
                PresOperAtLiqSurfUOMVM.ScalarDataList.Add(PresOperAtLiqSurfCSP.ScalarData);
                PresOperAtLiqSurfUOMVM.ScalarDataList.Add(PresOperAtLiqSurfCS.ScalarData);
            }
            catch { }

            #endregion

            #region TempIn Properties

            // Same four-block pattern: HS blocks use side 1, CS blocks use side 2, and each has
            // its own try.
            try
            {
                TempInHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("TempIn", 1), true, 1);
                TempInHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                TempInCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("TempIn", 2), true, 2);
            }
            catch { }
            try
            {
                TempInHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TempIn", 1), true, 1);
                TempInHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                TempInCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TempIn", 2), true, 2);
            }
            catch
            {
            }

            // Same pattern as PresOperIn: the first null block ends the adds, leaving the edits
            // out if it comes before them.
            try
            {
                var tempinScalarCollection = new ScalarIndexCollection { { "TempInHS", 0 }, { "TempInCS", 0 } };

                var tempinBag = new EDRPropertyBag();
                tempinBag.WriteProperty("TabViewModel", this);
                tempinBag.WriteProperty("ScalarIndexCollection", tempinScalarCollection);

                TempInUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, tempinBag);

                TempInUOMVM.ScalarDataList.Add(TempInHSR.ScalarData);
                TempInUOMVM.ScalarDataList.Add(TempInCSR.ScalarData);
                TempInUOMVM.ScalarDataList.Add(TempInHSP.ScalarData);
                TempInUOMVM.ScalarDataList.Add(TempInCSP.ScalarData);
                TempInUOMVM.ScalarDataList.Add(TempInHS.ScalarData);
                TempInUOMVM.ScalarDataList.Add(TempInCS.ScalarData);
            }
            catch { }

            #endregion

            #region TempOut Properties

            try
            {
                TempOutHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("TempOut", 1), true, 1);
                TempOutHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                TempOutCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("TempOut", 2), true, 2);
            }
            catch { }
            try
            {
                TempOutHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TempOut", 1), true, 1);
                TempOutHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                TempOutCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "TempOut", 2), true, 2);
            }
            catch { }

            // Same pattern as TempIn: the first null block ends the adds at that point.
            try
            {
                var tempoutScalarCollection = new ScalarIndexCollection { { "TempOutHS", 0 }, { "TempOutCS", 0 } };

                var tempoutBag = new EDRPropertyBag();
                tempoutBag.WriteProperty("TabViewModel", this);
                tempoutBag.WriteProperty("ScalarIndexCollection", tempoutScalarCollection);

                TempOutUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, tempoutBag);

                TempOutUOMVM.ScalarDataList.Add(TempOutHSR.ScalarData);
                TempOutUOMVM.ScalarDataList.Add(TempOutCSR.ScalarData);
                TempOutUOMVM.ScalarDataList.Add(TempOutHSP.ScalarData);
                TempOutUOMVM.ScalarDataList.Add(TempOutCSP.ScalarData);
                TempOutUOMVM.ScalarDataList.Add(TempOutHS.ScalarData);
                TempOutUOMVM.ScalarDataList.Add(TempOutCS.ScalarData);
            }
            catch { }

            #endregion

            #region VapFracIn Properties
            // These four blocks are built like the others, but no unit view model is made for
            // them.
            try
            {
                VapFracInHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("VapFracIn", 1), true, 1);
                VapFracInHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                VapFracInCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("VapFracIn", 2), true, 2);
            }
            catch { }
            try
            {
                VapFracInHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "VapFracIn", 1), true, 1);
                VapFracInHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                VapFracInCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "VapFracIn", 2), true, 2);
            }
            catch { }
            #endregion

            #region VapFracOut Properties

            try
            {
                VapFracOutHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("VapFracOut", 1), true, 1);
                VapFracOutHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                VapFracOutCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("VapFracOut", 2), true, 2);
            }
            catch { }
            try
            {
                VapFracOutHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "VapFracOut", 1), true, 1);
                VapFracOutHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                VapFracOutCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "VapFracOut", 2), true, 2);
            }
            catch { }
            #endregion
            #region HtLdTotal Properties
            try
            {
                // Called with index 0 and block side 0. The previous block below passes false and
                // -1 instead; this class hands both sets of values on unchanged.
                HtLdTotalR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("HtLdTotal", 0), true, 0);
                HtLdTotalR.TabViewModel = this;
            }
            catch { }
            try
            {
                HtLdTotalP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "HtLdTotal", 0), false, -1);
                HtLdTotalP.TabViewModel = this;
            }
            catch { }

            // Built outside any try, so a failure in the unit view model factory propagates out of
            // InitViewModel. The null checks below keep a missing block from doing the same.
            var htLdTotalScalarCollection = new ScalarIndexCollection { { "HtLdTotal", 0 } };

            var htLdTotalBag = new EDRPropertyBag();
            htLdTotalBag.WriteProperty("TabViewModel", this);
            htLdTotalBag.WriteProperty("ScalarIndexCollection", htLdTotalScalarCollection);

            HtLdTotalUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, htLdTotalBag);

            if (HtLdTotalR != null) HtLdTotalUOMVM.ScalarDataList.Add(HtLdTotalR.ScalarData);
            if (HtLdTotalP != null) HtLdTotalUOMVM.ScalarDataList.Add(HtLdTotalP.ScalarData);
            // The shared HtLdTotal edit is added unconditionally, after the blocks.
            HtLdTotalUOMVM.ScalarDataList.Add(HtLdTotal.ScalarData);
            #endregion
            #region PresDropAllo Properties
            try
            {
                PresDropAlloHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresDropAllo", 1), true, 1);
                PresDropAlloHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                PresDropAlloCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("PresDropAllo", 2), true, 2);
            }
            catch { }
            try
            {
                PresDropAlloHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresDropAllo", 1), true, 1);
                PresDropAlloHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                PresDropAlloCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresDropAllo", 2), true, 2);
            }
            catch { }

            var presDropAlloScalarCollection = new ScalarIndexCollection { { "PrDrAlloHS", 0 }, { "PrDrAlloCS", 0 } };

            var presDropAlloBag = new EDRPropertyBag();
            presDropAlloBag.WriteProperty("TabViewModel", this);
            presDropAlloBag.WriteProperty("ScalarIndexCollection", presDropAlloScalarCollection);

            PresDropAlloUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, presDropAlloBag);
            // Checks both the block and its ScalarData, and does the same for the two shared edit
            // lists, so any subset of the six can end up in the list.
            if (PresDropAlloHSR != null && PresDropAlloHSR.ScalarData != null)
            { PresDropAlloUOMVM.ScalarDataList.Add(PresDropAlloHSR.ScalarData); }
            if (PresDropAlloCSR != null && PresDropAlloCSR.ScalarData != null)
            { PresDropAlloUOMVM.ScalarDataList.Add(PresDropAlloCSR.ScalarData); }
            if (PresDropAlloHSP != null && PresDropAlloHSP.ScalarData != null)
            { PresDropAlloUOMVM.ScalarDataList.Add(PresDropAlloHSP.ScalarData); }
            if (PresDropAlloCSP != null && PresDropAlloCSP.ScalarData != null)
            { PresDropAlloUOMVM.ScalarDataList.Add(PresDropAlloCSP.ScalarData); }
            if (PrDrAlloHS != null && PrDrAlloHS.ScalarData != null)
            { PresDropAlloUOMVM.ScalarDataList.Add(PrDrAlloHS.ScalarData); }
            if (PrDrAlloCS != null && PrDrAlloCS.ScalarData != null)
            { PresDropAlloUOMVM.ScalarDataList.Add(PrDrAlloCS.ScalarData); }
            #endregion
            #region FoulRes Properties
            // Built the same way as FlowRate: blocks in separate tries, then the unit list outside
            // a try with null checks on the blocks only.
            try
            {
                FoulResHSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("FoulRes", 1), true, 1);
                FoulResHSR.TabViewModel = this;
            }
            catch { }
            try
            {
                FoulResCSR = EDRBlockViewModel.GetEDRBlockViewModel(App, App.GetResultScalar("FoulRes", 2), true, 2);
            }
            catch { }
            try
            {
                FoulResHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FoulRes", 1), true, 1);
                FoulResHSP.TabViewModel = this;
            }
            catch { }
            try
            {
                FoulResCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "FoulRes", 2), true, 2);
            }
            catch { }

            var foulResScaleCollection = new ScalarIndexCollection { { "FoulResHS", 0 }, { "FoulResCS", 0 } };

            var foulResBag = new EDRPropertyBag();
            foulResBag.WriteProperty("TabViewModel", this);
            foulResBag.WriteProperty("ScalarIndexCollection", foulResScaleCollection);

            FoulResUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, foulResBag);

            if (FoulResHSR != null) FoulResUOMVM.ScalarDataList.Add(FoulResHSR.ScalarData);
            if (FoulResCSR != null) FoulResUOMVM.ScalarDataList.Add(FoulResCSR.ScalarData);
            if (FoulResHSP != null) FoulResUOMVM.ScalarDataList.Add(FoulResHSP.ScalarData);
            if (FoulResCSP != null) FoulResUOMVM.ScalarDataList.Add(FoulResCSP.ScalarData);
            FoulResUOMVM.ScalarDataList.Add(FoulResHS.ScalarData);
            FoulResUOMVM.ScalarDataList.Add(FoulResCS.ScalarData);
            #endregion
            #region PresDropCalc Properties
            // Elements 1 and 2 of the result array feed the HS and CS blocks. The previous blocks
            // reuse the same name through GetPreviousScalar with sides 1 and 2.
            const string index = "PresDropCalc";
            IATVScalar outScalar = null;
            IATVScalar inScalar = null;
            // This section runs in a try, so a missing "PresDropCalc" array still lets the labels
            // and the completeness hooks be set.
            try
            {
                // GetResultArray is called with false. If this call or an element lookup throws,
                // the rest of the section is skipped, leaving the remaining block and unit
                // properties null.
                var iATVArray = App.GetResultArray(index, false);
                outScalar = iATVArray.GetElement(1);
                inScalar = iATVArray.GetElement(2);
                PresDropCalcBlockVmHS = EDRBlockViewModel.GetEDRBlockViewModel(App, outScalar, true, 1);
                PresDropCalcBlockVmCS = EDRBlockViewModel.GetEDRBlockViewModel(App, inScalar, true, 2);

                PresDropCalcBlockVmHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresDropCalc", 1), true, 1);
                PresDropCalcBlockVmCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresDropCalc", 2), true, 2);

                // The unit view model is tied to element 1 of PresDropCalc, and the scalar data of
                // all four blocks joins its list.
                var dutyScalarCollection = new ScalarIndexCollection { { "PresDropCalc", 1 } };

                var dutyBag = new EDRPropertyBag();
                dutyBag.WriteProperty("TabViewModel", this);
                dutyBag.WriteProperty("ScalarIndexCollection", dutyScalarCollection);

                PresDropUOMVM = EDRUOMViewModel.GetEDRUOMViewModel(pApp, dutyBag);

                // These adds run only after all four factory calls have returned, so a block is
                // missing here only if a factory returned null.
                PresDropUOMVM.ScalarDataList.Add(PresDropCalcBlockVmHS.ScalarData);
                PresDropUOMVM.ScalarDataList.Add(PresDropCalcBlockVmCS.ScalarData);
                PresDropUOMVM.ScalarDataList.Add(PresDropCalcBlockVmHSP.ScalarData);
                PresDropUOMVM.ScalarDataList.Add(PresDropCalcBlockVmCSP.ScalarData);
            }
            catch { }

            #endregion
            // Uses the label fields filled by LoadLanguage; if that returned early on a null app,
            // they are null here.
            PresOperInText = new EDRLabelViewModel(_InletPresLabel);
            TempInText = new EDRLabelViewModel(_InletTempLabel);
            VapInText = new EDRLabelViewModel(_InletVaporFracLabel);
            // Points the shared process-data edits at this tab. The Process Data form uses the
            // same instances, so this assignment is made on the shared objects.
            _processDataViewModel.FlRaHS.TabViewModel = this;
            _processDataViewModel.FlRaCS.TabViewModel = this;
            _processDataViewModel.FlRaHSMultiplier.TabViewModel = this;
            _processDataViewModel.FlRaCSMultiplier.TabViewModel = this;
            _processDataViewModel.PresOperInHS.TabViewModel = this;
            _processDataViewModel.PresOperInCS.TabViewModel = this;
            _processDataViewModel.PresOperOutHS.TabViewModel = this;
            _processDataViewModel.PresOperOutCS.TabViewModel = this;
            _processDataViewModel.TempInCS.TabViewModel = this;
            _processDataViewModel.TempOutHS.TabViewModel = this;
            _processDataViewModel.TempOutCS.TabViewModel = this;
            _processDataViewModel.VapFrcInHS.TabViewModel = this;
            _processDataViewModel.VapFrcInCS.TabViewModel = this;
            _processDataViewModel.VapFrcOutHS.TabViewModel = this;
            _processDataViewModel.VapFrcOutCS.TabViewModel = this;
            _processDataViewModel.HtLdTotal.TabViewModel = this;
            _processDataViewModel.PrDrAlloHS.TabViewModel = this;
            _processDataViewModel.PrDrAlloCS.TabViewModel = this;
            _processDataViewModel.FoulResHS.TabViewModel = this;
            _processDataViewModel.FoulResCS.TabViewModel = this;

            // Registers this tab with the program-mode item and with each shared edit.
            _appOptionsViewModel.TascProgMode.RegisterTabCompleteness(this);
            _processDataViewModel.FlRaHS.RegisterTabCompleteness(this);
            _processDataViewModel.FlRaHSMultiplier.RegisterTabCompleteness(this);
            _processDataViewModel.FlRaCS.RegisterTabCompleteness(this);
            _processDataViewModel.FlRaCSMultiplier.RegisterTabCompleteness(this);
            _processDataViewModel.PresOperInHS.RegisterTabCompleteness(this);
            _processDataViewModel.PresOperInCS.RegisterTabCompleteness(this);
            _processDataViewModel.PresOperOutHS.RegisterTabCompleteness(this);
            _processDataViewModel.PresOperOutCS.RegisterTabCompleteness(this);
            _processDataViewModel.TempInHS.RegisterTabCompleteness(this);
            _processDataViewModel.TempInCS.RegisterTabCompleteness(this);
            _processDataViewModel.TempOutHS.RegisterTabCompleteness(this);
            _processDataViewModel.TempOutCS.RegisterTabCompleteness(this);
            _processDataViewModel.VapFrcInHS.RegisterTabCompleteness(this);
            _processDataViewModel.VapFrcInCS.RegisterTabCompleteness(this);
            _processDataViewModel.VapFrcOutHS.RegisterTabCompleteness(this);
            _processDataViewModel.VapFrcOutCS.RegisterTabCompleteness(this);
            _processDataViewModel.HtLdTotal.RegisterTabCompleteness(this);
            _processDataViewModel.PrDrAlloHS.RegisterTabCompleteness(this);
            _processDataViewModel.PrDrAlloCS.RegisterTabCompleteness(this);
            _processDataViewModel.FoulResHS.RegisterTabCompleteness(this);
            _processDataViewModel.FoulResCS.RegisterTabCompleteness(this);
            
            // The incompleteness checks come after all registrations, so each one runs with this
            // tab already registered.
            _appOptionsViewModel.TascProgMode.CheckDataIncompleteness();
            _processDataViewModel.FlRaHS.CheckDataIncompleteness();
            _processDataViewModel.FlRaHSMultiplier.CheckDataIncompleteness();
            _processDataViewModel.FlRaCS.CheckDataIncompleteness();
            _processDataViewModel.FlRaCSMultiplier.CheckDataIncompleteness();
            _processDataViewModel.PresOperInHS.CheckDataIncompleteness();
            _processDataViewModel.PresOperInCS.CheckDataIncompleteness();
            _processDataViewModel.PresOperOutHS.CheckDataIncompleteness();
            _processDataViewModel.PresOperOutCS.CheckDataIncompleteness();
            _processDataViewModel.TempInHS.CheckDataIncompleteness();
            _processDataViewModel.TempInCS.CheckDataIncompleteness();
            _processDataViewModel.TempOutHS.CheckDataIncompleteness();
            _processDataViewModel.TempOutCS.CheckDataIncompleteness();
            _processDataViewModel.VapFrcInHS.CheckDataIncompleteness();
            _processDataViewModel.VapFrcInCS.CheckDataIncompleteness();
            _processDataViewModel.VapFrcOutHS.CheckDataIncompleteness();
            _processDataViewModel.VapFrcOutCS.CheckDataIncompleteness();
            _processDataViewModel.HtLdTotal.CheckDataIncompleteness();
            _processDataViewModel.PrDrAlloHS.CheckDataIncompleteness();
            _processDataViewModel.PrDrAlloCS.CheckDataIncompleteness();
            _processDataViewModel.FoulResHS.CheckDataIncompleteness();
            _processDataViewModel.FoulResCS.CheckDataIncompleteness();


        }

        /// <summary>
        /// Runs the base version first, then, for a non-null app, stores it in App and loads the
        /// caption and label text. A null app returns right after the base call, so the fields keep
        /// their previous values.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);
            if (pApp == null) return;
            App = pApp;
            // The captions are fixed English strings; only the three labels below come from the
            // service, in App.Language.
            _CaptionConditions = "Process Conditions";
            _CaptionInput = "Process Inputs";
            _CaptionResults = "Calculated Results";
            _CaptionRecent = "Most recent run";
            _CaptionPrevious = "Previous run";
            _CaptionHotside = "Hotside";
            _CaptionColdside = "Coldside";


            // App was assigned from pApp just above, so App.Name and App.Language belong to the
            // same app whose service is queried.
            _InletPresLabel = ((IATVService)pApp.ATVService).GetLabel(App.Name, "InletPresLabel", App.Language);
            _InletVaporFracLabel = ((IATVService)pApp.ATVService).GetLabel(App.Name, "InletVaporFracLabel", App.Language);
            _InletTempLabel = ((IATVService)pApp.ATVService).GetLabel(App.Name, "InletTempLabel", App.Language);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Maps the name part of a "Text." key to its caption; for example, "Text.Hotside" through
        /// the indexer returns _CaptionHotside. Any other name, matched case-sensitively, returns
        /// "&lt;NOT SET&gt;".
        /// </summary>
        private string GetText(string flagText)
        {
            switch (flagText)
            {
                case "Config":
                    return _CaptionConditions;
                case "Size":
                    return _CaptionInput;
                case "Overall":
                    return _CaptionResults;
                case "Recent":
                    return _CaptionRecent;
                case "Previous":
                    return _CaptionPrevious;
                case "Hotside":
                    return _CaptionHotside;
                case "Coldside":
                    return _CaptionColdside;
                default:
                    return "<NOT SET>";
            }
        }

        /// <summary>
        /// Repeats the PresDropCalc block setup from InitViewModel, but with no try and no unit
        /// list. An exception from the array lookup or a block factory propagates to the caller; on
        /// success the four block properties are replaced. Always returns null.
        /// </summary>
        private object CreateBlockViewModel()
        {
            const string index = "PresDropCalc";
            IATVScalar outScalar = null;
            IATVScalar inScalar = null;
            // Element 1 feeds the HS block and element 2 the CS block, as in InitViewModel.
            var iATVArray = App.GetResultArray(index, false);
            outScalar = iATVArray.GetElement(1);
            inScalar = iATVArray.GetElement(2);
            PresDropCalcBlockVmHS = EDRBlockViewModel.GetEDRBlockViewModel(App, outScalar, true, 1);
            PresDropCalcBlockVmCS = EDRBlockViewModel.GetEDRBlockViewModel(App, inScalar, true, 2);

            PresDropCalcBlockVmHSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresDropCalc", 1), true, 1);
            PresDropCalcBlockVmCSP = EDRBlockViewModel.GetEDRBlockViewModel(App, ConsoleHelper.GetPreviousScalar(App, "PresDropCalc", 2), true, 2);

            return null;
        }
        #endregion
    }

}
