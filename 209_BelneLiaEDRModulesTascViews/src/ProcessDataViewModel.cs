/*
 * Builds the view model behind a process data tab and exposes one child view model per variable as
 * a read-only property. InitViewModel does all the work: it stores the host app and its service,
 * builds MetaDBPath, loads the side labels, starts a watcher on the LocFluidHS scalar, and then
 * creates every child from its own property bag. Each bag carries this tab, a variable name, array
 * element 0, a caption width and caption visibility, plus a list key for PQ edit lists or zero
 * image sizes for combo boxes. Seven unit models then group those same variable names. mApp and
 * mServer are shared by the later steps, so InitViewModel has to run before LoadLanguage or
 * checkIfThermosiphonActive.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Tab view model whose child properties stay null until InitViewModel assigns them. Each child
    /// is built in its own try block, so a child whose factory throws stays null after setup while
    /// the others are still built.
    /// </summary>
    public class ProcessDataViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Notifier built in InitViewModel over a one-item scalar list holding LocFluidHS; its
        /// ItemChanged event is wired to the handler that reloads the labels.
        /// </summary>
        private EDRScalarsNotifyViewModel _EDRScalarsNotify;
        /// <summary>
        /// Service taken from pApp.ATVService in InitViewModel; it is assigned before Initialize
        /// runs because LoadLanguage fetches every label through mServer.GetLabel.
        /// </summary>
        private IATVService mServer;
        /// <summary>
        /// Same app object that InitViewModel assigns to the base App property;
        /// checkIfThermosiphonActive and the ItemChanged handler read scalars and labels through
        /// this field.
        /// </summary>
        private IATVApp mApp;

        /// <summary>
        /// Backing fields for the six label properties below; LoadLanguage writes all six each time
        /// it runs, though the two side captions can end up empty.
        /// </summary>
        private string _LabelHotSide;
        private string _LabelHS;
        private string _LabelColdSide;
        private string _LabelCS;
        private string _LabelIN;
        private string _LabelOut;

        /// <summary>
        /// Built in InitViewModel by appending a fixed relative part to the service path; it stays
        /// null if InitViewModel is never called or gets a null app.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Label keys for the two side names; LoadLanguage hands them to LabelHS and LabelCS in one
        /// order or the other, depending on the LocFluidHS value.
        /// </summary>
        readonly string CS_ShellSide = "ShellSide";
        readonly string CS_TubeSide = "TubeSide";
        /// <summary>
        /// Used in two places, as the only scalar the notifier watches and as the scalar
        /// LoadLanguage reads. Both uses go through this one constant, so the refresh fires on
        /// exactly the scalar that decides the side labels.
        /// </summary>
        readonly string CS_LocFluidHS = "LocFluidHS";
        /// <summary>
        /// Keys for the four captions that LoadLanguage loads whatever the LocFluidHS value is.
        /// </summary>
        readonly string CS_HotSideStream1 = "HotSideStream1";
        readonly string CS_ColdSideStream2 = "ColdSideStream2";
        readonly string CS_In = "In";
        readonly string CS_Out = "Out";
        
        /// <summary>
        /// PQ edit lists are built with a list key in their bag: FoulingRes for this pair, and
        /// PressureDrop for the PrDrAllo and EstPrDr pairs further down.
        /// </summary>
        public EDRPQEditListViewModel FoulResHS { get; private set; }
        public EDRPQEditListViewModel FoulResCS { get; private set; }
        /// <summary>
        /// Plain edit models, one per variable. The variable string in each bag matches the
        /// property name, with one exception: ExchEffectiveness is built with the variable name
        /// Effectiveness.
        /// </summary>
        public EDREditViewModel TempOutHS { get; private set; }
        public EDREditViewModel HtLdTotal { get; private set; }
        public EDREditViewModel HtLdTotalMultiplier { get; private set; }
        public EDREditViewModel ExchEffectiveness { get; private set; }
        public EDREditViewModel PresOperInHS { get; private set; }
        public EDREditViewModel TempInHS { get; private set; }
        public EDREditViewModel FlRaHS { get; private set; }
        public EDREditViewModel FlRaHSMultiplier { get; private set; }
        public EDREditViewModel PresOperOutHS { get; private set; }
        public EDREditViewModel TempInCS { get; private set; }
        public EDREditViewModel TempOutCS { get; private set; }
        public EDREditViewModel PresOperInCS { get; private set; }
        public EDREditViewModel FlRaCS { get; private set; }
        public EDREditViewModel FlRaCSMultiplier { get; private set; }
        public EDREditViewModel PresOperOutCS { get; private set; }
        public EDRPQEditListViewModel PrDrAlloHS { get; private set; }
        public EDRPQEditListViewModel PrDrAlloCS { get; private set; }
        /// <summary>
        /// The four VapFrc edits and both multipliers are the edits that appear in none of the unit
        /// groups built at the end of InitViewModel.
        /// </summary>
        public EDREditViewModel VapFrcOutHS { get; private set; }
        public EDREditViewModel VapFrcInCS { get; private set; }
        public EDREditViewModel VapFrcOutCS { get; private set; }
        public EDREditViewModel VapFrcInHS { get; private set; }
        /// <summary>
        /// Combo box models; their bags are the only ones that also set IMAGEHEIGHT and IMAGEWIDTH,
        /// both to zero.
        /// </summary>
        public EDRComboBoxViewModel TypeHtldAdjustHS { get; private set; }
        public EDRComboBoxViewModel TypeHtldAdjustCS { get; private set; }
        /// <summary>
        /// These two edits have unequal caption widths, 800 for FluidNamCS and 3600 for FluidNamHS.
        /// </summary>
        public EDREditViewModel FluidNamCS { get; private set; }
        public EDREditViewModel FluidNamHS { get; private set; }
        public EDREditViewModel PresOperAtLiqSurfCS { get; private set; }
        public EDRPQEditListViewModel EstPrDrHS { get; private set; }
        public EDRPQEditListViewModel EstPrDrCS { get; private set; }
        
        /// <summary>
        /// Unit models, each built from a ScalarIndexCollection of variable names at index 0. For
        /// example, UOMTemp lists TempInHS, TempOutHS, TempInCS and TempOutCS, and UOMHeatExchange
        /// lists HtLdTotal alone.
        /// </summary>
        public EDRUOMViewModel UOMMassFlowRate { get; private set; }
        public EDRUOMViewModel UOMTemp { get; private set; }
        public EDRUOMViewModel UOMOperatePres { get; private set; }
        public EDRUOMViewModel UOMEstPresDrop { get; private set; }
        public EDRUOMViewModel UOMAllowPresDrop { get; private set; }
        public EDRUOMViewModel UOMFoulResist { get; private set; }
        public EDRUOMViewModel UOMHeatExchange { get; private set; }

        /// <summary>
        /// Caption for the first stream. Like the other label properties, its setter stores the
        /// value and then passes the property name to Notify as a string literal, so renaming the
        /// property means changing that literal too.
        /// </summary>
        public string LabelHotSide
        {
            get
            {
                return _LabelHotSide;
            }

            set
            {
                _LabelHotSide = value;
                Notify("LabelHotSide");
            }
        }

        /// <summary>
        /// Caption for the HS side: the ShellSide label when LocFluidHS is "1", the TubeSide label
        /// when it is "2", and empty for any other value.
        /// </summary>
        public string LabelHS
        {
            get
            {
                return _LabelHS;
            }
            set
            {
                _LabelHS = value;
                Notify("LabelHS");
            }
        }

        /// <summary>
        /// Caption for the second stream, loaded from the ColdSideStream2 key whatever the
        /// LocFluidHS value is.
        /// </summary>
        public string LabelColdSide
        {
            get
            {
                return _LabelColdSide;
            }
            set
            {
                _LabelColdSide = value;
                Notify("LabelColdSide");
            }
        }

        /// <summary>
        /// Mirror of LabelHS: the TubeSide label for "1", the ShellSide label for "2", and empty
        /// otherwise. So for "1" or "2" the two side captions always hold different keys.
        /// </summary>
        public string LabelCS
        {
            get
            {
                return _LabelCS;
            }
            set
            {
                _LabelCS = value;
                Notify("LabelCS");
            }
        }

        /// <summary>
        /// Caption from the In key, set by every LoadLanguage call.
        /// </summary>
        public string LabelIN
        {
            get
            {
                return _LabelIN;
            }
            set
            {
                _LabelIN = value;
                Notify("LabelIN");
            }
        }

        /// <summary>
        /// Caption from the Out key, set by every LoadLanguage call.
        /// </summary>
        public string LabelOut
        {
            get
            {
                return _LabelOut;
            }
            set
            {
                _LabelOut = value;
                Notify("LabelOut");
            }
        }

        #region Constructor

        /// <summary>
        /// Sets only the tab caption text and key; the Unity container goes to the base
        /// constructor, and no child model, label or path exists until InitViewModel runs.
        /// </summary>
        public ProcessDataViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // The literal default caption and the caption key are the only state the constructor
            // sets.
            this.TabCaptionDefault = "Process Data";
            this.TabCaptionKey = "ProcessData";
        }

        /// <summary>
        /// Runs the full setup in a fixed order: app and service, path, labels, watcher, then each
        /// child model in the order its property is used by the unit groups. Every block has its
        /// own try and empty catch, so a failure in one skips only that property and setup
        /// continues with the next block.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // A null app returns at once, leaving App, MetaDBPath, the labels and every child
            // property untouched.
            if (pApp == null)
                return;

            this.App = pApp;

            // Fixed database stem. The path is plain string concatenation, so a service path P
            // gives P + DAT\MDB\Navigator_Tasc.mdb, with nothing inserted between P and DAT.
            string dbasemdb = "Tasc";

            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + dbasemdb + ".mdb";

            // Both fields have to be set before Initialize, because LoadLanguage calls
            // mServer.GetLabel. mApp holds the same object as App.
            mApp = pApp;
            mServer = pApp.ATVService as IATVService;

            // The labels load here, before the watcher is subscribed, so the first fill comes from
            // this direct call and later refills come from ItemChanged.
            Initialize();


            // The watch list holds LocFluidHS alone, because that scalar alone decides which key
            // LabelHS and LabelCS receive.
            List<string> lstScalars = new List<string>();
            lstScalars.Add(CS_LocFluidHS);
            try
            {
                EDRPropertyBag epbScalarsNotify = new EDRPropertyBag();
                // The notifier receives its scalar list through the bag under the
                // ScalarsCollection key, not through a constructor argument.
                epbScalarsNotify.WriteProperty("ScalarsCollection", lstScalars);
                this._EDRScalarsNotify =
                    new BelneLia.EDR.Infrastructure.CommonViewModel.EDRScalarsNotifyViewModel(pApp, epbScalarsNotify);
                // When the watched scalar changes, LoadLanguage runs again and rewrites all six
                // labels. If creating the notifier throws, the labels are still loaded once but
                // never refreshed.
                this._EDRScalarsNotify.ItemChanged += new EventHandler<EventArgs>(_EDRScalarsNotify_ItemChanged);
            }
            catch (Exception)
            {
                // Ignore it
            }

            // Pattern for every child block below: a fresh bag gets this tab, the variable string,
            // element 0, a caption width and the DISPLAY caption style. The matching static
            // factory then builds the model from pApp and the bag. The blocks differ only in the
            // values they write and the factory they call.
            try
            {
                //Create an instance of property bag for FoulResHS
                EDRPropertyBag epbFoulResHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFoulResHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL,
                    this);
                // This variable string is what ties the model to a scalar; the same string
                // reappears in the UOMFoulResist collection at the end.
                epbFoulResHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FoulResHS");
                epbFoulResHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                // Caption widths differ per field and are written as given. Fields named Out use
                // 800, while most HS fields and all PQ lists use 3600.
                epbFoulResHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbFoulResHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY,
                    BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                // List key that selects the kind of PQ list; FoulResCS uses the same key.
                epbFoulResHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.LIST, "FoulingRes");
                // On any exception from the bag or the factory, FoulResHS keeps its previous value
                // (null on a first run), and the catch lets the following blocks run.
                FoulResHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbFoulResHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Same as the FoulResHS block except for the variable name; both feed UOMFoulResist.
            try
            {
                //Create an instance of property bag for FoulResCS
                EDRPropertyBag epbFoulResCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFoulResCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL,
                    this);
                epbFoulResCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FoulResCS");
                epbFoulResCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFoulResCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbFoulResCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY,
                    BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                epbFoulResCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.LIST, "FoulingRes");
                FoulResCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbFoulResCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // HtLdTotal is the only name in the UOMHeatExchange group built last.
            try
            {
                //Create an instance of property bag for HtLdTotal
                EDRPropertyBag epbHtLdTotal = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbHtLdTotal.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbHtLdTotal.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "HtLdTotal");
                epbHtLdTotal.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbHtLdTotal.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbHtLdTotal.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                HtLdTotal = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbHtLdTotal);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Caption width 800, as for HtLdTotal; no unit collection below lists
            // HtLdTotalMultiplier.
            try
            {
                //Create an instance of property bag for HtLdTotalMultiplier
                EDRPropertyBag epbHtLdTotalMultiplier = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbHtLdTotalMultiplier.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbHtLdTotalMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "HtLdTotalMultiplier");
                epbHtLdTotalMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbHtLdTotalMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbHtLdTotalMultiplier.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                HtLdTotalMultiplier = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbHtLdTotalMultiplier);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // The bag names the variable Effectiveness, while the property is ExchEffectiveness.
            // Anything looking the model up by variable string must use Effectiveness.
            try
            {
                //Create an instance of property bag for Effectiveness
                EDRPropertyBag epbEffectiveness = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbEffectiveness.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbEffectiveness.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "Effectiveness");
                epbEffectiveness.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbEffectiveness.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbEffectiveness.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                // ExchEffectiveness appears in no unit group.
                ExchEffectiveness = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbEffectiveness);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // One of the four temperature names that UOMTemp groups, with the outlet caption width
            // of 800.
            try
            {
                //Create an instance of property bag for TempOutHS
                EDRPropertyBag epbTempOutHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbTempOutHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbTempOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "TempOutHS");
                epbTempOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbTempOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbTempOutHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                TempOutHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbTempOutHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // First of the five pressure names grouped by UOMOperatePres.
            try
            {
                //Create an instance of property bag for PresOperInHS
                EDRPropertyBag epbPresOperInHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPresOperInHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPresOperInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "PresOperInHS");
                epbPresOperInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPresOperInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbPresOperInHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                PresOperInHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbPresOperInHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Another UOMTemp member; caption width 3600, like most HS fields.
            try
            {
                //Create an instance of property bag for TempInHS
                EDRPropertyBag epbTempInHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbTempInHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbTempInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "TempInHS");
                epbTempInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbTempInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbTempInHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                TempInHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbTempInHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Paired with FlRaCS under UOMMassFlowRate.
            try
            {
                //Create an instance of property bag for FlRaHS
                EDRPropertyBag epbFlRaHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFlRaHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbFlRaHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FlRaHS");
                epbFlRaHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFlRaHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbFlRaHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                FlRaHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbFlRaHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Like HtLdTotalMultiplier, this edit is left out of every unit group.
            try
            {
                //Create an instance of property bag for FlRaHSMultiplier
                EDRPropertyBag epbFlRaHSMultiplier = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFlRaHSMultiplier.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbFlRaHSMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FlRaHSMultiplier");
                epbFlRaHSMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFlRaHSMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbFlRaHSMultiplier.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                FlRaHSMultiplier = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbFlRaHSMultiplier);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Pressure at the HS outlet, grouped under UOMOperatePres, with caption width 800.
            try
            {
                //Create an instance of property bag for PresOperOutHS
                EDRPropertyBag epbPresOperOutHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPresOperOutHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPresOperOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "PresOperOutHS");
                epbPresOperOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPresOperOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbPresOperOutHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                PresOperOutHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbPresOperOutHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Caption width 2640, shared with PresOperInCS and VapFrcInCS.
            try
            {
                //Create an instance of property bag for TempInCS
                EDRPropertyBag epbTempInCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbTempInCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbTempInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "TempInCS");
                epbTempInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbTempInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 2640);
                epbTempInCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                TempInCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbTempInCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Last of the four UOMTemp members.
            try
            {
                //Create an instance of property bag for TempOutCS
                EDRPropertyBag epbTempOutCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbTempOutCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbTempOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "TempOutCS");
                epbTempOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbTempOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbTempOutCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                TempOutCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbTempOutCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // This block has to run before the PresOperOutCS block, whose call to
            // checkIfThermosiphonActive sets Enabled on this model as well.
            try
            {
                //Create an instance of property bag for PresOperInCS
                EDRPropertyBag epbPresOperInCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPresOperInCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPresOperInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "PresOperInCS");
                epbPresOperInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPresOperInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 2640);
                epbPresOperInCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                PresOperInCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbPresOperInCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Caption width 3150, shared only with FlRaCSMultiplier; FlRaCS is the second
            // UOMMassFlowRate entry.
            try
            {
                //Create an instance of property bag for FlRaCS
                EDRPropertyBag epbFlRaCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFlRaCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbFlRaCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FlRaCS");
                epbFlRaCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFlRaCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3150);
                epbFlRaCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                FlRaCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbFlRaCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Not part of any unit group, like the HS multiplier.
            try
            {
                //Create an instance of property bag for FlRaCSMultiplier
                EDRPropertyBag epbFlRaCSMultiplier = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFlRaCSMultiplier.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbFlRaCSMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FlRaCSMultiplier");
                epbFlRaCSMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFlRaCSMultiplier.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3150);
                epbFlRaCSMultiplier.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                FlRaCSMultiplier = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbFlRaCSMultiplier);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Pressure at the CS outlet; the thermosiphon check follows it inside the same try.
            try
            {
                //Create an instance of property bag for PresOperOutCS
                EDRPropertyBag epbPresOperOutCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPresOperOutCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPresOperOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "PresOperOutCS");
                epbPresOperOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPresOperOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbPresOperOutCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                PresOperOutCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbPresOperOutCS);
                
                // Placed here so both pressure edits it touches already exist. PresOperOutCS is
                // assigned before this call, so if the check throws, the property keeps its model
                // and only the disabling is lost to this block's catch.
                checkIfThermosiphonActive();
            }
            catch(Exception)
            {
                // Ignore it
            }

            // PQ list keyed PressureDrop, as are PrDrAlloCS, EstPrDrHS and EstPrDrCS; this pair
            // feeds UOMAllowPresDrop.
            try
            {
                //Create an instance of property bag for PrDrAlloHS
                EDRPropertyBag epbPrDrAlloHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPrDrAlloHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPrDrAlloHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "PrDrAlloHS");
                epbPrDrAlloHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPrDrAlloHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbPrDrAlloHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                epbPrDrAlloHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.LIST, "PressureDrop");
                PrDrAlloHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbPrDrAlloHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Same as PrDrAlloHS except for the variable name.
            try
            {
                //Create an instance of property bag for PrDrAlloCS
                EDRPropertyBag epbPrDrAlloCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPrDrAlloCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPrDrAlloCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "PrDrAlloCS");
                epbPrDrAlloCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPrDrAlloCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbPrDrAlloCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                epbPrDrAlloCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.LIST, "PressureDrop");
                PrDrAlloCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbPrDrAlloCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // First of the four VapFrc edits; none of them is listed in a unit collection.
            try
            {
                //Create an instance of property bag for VapFrcOutHS
                EDRPropertyBag epbVapFrcOutHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbVapFrcOutHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbVapFrcOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "VapFrcOutHS");
                epbVapFrcOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbVapFrcOutHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbVapFrcOutHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                VapFrcOutHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbVapFrcOutHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Caption width 2640, matching the other CS inlet fields TempInCS and PresOperInCS.
            try
            {
                //Create an instance of property bag for VapFrcInCS
                EDRPropertyBag epbVapFrcInCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbVapFrcInCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbVapFrcInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "VapFrcInCS");
                epbVapFrcInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbVapFrcInCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 2640);
                epbVapFrcInCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                VapFrcInCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbVapFrcInCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Outlet field with caption width 800.
            try
            {
                //Create an instance of property bag for VapFrcOutCS
                EDRPropertyBag epbVapFrcOutCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbVapFrcOutCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbVapFrcOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "VapFrcOutCS");
                epbVapFrcOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbVapFrcOutCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbVapFrcOutCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                VapFrcOutCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbVapFrcOutCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // HS inlet field with caption width 3600.
            try
            {
                //Create an instance of property bag for VapFrcInHS
                EDRPropertyBag epbVapFrcInHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbVapFrcInHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbVapFrcInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "VapFrcInHS");
                epbVapFrcInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbVapFrcInHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbVapFrcInHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                VapFrcInHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbVapFrcInHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Combo blocks write the same base entries as the edits, plus IMAGEHEIGHT and
            // IMAGEWIDTH, and are built by GetEDRComboBoxViewModel instead of the edit factory.
            try
            {
                //Create an instance of property bag for TypeHtldAdjustHS
                EDRPropertyBag epbTypeHtldAdjustHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbTypeHtldAdjustHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbTypeHtldAdjustHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "TypeHtldAdjustHS");
                epbTypeHtldAdjustHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbTypeHtldAdjustHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbTypeHtldAdjustHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                // Both image sizes are written as zero for each combo box in this tab.
                epbTypeHtldAdjustHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.IMAGEHEIGHT, 0);
                epbTypeHtldAdjustHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.IMAGEWIDTH, 0);
                TypeHtldAdjustHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbTypeHtldAdjustHS);

            }
            catch(Exception)
            {
                // Ignore it
            }

            // Same as TypeHtldAdjustHS except for the variable name.
            try
            {
                //Create an instance of property bag for TypeHtldAdjustCS
                EDRPropertyBag epbTypeHtldAdjustCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbTypeHtldAdjustCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbTypeHtldAdjustCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "TypeHtldAdjustCS");
                epbTypeHtldAdjustCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbTypeHtldAdjustCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbTypeHtldAdjustCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                epbTypeHtldAdjustCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.IMAGEHEIGHT, 0);
                epbTypeHtldAdjustCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.IMAGEWIDTH, 0);
                TypeHtldAdjustCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbTypeHtldAdjustCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Plain edit for FluidNamCS, built like the numeric edits; it is not listed in any
            // unit group.
            try
            {
                //Create an instance of property bag for FluidNamCS
                EDRPropertyBag epbFluidNamCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFluidNamCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbFluidNamCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FluidNamCS");
                epbFluidNamCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFluidNamCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 800);
                epbFluidNamCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                FluidNamCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbFluidNamCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Same pattern as FluidNamCS, with caption width 3600.
            try
            {
                //Create an instance of property bag for FluidNamHS
                EDRPropertyBag epbFluidNamHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbFluidNamHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbFluidNamHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "FluidNamHS");
                epbFluidNamHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbFluidNamHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbFluidNamHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                FluidNamHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbFluidNamHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // The widest caption here at 5640; it is the fifth name in the UOMOperatePres
            // collection.
            try
            {
                //Create an instance of property bag for PresOperAtLiqSurfCS
                EDRPropertyBag epbPresOperAtLiqSurfCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbPresOperAtLiqSurfCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbPresOperAtLiqSurfCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE,
                    "PresOperAtLiqSurfCS");
                epbPresOperAtLiqSurfCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbPresOperAtLiqSurfCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 5640);
                epbPresOperAtLiqSurfCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                PresOperAtLiqSurfCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDREditViewModel.GetEDREditViewModel(pApp, epbPresOperAtLiqSurfCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // PQ list under the PressureDrop key, paired with EstPrDrCS in UOMEstPresDrop.
            try
            {
                //Create an instance of property bag for EstPrDrHS
                EDRPropertyBag epbEstPrDrHS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbEstPrDrHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbEstPrDrHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "EstPrDrHS");
                epbEstPrDrHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbEstPrDrHS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbEstPrDrHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                epbEstPrDrHS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.LIST, "PressureDrop");
                EstPrDrHS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbEstPrDrHS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Same as EstPrDrHS except for the variable name.
            try
            {
                //Create an instance of property bag for EstPrDrCS
                EDRPropertyBag epbEstPrDrCS = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbEstPrDrCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbEstPrDrCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.VARIABLE, "EstPrDrCS");
                epbEstPrDrCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.ELEMENTINARRAY, 0);
                epbEstPrDrCS.WriteProperty(
                    BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONWIDTH, 3600);
                epbEstPrDrCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.CAPTIONVISIBILITY, BelneLia.EDR.Infrastructure.BasicDataTypes.CBCaptionStyle.DISPLAY);
                epbEstPrDrCS.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.LIST, "PressureDrop");
                EstPrDrCS = BelneLia.EDR.Infrastructure.CommonViewModel.EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbEstPrDrCS);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Unit blocks start here. Each bag carries this tab and a ScalarIndexCollection
            // instead of a variable name. Every entry pairs a variable string used above with
            // index 0, the same ELEMENTINARRAY value those edits were given. A unit model is still
            // built if the edit named in its collection failed to build.
            try
            {
                // Each unit block creates its own collection instance, so no two unit models share
                // one.
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("FlRaHS",0);
                scalarCountCol.Add("FlRaCS",0);
                //Create an instance of property bag for UOMMassFlowRate
                EDRPropertyBag epbUOMMassFlowRate = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMMassFlowRate.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMMassFlowRate.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMMassFlowRate = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMMassFlowRate);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Groups all four temperatures across both sides under one unit model.
            try
            {
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("TempInHS",0);
                scalarCountCol.Add("TempOutHS",0);
                scalarCountCol.Add("TempInCS",0);
                scalarCountCol.Add("TempOutCS",0);
                //Create an instance of property bag for UOMTemp
                EDRPropertyBag epbUOMTemp = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMTemp.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMTemp.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMTemp = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMTemp);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Groups five pressures: inlet and outlet on each side, plus PresOperAtLiqSurfCS.
            try
            {
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("PresOperInHS",0);
                scalarCountCol.Add("PresOperOutHS",0);
                scalarCountCol.Add("PresOperInCS",0);
                scalarCountCol.Add("PresOperOutCS",0);
                scalarCountCol.Add("PresOperAtLiqSurfCS",0);
                //Create an instance of property bag for UOMOperatePres
                EDRPropertyBag epbUOMOperatePres = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMOperatePres.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMOperatePres.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMOperatePres = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMOperatePres);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Groups the two estimated pressure-drop lists, kept separate from the allowed pair
            // below.
            try
            {
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("EstPrDrHS",0);
                scalarCountCol.Add("EstPrDrCS",0);
                //Create an instance of property bag for UOMEstPresDrop
                EDRPropertyBag epbUOMEstPresDrop = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMEstPresDrop.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMEstPresDrop.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMEstPresDrop = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMEstPresDrop);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Groups the two allowed pressure-drop lists built with the PressureDrop key.
            try
            {
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("PrDrAlloHS",0);
                scalarCountCol.Add("PrDrAlloCS",0);
                //Create an instance of property bag for UOMAllowPresDrop
                EDRPropertyBag epbUOMAllowPresDrop = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMAllowPresDrop.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMAllowPresDrop.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMAllowPresDrop = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMAllowPresDrop);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // Groups the two FoulingRes lists.
            try
            {
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("FoulResHS",0);
                scalarCountCol.Add("FoulResCS",0);
                //Create an instance of property bag for UOMFoulResist
                EDRPropertyBag epbUOMFoulResist = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMFoulResist.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMFoulResist.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMFoulResist = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMFoulResist);
            }
            catch(Exception)
            {
                // Ignore it
            }

            // A one-entry collection; HtLdTotal alone gets this unit model.
            try
            {
                ScalarIndexCollection scalarCountCol= new ScalarIndexCollection();
                scalarCountCol.Add("HtLdTotal",0);
                //Create an instance of property bag for UOMHeatExchange
                EDRPropertyBag epbUOMHeatExchange = new EDRPropertyBag();
                //Write properties to the property bag which will be used to initialize the ViewModel
                epbUOMHeatExchange.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.TABVIEWMODEL, this);
                epbUOMHeatExchange.WriteProperty(BelneLia.EDR.Infrastructure.BasicDataTypes.EDRAttributeConstants.SCALARINDEXCOLLECTION, scalarCountCol);
                UOMHeatExchange = BelneLia.EDR.Infrastructure.CommonViewModel.EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbUOMHeatExchange);
            }
            catch(Exception)
            {
                // Ignore it
            }
        }

        /// <summary>
        /// Used to check if the Thermosiphon is active
        /// If the Thermosiphon is active:
        ///		DisPressOperCS, i.e. the PresOperInCS, PresOperOutCS widgets are to be disabled
        /// </summary>
        private void checkIfThermosiphonActive()
        {
            // Reads vaporizerType through mApp, so it needs InitViewModel to have set that field
            // first.
            IATVScalar oVapType = this.mApp.Scalars["vaporizerType"];

            // When the scalar is missing, both edits keep their current Enabled state.
            if (oVapType != null)
            {
                // Only the exact text "2" disables the edits. Any other value, including an empty
                // one, leaves Enabled as it is rather than forcing it back to true, so once an
                // edit is disabled, this method does not enable it again.
                if (oVapType.szValue == "2")
                {
                    PresOperInCS.Enabled = false; //Operating Pressure at Inlet
                    PresOperOutCS.Enabled = false; //Operating Pressure at Outlet
                }
            }
        }

        #endregion

        /// <summary>
        /// One-step wrapper around LoadLanguage on mApp; it relies on mServer already being set,
        /// which InitViewModel ensures.
        /// </summary>
        private void Initialize()
        {
            //Load the language labels
            LoadLanguage(mApp);
        }

        /// <summary>
        /// Rebuilds all six labels through mServer, using pApp's name and language. Callers need
        /// InitViewModel to have run first, because mServer is only assigned there.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;
            // Both side labels are cleared first, so a LocFluidHS value other than "1" or "2"
            // leaves them empty instead of stale. For example, "3" leaves LabelHS and LabelCS
            // empty while the four other labels still load.
            LabelHS = string.Empty;
            LabelCS = string.Empty;
            // With "1", LabelHS takes the ShellSide label and LabelCS the TubeSide label.
            if (pApp.Scalars[CS_LocFluidHS].szValue == "1")
            {
                LabelHS = mServer.GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
                LabelCS = mServer.GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
            }
            else if (pApp.Scalars[CS_LocFluidHS].szValue == "2")
            {
                // With "2", the same two keys are used in swapped order.
                LabelHS = mServer.GetLabel(pApp.Name, CS_TubeSide, pApp.Language);
                LabelCS = mServer.GetLabel(pApp.Name, CS_ShellSide, pApp.Language);
            }
            // These four labels load on every call, whatever the LocFluidHS value.
            LabelHotSide = mServer.GetLabel(pApp.Name, CS_HotSideStream1, pApp.Language);
            LabelColdSide = mServer.GetLabel(pApp.Name, CS_ColdSideStream2, pApp.Language);
            LabelIN = mServer.GetLabel(pApp.Name, CS_In, pApp.Language);
            LabelOut = mServer.GetLabel(pApp.Name, CS_Out, pApp.Language);
        }

        /// <summary>
        /// Ignores sender and arguments and reloads from mApp, so any ItemChanged from the notifier
        /// refreshes all six labels.
        /// </summary>
        void _EDRScalarsNotify_ItemChanged(object sender, EventArgs e)
        {
            LoadLanguage(mApp);
        }
        private void DisableEmpty(string firstVariable, string secondVariable)
        {
            IATVScalar oFFact1 = mApp.Scalars[firstVariable];
            IATVScalar oFFact2 = mApp.Scalars[secondVariable];

            if (!oFFact1.IsEmpty())
            {
                oFFact1.Enabled = true;
                oFFact2.Enabled = false;
            }
            else if (!oFFact2.IsEmpty())
            {
                oFFact2.Enabled = true;
                oFFact1.Enabled = false;
            }
            else
            {
                oFFact2.Enabled = true;
                oFFact1.Enabled = true;
            }
        }
    }
}
