/*
 * Builds the view model behind one form tab. It creates a child view model for each named input
 * variable shown on the tab, plus unit-of-measure view models for most of them. After
 * construction, a caller must call InitViewModel. That method stores the app, loads the captions,
 * builds the metadata database path and then builds each child from a property bag that points
 * back to this tab. Each child is built in its own try block, so one failing factory leaves only
 * that property null and the rest of the tab still loads.
 */
using System;
using System.Collections.Generic;

using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Holds the localized captions, the metadata path and the child view models as properties that
    /// the tab's view can bind to. Only InitViewModel sets the child view models and the path,
    /// because their setters are private.
    /// </summary>
    public class OutsideStreamViewModel : FormTabViewModelBase
    {

        /// <summary>
        /// The container goes straight to the base class. TabCaptionDefault is set here and not in
        /// LoadLanguage, which only fills the three caption properties and never touches the tab
        /// caption.
        /// </summary>
        public OutsideStreamViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Outside Stream";
        }
        /// <summary>
        /// Looks up three labels from the app's service, each keyed by the app name, a label key
        /// and the app's language. Nothing here catches exceptions, so one thrown by the service
        /// lookup reaches the caller. When LoadLanguage is called from InitViewModel, that means it
        /// also stops the children from being built.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            // With no app there is no service to ask, so the captions keep whatever values they
            // had, which is null on a first call.
            if (pApp == null) return;
            // The label key "OutsideTube" differs from the property name OutSideCaption; the
            // lookup uses the key exactly as written.
            OutSideCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "OutsideTube", pApp.Language);
            InCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "In", pApp.Language);
            OutCaption = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Out", pApp.Language);
        }
        /// <summary>
        /// Sets up the whole tab from the given app. A null pApp passes the guard in LoadLanguage,
        /// but the path line below then dereferences it outside any try block and throws before any
        /// child is created. The UOM view models are created before the edit view models, and the
        /// order of the remaining blocks matches the order of the property declarations only in
        /// part.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // Fixed suffix that picks which navigator database file MetaDBPath names.
            string sBin = "Tasc";

            // App is stored before LoadLanguage and before any factory call. The factories receive
            // pApp directly, and the tab itself through the "TabViewModel" entry.
            App = pApp;
            //Properties

            LoadLanguage(pApp);

            // The concatenation adds no separator before "DAT", so the string from GetPath must
            // end with one. For example, a return value of C:\Data\ gives
            // C:\Data\DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\Navigator_" + sBin + ".mdb";

            //The view Models            
            try
            {
                // Each edit view model is described by the same four entries: the owning tab, the
                // variable name it binds to, element 0 of that variable, and the half caption
                // style. The static factory reads this bag to build the child.
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);                
                pb.WriteProperty("Variable", "FluidNameOT");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.FluidNameOT = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }

            // An exception from the factory above is swallowed, so FluidNameOT stays null and the
            // remaining blocks still run. The same holds for every block that follows.
            try
            {
                // A UOM view model is described by a collection of variable names, each paired
                // with element index 0. This collection goes into the bag in place of a single
                // "Variable" entry.
                ScalarIndexCollection sicUOMFlRaAirSide = new ScalarIndexCollection();
                sicUOMFlRaAirSide.Add("FlRaAirSide", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMFlRaAirSide);
                this.UOMFlRaAirSide = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMVelXside = new ScalarIndexCollection();
                sicUOMVelXside.Add("VelXside", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMVelXside);
                this.UOMVelXside = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMDeltpXside = new ScalarIndexCollection();
                sicUOMDeltpXside.Add("DeltpXside", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMDeltpXside);
                this.UOMDeltpXside = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                // Both air temperatures go into one collection, so the single UOMTempAir view
                // model serves TempAirInlet and TempAirOutlet together.
                ScalarIndexCollection sicUOMTempAir = new ScalarIndexCollection();
                sicUOMTempAir.Add("TempAirInlet", 0);
                sicUOMTempAir.Add("TempAirOutlet", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMTempAir);
                this.UOMTempAir = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMTempAmbiMN = new ScalarIndexCollection();
                sicUOMTempAmbiMN.Add("TempAmbiMN", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMTempAmbiMN);
                this.UOMTempAmbiMN = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMAltdAbvSea = new ScalarIndexCollection();
                sicUOMAltdAbvSea.Add("AltdAbvSea", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMAltdAbvSea);
                this.UOMAltdAbvSea = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMInletGaugePres = new ScalarIndexCollection();
                sicUOMInletGaugePres.Add("InletGaugePres", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMInletGaugePres);
                this.UOMInletGaugePres = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMPresOperInOT = new ScalarIndexCollection();
                sicUOMPresOperInOT.Add("PresOperInOT", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMPresOperInOT);
                this.UOMPresOperInOT = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMPrDrAlloOT = new ScalarIndexCollection();
                sicUOMPrDrAlloOT.Add("PrDrAlloOT", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMPrDrAlloOT);
                this.UOMPrDrAlloOT = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            try
            {
                ScalarIndexCollection sicUOMFoulResOT = new ScalarIndexCollection();
                sicUOMFoulResOT.Add("FoulResOT", 0);
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("ScalarIndexCollection", sicUOMFoulResOT);
                this.UOMFoulResOT = EDRUOMViewModel.GetEDRUOMViewModel(pApp, pb);
            }
            catch { }

            // RatioHumidity gets no UOM view model anywhere in this method, and neither do
            // PercHumidity, FluidNameOT or FlowFractionAir.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "RatioHumidity");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.RatioHumidity = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }

            // Combo box children take the same four entries as edit children plus ImageHeight and
            // ImageWidth, both set to 0 here.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "HumidityOpt");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                pb.WriteProperty("ImageHeight", 0);
                pb.WriteProperty("ImageWidth", 0);
                this.HumidityOpt = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb);
            }
            catch { }
            
            // Uses the same bag layout as RatioHumidity but binds PercHumidity. Which of the two
            // fields the view shows alongside HumidityOpt is decided outside this class.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "PercHumidity");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.PercHumidity = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            // TempAirOutlet is built here and TempAirInlet in the next block. Both edit fields
            // pair with the shared UOMTempAir built earlier.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);                
                pb.WriteProperty("Variable", "TempAirOutlet");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.TempAirOutlet = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "TempAirInlet");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.TempAirInlet = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            // From here on, each variable that received its own UOM view model above also gets an
            // edit view model, built in the same order as those UOM blocks.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "FlRaAirSide");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.FlRaAirSide = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "VelXside");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.VelXside = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "DeltpXside");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.DeltpXside = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "TempAmbiMN");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.TempAmbiMN = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "AltdAbvSea");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.AltdAbvSea = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "InletGaugePres");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.InletGaugePres = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            // FoulResOT alone uses the list-backed edit factory. Its extra "List" entry names the
            // list, "FoulingRes", that the editor offers values from.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "FoulResOT");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                pb.WriteProperty("List", "FoulingRes");
                this.FoulResOT = EDREditLstViewModel.GetEDREditLstViewModel(pApp, pb);
            }
            catch { }
            
            // PrDrAlloOT is built before XsidePressureSpec and PresOperInOT, which differs from
            // the property declaration order.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "PrDrAlloOT");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.PrDrAlloOT = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            // Second combo box on the tab, built with the same zero image size entries as
            // HumidityOpt.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "XsidePressureSpec");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                pb.WriteProperty("ImageHeight", 0);
                pb.WriteProperty("ImageWidth", 0);
                this.XsidePressureSpec = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pb);
            }
            catch { }
            
            // Pairs with UOMPresOperInOT built earlier.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "PresOperInOT");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.PresOperInOT = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
            // Final child. It has no UOM counterpart, so nothing above wraps FlowFractionAir in a
            // unit-of-measure view model.
            try
            {
                EDRPropertyBag pb = new EDRPropertyBag();
                pb.WriteProperty("TabViewModel", this);
                pb.WriteProperty("Variable", "FlowFractionAir");
                pb.WriteProperty("ElementInArray", 0);
                pb.WriteProperty("CaptionVisibility", CBCaptionStyle.Half);
                this.FlowFractionAir = EDREditViewModel.GetEDREditViewModel(pApp, pb);
            }
            catch { }
            
        }

        ///<summary> This area contains Properties</summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Filled by LoadLanguage with the "OutsideTube" label. The setter is public, so another
        /// caller can overwrite it, and the next LoadLanguage call replaces that value.
        /// </summary>
        public string OutSideCaption { get; set; }
        /// <summary>
        /// Filled by LoadLanguage with the "In" label, and stays null when no app is given.
        /// </summary>
        public string InCaption { get; set; }
        /// <summary>
        /// Filled by LoadLanguage with the "Out" label, and stays null when no app is given.
        /// </summary>
        public string OutCaption { get; set; }

        ///<summary> This area contains ViewModels</summary>
        public EDREditViewModel FluidNameOT { get; private set; }
        /// <summary>
        /// Each UOM property below stays null until InitViewModel runs. It also stays null if its
        /// factory threw, so bindings must cope with a missing child.
        /// </summary>
        public EDRUOMViewModel UOMFlRaAirSide { get; private set; }
        public EDRUOMViewModel UOMVelXside { get; private set; }
        public EDRUOMViewModel UOMDeltpXside { get; private set; }
        /// <summary>
        /// The one UOM view model whose collection holds two variables, the inlet and the outlet
        /// air temperature.
        /// </summary>
        public EDRUOMViewModel UOMTempAir { get; private set; }
        public EDRUOMViewModel UOMTempAmbiMN { get; private set; }
        public EDRUOMViewModel UOMAltdAbvSea { get; private set; }
        public EDRUOMViewModel UOMInletGaugePres { get; private set; }
        public EDRUOMViewModel UOMPresOperInOT { get; private set; }
        public EDRUOMViewModel UOMPrDrAlloOT { get; private set; }
        /// <summary>
        /// Unit-of-measure companion to FoulResOT, built from the same variable name but with a
        /// different factory and bag.
        /// </summary>
        public EDRUOMViewModel UOMFoulResOT { get; private set; }
        public EDREditViewModel RatioHumidity { get; private set; }
        /// <summary>
        /// Combo box built with zero image height and width.
        /// </summary>
        public EDRComboBoxViewModel HumidityOpt { get; private set; }
        public EDREditViewModel PercHumidity { get; private set; }
        /// <summary>
        /// Edit view model for element 0 of TempAirOutlet. Its units come from UOMTempAir.
        /// </summary>
        public EDREditViewModel TempAirOutlet { get; private set; }
        /// <summary>
        /// Edit view model for element 0 of TempAirInlet. Its units also come from UOMTempAir.
        /// </summary>
        public EDREditViewModel TempAirInlet { get; private set; }
        public EDREditViewModel FlRaAirSide { get; private set; }
        public EDREditViewModel VelXside { get; private set; }
        public EDREditViewModel DeltpXside { get; private set; }
        public EDREditViewModel TempAmbiMN { get; private set; }
        public EDREditViewModel AltdAbvSea { get; private set; }
        public EDREditViewModel InletGaugePres { get; private set; }
        /// <summary>
        /// Typed as the list-backed editor rather than the plain edit view model, matching the
        /// factory used for it.
        /// </summary>
        public EDREditLstViewModel FoulResOT { get; private set; }
        /// <summary>
        /// Second combo box, also built with zero image height and width.
        /// </summary>
        public EDRComboBoxViewModel XsidePressureSpec { get; private set; }
        public EDREditViewModel PrDrAlloOT { get; private set; }
        public EDREditViewModel PresOperInOT { get; private set; }
        /// <summary>
        /// Edit view model with no UOM counterpart among these properties.
        /// </summary>
        public EDREditViewModel FlowFractionAir { get; private set; }
    }
}
