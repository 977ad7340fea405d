/*
 * Builds the state behind a tab of heat-transfer inputs, eighteen control view models plus three
 * caption strings, for a view to bind to. InitViewModel stores the app, derives a metadata
 * database path, loads the captions, then fills one EDRPropertyBag per control and passes it with
 * the app to a static factory on the matching view-model type. Every bag carries this instance
 * under "TabViewModel", and each factory call sits in its own try with an empty catch, so one
 * failed control stays null while the rest are still built. The three unit view models take a
 * ScalarIndexCollection of two variable names at row 0 instead of a single "Variable".
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// The base class supplies App, TabCaptionDefault, Notify and the base LoadLanguage used below.
    /// </summary>
    public class HeatTransferViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Only the default caption is set here; every control property stays null until
        /// InitViewModel runs.
        /// </summary>
        public HeatTransferViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Heat Transfer";
        }

        /// <summary>
        /// Rewritten on each InitViewModel call and not read anywhere else in this class.
        /// </summary>
        public string MetaDBPath { get; private set; }
        
        /// <summary>
        /// Each unit view model is built from a ScalarIndexCollection holding the HS and CS names
        /// of one group at row 0, rather than from a single "Variable" entry.
        /// </summary>
        public EDRUOMViewModel UOMHtcSpecLiq { get; private set; }
        public EDRUOMViewModel UOMHtcSpec2Ph { get; private set; }
        public EDRUOMViewModel UOMHtcSpecVap { get; private set; }
        /// <summary>
        /// Each edit view model is bound through the "Variable" key to the variable of the same
        /// name at ElementInArray 0; it stays null if its factory throws.
        /// </summary>
        public EDREditViewModel HtcSpecLiqHS { get; private set; }
        public EDREditViewModel HtcSpecLiqCS { get; private set; }
        public EDREditViewModel HtcMultVapCS { get; private set; }
        public EDREditViewModel HtcMultVapHS { get; private set; }
        public EDREditViewModel HtcSpec2PhHS { get; private set; }
        public EDREditViewModel HtcSpec2PhCS { get; private set; }
        public EDREditViewModel HtcSpecVapCS { get; private set; }
        public EDREditViewModel HtcSpecVapHS { get; private set; }
        public EDREditViewModel HtcMultLiqCS { get; private set; }
        public EDREditViewModel HtcMultLiqHS { get; private set; }
        public EDREditViewModel HtcMult2PhCS { get; private set; }
        public EDREditViewModel HtcMult2PhHS { get; private set; }
        public EDREditViewModel FrcTubesSubMrg { get; private set; }
        /// <summary>
        /// The only control built through EDRPQEditViewModel, and the only bag that also sets
        /// UomWidth and Alignment.
        /// </summary>
        public EDRPQEditViewModel WeirHtAboveBundle { get; private set; }
        /// <summary>
        /// Built by the combo-box factory, with ImageHeight and ImageWidth both written as 0.
        /// </summary>
        public EDRComboBoxViewModel AreaEffUbndYN { get; private set; }

        /// <summary>
        /// Order matters: App is set first so later code sees the app, and the path lines
        /// dereference pApp, so a null pApp throws before LoadLanguage or any guarded block is
        /// reached.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            var productId = "Tasc";
            // ATVService must implement IATVService, or the as-cast gives null and GetPath throws;
            // no separator is added, so a base path of "D:\Base\" yields
            // "D:\Base\DAT\MDB\Navigator_" + productId + ".mdb", while "D:\Base" would run
            // straight into "DAT".
            string xPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + productId + ".mdb";
            MetaDBPath = xPath;

            // Captions load before any control is built, so a factory that throws cannot stop the
            // labels from being set.
            this.LoadLanguage(pApp);
            // The blocks are independent: an exception inside one is swallowed and execution moves
            // to the next block, leaving only that property null.
            try
            {
                //Multipass v11.2 - Add the variable name and the row index in the Scalar collection if in an array
                ScalarIndexCollection sic = new ScalarIndexCollection();
                // Both the HS and CS names are added with row index 0, the same element that each
                // edit bag below writes as ElementInArray.
                sic.Add("HtcSpecLiqHS", 0);
                sic.Add("HtcSpecLiqCS", 0);

                EDRPropertyBag pbCelciusUomVM2 = new EDRPropertyBag();
                // Writing the tab into the bag gives the factory a reference back to this view
                // model.
                pbCelciusUomVM2.WriteProperty("TabViewModel", this);
                //Multipass v11.2 
                pbCelciusUomVM2.WriteProperty("ScalarIndexCollection", sic);
                // If this factory throws, UOMHtcSpecLiq stays null while the edit fields for the
                // same variables are still created further down.
                UOMHtcSpecLiq = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pbCelciusUomVM2);
            }
            catch
            {
            }

            try
            {
                //Multipass v11.2 - Add the variable name and the row index in the Scalar collection if in an array
                ScalarIndexCollection sicW = new ScalarIndexCollection();
                // Same pattern as the block above, for the HtcSpec2Ph pair.
                sicW.Add("HtcSpec2PhHS", 0);
                sicW.Add("HtcSpec2PhCS", 0);
                EDRPropertyBag pbCelciusUomVM3 = new EDRPropertyBag();
                pbCelciusUomVM3.WriteProperty("TabViewModel", this);
                //Multipass v11.2 
                pbCelciusUomVM3.WriteProperty("ScalarIndexCollection", sicW);
                UOMHtcSpec2Ph = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pbCelciusUomVM3);
            }
            catch
            {
            }

            try
            {
                //Multipass v11.2 - Add the variable name and the row index in the Scalar collection if in an array
                ScalarIndexCollection sicVap = new ScalarIndexCollection();
                // Same pattern again, for the HtcSpecVap pair.
                sicVap.Add("HtcSpecVapHS", 0);
                sicVap.Add("HtcSpecVapCS", 0);
                EDRPropertyBag pbCelciusUomVM4 = new EDRPropertyBag();
                pbCelciusUomVM4.WriteProperty("TabViewModel", this);
                //Multipass v11.2 
                pbCelciusUomVM4.WriteProperty("ScalarIndexCollection", sicVap);
                UOMHtcSpecVap = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pbCelciusUomVM4);
            }
            catch
            {
            }

            // From here on every bag names exactly one variable, writes ElementInArray 0 and shows
            // its caption as text; apart from the variable, the bags differ only in CaptionWidth,
            // and for the last two controls in a few extra keys.
            try
            {
                //Multipass v11.2
                EDRPropertyBag pbCelciusUomVM = new EDRPropertyBag();
                pbCelciusUomVM.WriteProperty("TabViewModel", this);
                pbCelciusUomVM.WriteProperty("Variable", "HtcSpecLiqHS");
                //Multipass11.2 Add Array element
                pbCelciusUomVM.WriteProperty("ElementInArray", 0);
                // CaptionWidth is either 800 or 5100 across these bags; HtcMultVapHS,
                // HtcSpecVapHS, HtcMultLiqHS, HtcMult2PhHS, FrcTubesSubMrg, WeirHtAboveBundle and
                // AreaEffUbndYN take 5100, and the rest take 800.
                pbCelciusUomVM.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVM.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcSpecLiqHS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVM);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMW = new EDRPropertyBag();
                pbCelciusUomVMW.WriteProperty("TabViewModel", this);
                pbCelciusUomVMW.WriteProperty("Variable", "HtcSpecLiqCS");
                //Multipass11.2 Add Array element
                pbCelciusUomVMW.WriteProperty("ElementInArray", 0);
                pbCelciusUomVMW.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVMW.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcSpecLiqCS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVMW);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVM1 = new EDRPropertyBag();
                pbCelciusUomVM1.WriteProperty("TabViewModel", this);
                pbCelciusUomVM1.WriteProperty("Variable", "HtcMultVapCS");
                //Multipass11.2 Add Array element
                pbCelciusUomVM1.WriteProperty("ElementInArray", 0);
                pbCelciusUomVM1.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVM1.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcMultVapCS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVM1);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVM11 = new EDRPropertyBag();
                pbCelciusUomVM11.WriteProperty("TabViewModel", this);
                pbCelciusUomVM11.WriteProperty("Variable", "HtcMultVapHS");
                //Multipass11.2 Add Array element
                pbCelciusUomVM11.WriteProperty("ElementInArray", 0);
                // Unlike its CS counterpart above, which uses 800, this HS field takes the larger
                // width.
                pbCelciusUomVM11.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVM11.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcMultVapHS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVM11);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVM2w = new EDRPropertyBag();
                pbCelciusUomVM2w.WriteProperty("TabViewModel", this);
                pbCelciusUomVM2w.WriteProperty("Variable", "HtcSpec2PhHS");
                //Multipass11.2 Add Array element
                pbCelciusUomVM2w.WriteProperty("ElementInArray", 0);
                pbCelciusUomVM2w.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVM2w.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcSpec2PhHS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVM2w);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomW3 = new EDRPropertyBag();
                pbCelciusUomW3.WriteProperty("TabViewModel", this);
                pbCelciusUomW3.WriteProperty("Variable", "HtcSpec2PhCS");
                //Multipass11.2 Add Array element
                pbCelciusUomW3.WriteProperty("ElementInArray", 0);
                pbCelciusUomW3.WriteProperty("CaptionWidth", 800);
                pbCelciusUomW3.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcSpec2PhCS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomW3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVap2 = new EDRPropertyBag();
                pbCelciusUomVap2.WriteProperty("TabViewModel", this);
                pbCelciusUomVap2.WriteProperty("Variable", "HtcSpecVapCS");
                //Multipass11.2 Add Array element
                pbCelciusUomVap2.WriteProperty("ElementInArray", 0);
                pbCelciusUomVap2.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVap2.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcSpecVapCS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVap2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVap3 = new EDRPropertyBag();
                pbCelciusUomVap3.WriteProperty("TabViewModel", this);
                pbCelciusUomVap3.WriteProperty("Variable", "HtcSpecVapHS");
                //Multipass11.2 Add Array element
                pbCelciusUomVap3.WriteProperty("ElementInArray", 0);
                pbCelciusUomVap3.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVap3.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcSpecVapHS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVap3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVM2w2 = new EDRPropertyBag();
                pbCelciusUomVM2w2.WriteProperty("TabViewModel", this);
                pbCelciusUomVM2w2.WriteProperty("Variable", "HtcMultLiqCS");
                //Multipass11.2 Add Array element
                pbCelciusUomVM2w2.WriteProperty("ElementInArray", 0);
                pbCelciusUomVM2w2.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVM2w2.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcMultLiqCS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVM2w2);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMw3 = new EDRPropertyBag();
                pbCelciusUomVMw3.WriteProperty("TabViewModel", this);
                pbCelciusUomVMw3.WriteProperty("Variable", "HtcMultLiqHS");
                //Multipass11.2 Add Array element
                pbCelciusUomVMw3.WriteProperty("ElementInArray", 0);
                pbCelciusUomVMw3.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVMw3.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcMultLiqHS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVMw3);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMw1 = new EDRPropertyBag();
                pbCelciusUomVMw1.WriteProperty("TabViewModel", this);
                pbCelciusUomVMw1.WriteProperty("Variable", "HtcMult2PhCS");
                //Multipass11.2 Add Array element
                pbCelciusUomVMw1.WriteProperty("ElementInArray", 0);
                pbCelciusUomVMw1.WriteProperty("CaptionWidth", 800);
                pbCelciusUomVMw1.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcMult2PhCS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVMw1);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMw14 = new EDRPropertyBag();
                pbCelciusUomVMw14.WriteProperty("TabViewModel", this);
                pbCelciusUomVMw14.WriteProperty("Variable", "HtcMult2PhHS");
                //Multipass11.2 Add Array element
                pbCelciusUomVMw14.WriteProperty("ElementInArray", 0);
                pbCelciusUomVMw14.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVMw14.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                HtcMult2PhHS = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVMw14);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMw15 = new EDRPropertyBag();
                pbCelciusUomVMw15.WriteProperty("TabViewModel", this);
                pbCelciusUomVMw15.WriteProperty("Variable", "FrcTubesSubMrg");
                //Multipass11.2 Add Array element
                pbCelciusUomVMw15.WriteProperty("ElementInArray", 0);
                pbCelciusUomVMw15.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVMw15.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                FrcTubesSubMrg = EDREditViewModel.GetEDREditViewModel(pApp, pbCelciusUomVMw15);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMw16 = new EDRPropertyBag();
                pbCelciusUomVMw16.WriteProperty("TabViewModel", this);
                pbCelciusUomVMw16.WriteProperty("Variable", "WeirHtAboveBundle");
                //Multipass11.2 Add Array element
                pbCelciusUomVMw16.WriteProperty("ElementInArray", 0);
                // UomWidth appears only in this bag, because this is the only control built
                // through the PQ factory.
                pbCelciusUomVMw16.WriteProperty("UomWidth", 65);
                pbCelciusUomVMw16.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVMw16.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                // Alignment uses the WPF HorizontalAlignment enum, given here as a fully qualified
                // name.
                pbCelciusUomVMw16.WriteProperty("Alignment", System.Windows.HorizontalAlignment.Left);
                WeirHtAboveBundle = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pbCelciusUomVMw16);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pbCelciusUomVMw17 = new EDRPropertyBag();
                pbCelciusUomVMw17.WriteProperty("TabViewModel", this);
                pbCelciusUomVMw17.WriteProperty("Variable", "AreaEffUbndYN");
                //Multipass11.2 Add Array element
                pbCelciusUomVMw17.WriteProperty("ElementInArray", 0);
                pbCelciusUomVMw17.WriteProperty("CaptionWidth", 5100);
                pbCelciusUomVMw17.WriteProperty("CaptionVisibility", CBCaptionStyle.Text);
                // Both image sizes are written as 0 for the combo box.
                pbCelciusUomVMw17.WriteProperty("ImageHeight", 0);
                pbCelciusUomVMw17.WriteProperty("ImageWidth", 0);
                AreaEffUbndYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pbCelciusUomVMw17);
            }
            catch
            {
            }
        }

        #region Load Language
        /// <summary>
        /// Also called from InitViewModel; the base version runs first so the shared labels are set
        /// before the three tab-specific ones.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            base.LoadLanguage(pApp);
            // This early return only helps callers other than InitViewModel, which has already
            // dereferenced pApp by the time it calls this method.
            if (pApp == null)
                return;
            // Like the path lookup, this needs ATVService to implement IATVService; otherwise
            // service is null and the GetLabel calls throw.
            var service = pApp.ATVService as IATVService;

            // Each label is looked up by app name, a fixed key and the app's current language, and
            // is assigned through its property setter so that Notify fires.
            HeatTransferOptions = service.GetLabel(pApp.Name, "HeatTransferOptions", pApp.Language);
            HotSide = service.GetLabel(pApp.Name, "HotSide", pApp.Language);
            ColdSide = service.GetLabel(pApp.Name, "ColdSide", pApp.Language);
        }
        #endregion

        #region NotifyPropertyChanged Members

        /// <summary>
        /// Each backing field below is written only through its property, whose setter calls Notify
        /// with the property name even if the value has not changed.
        /// </summary>
        string _HeatTransferOptions;
        public string HeatTransferOptions
        {
            get { return _HeatTransferOptions; }
            set { this._HeatTransferOptions = value; this.Notify("HeatTransferOptions"); }
        }
        string _HotSide;
        public string HotSide
        {
            get { return _HotSide; }
            set { this._HotSide = value; this.Notify("HotSide"); }
        }
        string _ColdSide;
        public string ColdSide
        {
            get { return _ColdSide; }
            set { this._ColdSide = value; this.Notify("ColdSide"); }
        }

        #endregion
    }
}
