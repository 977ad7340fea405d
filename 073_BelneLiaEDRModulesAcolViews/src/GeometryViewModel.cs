/*
 * Builds the view model behind a "Geometry" tab. InitViewModel stores the app and builds a
 * metadata database path. It then loads three localized group captions and creates one control
 * view model per geometry variable. Each control is made by filling an EDRPropertyBag and passing
 * it to a static factory on the control's view model type. The bag names this tab, the variable,
 * an array element index and display settings. Almost every creation sits in its own try with an
 * empty catch, so one failure leaves that property unset and the rest are still built.
 */
#region Using Directives
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
#endregion

namespace BelneLia.EDR.Modules.AcolViews
{
    /// <summary>
    /// Tab view model whose public control properties are assigned only inside InitViewModel. The
    /// three group captions are assigned inside LoadLanguage. The captions raise Notify on change;
    /// the control properties do not.
    /// </summary>
    public class GeometryViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing fields for the group caption properties; they stay null until LoadLanguage runs
        /// with a non-null app.
        /// </summary>
        private string _unitGroupCaption;
        private string _tubesGroupCaption;
        private string _tubeLayoutGroupCaption;

        /// <summary>
        /// The container is only forwarded to the base class; nothing else in this class keeps it.
        /// </summary>
        public GeometryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Default caption for the tab, set before any app is known. Localized text for the
            // group boxes comes later through LoadLanguage.
            base.TabCaptionDefault = "Geometry";
        }

        /// <summary>
        /// Looks up each of the three group captions by key, using the app's name and current
        /// language. Can be called again on its own to refresh the captions without rebuilding the
        /// controls.
        /// </summary>
        public override void LoadLanguage(ATVInterfacesVB.IATVApp pApp)
        {
            // A null app leaves the captions at their previous values, which is null on a first
            // call.
            if (pApp == null)
            {
                return;
            }
            // The service is cast with "as", so an ATVService that is not an IATVService yields
            // null, and the GetLabel call then throws a NullReferenceException. LoadLanguage does
            // not catch this.
            UnitGroupCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Unit", pApp.Language);
            TubesGroupCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "Tubes", pApp.Language);
            TubeLayoutGroupCaption = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "TubeLayout", pApp.Language);
        }

        /// <summary>
        /// Runs the whole set-up in a fixed order: store the app, build the database path, load
        /// captions, then create the controls. Unlike LoadLanguage, it has no null check, so a null
        /// pApp fails at the path step before any control is created.
        /// </summary>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            // The app is stored on the base before any factory call; each bag passes this instance
            // as "TabViewModel".
            base.App = pApp;
            string sMetaDBProcessID = "Tasc";
            // GetPath's result is joined by plain string concatenation with no separator added.
            // With a service path of "C:\App\", the result is "C:\App\DAT\MDB\Navigator_Tasc.mdb".
            // A path without a trailing backslash would run straight into "DAT".
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + sMetaDBProcessID + ".mdb";
            // Captions are loaded here, so a full initialization also refreshes the group
            // captions.
            LoadLanguage(pApp);
            try
            {
                // Collects the variables that share one unit-of-measure selector. Both tube
                // diameter arrays are registered at element 1, the same index their own controls
                // use below.
                ScalarIndexCollection sark = default(ScalarIndexCollection);
                sark.Add("arTubeOD", 1);
                sark.Add("arTubeID", 1);
                EDRPropertyBag epbArTubeODOrIDUOM = new EDRPropertyBag();
                // The bag carries this tab together with the scalar index collection rather than a
                // single "Variable" entry. One unit view model can therefore serve several
                // variables.
                epbArTubeODOrIDUOM.WriteProperty("TabViewModel", this);
                epbArTubeODOrIDUOM.WriteProperty("ScalarIndexCollection", sark);
                UOMTubeODID = EDRUOMViewModel.GetEDRUOMViewModel(pApp, epbArTubeODOrIDUOM); //UOM for arTubeOD & arTubeID
            }
            catch { }
            // The empty catch discards any exception. A failed creation keeps FanOD at its earlier
            // value (null on a first call) and moves on to the next control.
            try
            {
                EDRPropertyBag epbFanODWidth = new EDRPropertyBag();
                epbFanODWidth.WriteProperty("TabViewModel", this);
                epbFanODWidth.WriteProperty("Variable", "FanOD");
                // Across this method, every variable whose name starts with "ar" is built with
                // ElementInArray 1, and every other variable with 0.
                epbFanODWidth.WriteProperty("ElementInArray", 0);
                // UomWidth is passed as the string "60", not as a number. Only some of the
                // physical-quantity edits get this entry; AngTubeLayOut below does not.
                epbFanODWidth.WriteProperty("UomWidth", "60");
                epbFanODWidth.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                FanOD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbFanODWidth);
            }
            catch { }
            try
            {
                EDRPropertyBag epbarTubeWallThk = new EDRPropertyBag();
                epbarTubeWallThk.WriteProperty("TabViewModel", this);
                epbarTubeWallThk.WriteProperty("Variable", "arTubeWallThk");
                // The "List" entry pairs the variable with a named list for the list-capable edit
                // type. Only arTubeWallThk, TubeLng and arTubeOD are built as
                // EDRPQEditListViewModel, and each of them gets a non-empty List.
                epbarTubeWallThk.WriteProperty("List", "TubeWallThk");
                epbarTubeWallThk.WriteProperty("ElementInArray", 1);
                epbarTubeWallThk.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                arTubeWallThk = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbarTubeWallThk);
            }
            catch { }
            try
            {
                EDRPropertyBag epbTubeLength = new EDRPropertyBag();
                epbTubeLength.WriteProperty("TabViewModel", this);
                epbTubeLength.WriteProperty("Variable", "TubeLng");
                epbTubeLength.WriteProperty("List", "TubeLength");
                epbTubeLength.WriteProperty("ElementInArray", 0);
                epbTubeLength.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                TubeLng = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbTubeLength);
            }
            catch { }
            try
            {
                EDRPropertyBag epbarFinTipDia = new EDRPropertyBag();
                epbarFinTipDia.WriteProperty("TabViewModel", this);
                epbarFinTipDia.WriteProperty("Variable", "arFinTipDia");
                epbarFinTipDia.WriteProperty("ElementInArray", 1);
                epbarFinTipDia.WriteProperty("UomWidth", "60");
                epbarFinTipDia.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                arFinTipDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbarFinTipDia);
            }
            catch { }
            try
            {
                EDRPropertyBag epbarFinDensity = new EDRPropertyBag();
                epbarFinDensity.WriteProperty("TabViewModel", this);
                // The bag's local name differs from the variable it binds; the variable written
                // here, "arFinFrequency", is the one that matters.
                epbarFinDensity.WriteProperty("Variable", "arFinFrequency");
                epbarFinDensity.WriteProperty("ElementInArray", 1);
                epbarFinDensity.WriteProperty("UomWidth", "60");
                epbarFinDensity.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                arFinFrequency = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbarFinDensity);
            }
            catch { }
            try
            {
                EDRPropertyBag epbarFinThk = new EDRPropertyBag();
                epbarFinThk.WriteProperty("TabViewModel", this);
                epbarFinThk.WriteProperty("Variable", "arFinThk");
                epbarFinThk.WriteProperty("ElementInArray", 1);
                epbarFinThk.WriteProperty("UomWidth", "60");
                epbarFinThk.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                arFinThk = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbarFinThk);
            }
            catch { }
            try
            {
                EDRPropertyBag epbTubePitFR = new EDRPropertyBag();
                epbTubePitFR.WriteProperty("TabViewModel", this);
                epbTubePitFR.WriteProperty("Variable", "TubePitFR");
                epbTubePitFR.WriteProperty("ElementInArray", 0);
                epbTubePitFR.WriteProperty("UomWidth", "60");
                epbTubePitFR.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                TubePitFR = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbTubePitFR);
            }
            catch { }
            try
            {
                EDRPropertyBag epbTubePitRD = new EDRPropertyBag();
                epbTubePitRD.WriteProperty("TabViewModel", this);
                epbTubePitRD.WriteProperty("Variable", "TubePitRD");
                epbTubePitRD.WriteProperty("ElementInArray", 0);
                epbTubePitRD.WriteProperty("UomWidth", "60");
                epbTubePitRD.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                TubePitRD = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbTubePitRD);
            }
            catch { }

            // AngTubeLayOut uses the physical-quantity edit type but is given no UomWidth, unlike
            // the other pitch and fin entries.
            try
            {
                EDRPropertyBag epbAngTubLayOut = new EDRPropertyBag();
                epbAngTubLayOut.WriteProperty("TabViewModel", this);
                epbAngTubLayOut.WriteProperty("Variable", "AngTubeLayOut");
                epbAngTubLayOut.WriteProperty("ElementInArray", 0);
                epbAngTubLayOut.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                AngTubeLayOut = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, epbAngTubLayOut);
            }
            catch { }
            // Counts and other plain values use EDREditViewModel and get neither a List nor a
            // UomWidth entry.
            try
            {
                EDRPropertyBag epbTubePasPerBund = new EDRPropertyBag();
                epbTubePasPerBund.WriteProperty("TabViewModel", this);
                epbTubePasPerBund.WriteProperty("Variable", "TubePassPerBund");
                epbTubePasPerBund.WriteProperty("ElementInArray", 0);
                epbTubePasPerBund.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                TubePassPerBund = EDREditViewModel.GetEDREditViewModel(pApp, epbTubePasPerBund);
            }
            catch { }
            // Choice variables use EDRComboBoxViewModel and also get ImageHeight and ImageWidth
            // entries, which are 0 for every combo box except DraftType.
            try
            {
                EDRPropertyBag epbTypeTubeLayOut = new EDRPropertyBag();
                epbTypeTubeLayOut.WriteProperty("TabViewModel", this);
                epbTypeTubeLayOut.WriteProperty("Variable", "TypeTubeLayout");
                epbTypeTubeLayOut.WriteProperty("ElementInArray", 0);
                epbTypeTubeLayOut.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                epbTypeTubeLayOut.WriteProperty("ImageHeight", 0);
                epbTypeTubeLayOut.WriteProperty("ImageWidth", 0);
                TypeTubeLayout = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbTypeTubeLayOut);
            }
            catch { }
            try
            {
                EDRPropertyBag epbTubeRowDeep = new EDRPropertyBag();
                epbTubeRowDeep.WriteProperty("TabViewModel", this);
                epbTubeRowDeep.WriteProperty("Variable", "TubeRowDeep");
                epbTubeRowDeep.WriteProperty("ElementInArray", 0);
                epbTubeRowDeep.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                TubeRowDeep = EDREditViewModel.GetEDREditViewModel(pApp, epbTubeRowDeep);
            }
            catch { }
            try
            {
                EDRPropertyBag epbRowsPerPass = new EDRPropertyBag();
                epbRowsPerPass.WriteProperty("TabViewModel", this);
                epbRowsPerPass.WriteProperty("Variable", "RowsPerPass");
                epbRowsPerPass.WriteProperty("ElementInArray", 0);
                epbRowsPerPass.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                RowsPerPass = EDREditViewModel.GetEDREditViewModel(pApp, epbRowsPerPass);
            }
            catch { }
            try
            {
                EDRPropertyBag epbMaxTubesPerRowPerPass = new EDRPropertyBag();
                epbMaxTubesPerRowPerPass.WriteProperty("TabViewModel", this);
                epbMaxTubesPerRowPerPass.WriteProperty("Variable", "MaxTubesPerRowPerPass");
                epbMaxTubesPerRowPerPass.WriteProperty("ElementInArray", 0);
                epbMaxTubesPerRowPerPass.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                MaxTubesPerRowPerPass = EDREditViewModel.GetEDREditViewModel(pApp, epbMaxTubesPerRowPerPass);
            }
            catch { }
            try
            {
                EDRPropertyBag epbTypeBundle = new EDRPropertyBag();
                epbTypeBundle.WriteProperty("TabViewModel", this);
                epbTypeBundle.WriteProperty("Variable", "TypeBundle");
                epbTypeBundle.WriteProperty("ElementInArray", 0);
                epbTypeBundle.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                epbTypeBundle.WriteProperty("ImageHeight", 0);
                epbTypeBundle.WriteProperty("ImageWidth", 0);
                TypeBundle = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbTypeBundle);
            }
            catch { }
            try
            {
                EDRPropertyBag epbTubePerBund = new EDRPropertyBag();
                epbTubePerBund.WriteProperty("TabViewModel", this);
                epbTubePerBund.WriteProperty("Variable", "TubePerBund");
                epbTubePerBund.WriteProperty("ElementInArray", 0);
                epbTubePerBund.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                TubePerBund = EDREditViewModel.GetEDREditViewModel(pApp, epbTubePerBund);
            }
            catch { }
            try
            {
                EDRPropertyBag epbNumCircits = new EDRPropertyBag();
                epbNumCircits.WriteProperty("TabViewModel", this);
                epbNumCircits.WriteProperty("Variable", "NumCircuits");
                epbNumCircits.WriteProperty("ElementInArray", 0);
                epbNumCircits.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                NumCircuits = EDREditViewModel.GetEDREditViewModel(pApp, epbNumCircits);
            }
            catch { }
            try
            {
                EDRPropertyBag epbBundPar = new EDRPropertyBag();
                epbBundPar.WriteProperty("TabViewModel", this);
                epbBundPar.WriteProperty("Variable", "BundPar");
                epbBundPar.WriteProperty("ElementInArray", 0);
                epbBundPar.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                BundPar = EDREditViewModel.GetEDREditViewModel(pApp, epbBundPar);
            }
            catch { }
            try
            {
                EDRPropertyBag epbFlowOrient = new EDRPropertyBag();
                epbFlowOrient.WriteProperty("TabViewModel", this);
                epbFlowOrient.WriteProperty("Variable", "FlowOrientation");
                epbFlowOrient.WriteProperty("ElementInArray", 0);
                epbFlowOrient.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                epbFlowOrient.WriteProperty("ImageHeight", 0);
                epbFlowOrient.WriteProperty("ImageWidth", 0);
                FlowOrientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbFlowOrient);
            }
            catch { }
            try
            {
                EDRPropertyBag epbBayPar = new EDRPropertyBag();
                epbBayPar.WriteProperty("TabViewModel", this);
                epbBayPar.WriteProperty("Variable", "BayPar");
                epbBayPar.WriteProperty("ElementInArray", 0);
                epbBayPar.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                BayPar = EDREditViewModel.GetEDREditViewModel(pApp, epbBayPar);
            }
            catch { }
            try
            {
                EDRPropertyBag epbFrameType = new EDRPropertyBag();
                epbFrameType.WriteProperty("TabViewModel", this);
                epbFrameType.WriteProperty("Variable", "FrameType");
                epbFrameType.WriteProperty("ElementInArray", 0);
                epbFrameType.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                epbFrameType.WriteProperty("ImageHeight", 0);
                epbFrameType.WriteProperty("ImageWidth", 0);
                FrameType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbFrameType);
            }
            catch { }
            try
            {
                EDRPropertyBag epbFanPerBay = new EDRPropertyBag();
                epbFanPerBay.WriteProperty("TabViewModel", this);
                epbFanPerBay.WriteProperty("Variable", "FanPerBay");
                epbFanPerBay.WriteProperty("ElementInArray", 0);
                epbFanPerBay.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                FanPerBay = EDREditViewModel.GetEDREditViewModel(pApp, epbFanPerBay);
            }
            catch { }
            try
            {
                EDRPropertyBag epbDraftType = new EDRPropertyBag();
                epbDraftType.WriteProperty("TabViewModel", this);
                epbDraftType.WriteProperty("Variable", "DraftType");
                epbDraftType.WriteProperty("ElementInArray", 0);
                epbDraftType.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                // DraftType is the only combo box given a non-zero image size, 50 by 50.
                epbDraftType.WriteProperty("ImageHeight", 50);
                epbDraftType.WriteProperty("ImageWidth", 50);
                DraftType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbDraftType);
            }
            catch { }


            // Unlike every other control in this method, this one is not wrapped in a try. An
            // exception from this factory leaves InitViewModel, so arFinType and arTubeID are
            // never created on that call.
            EDRPropertyBag epbarTubeOD = new EDRPropertyBag();
            epbarTubeOD.WriteProperty("TabViewModel", this);
            epbarTubeOD.WriteProperty("Variable", "arTubeOD");
            epbarTubeOD.WriteProperty("List", "TubeOD");
            epbarTubeOD.WriteProperty("ElementInArray", 1);
            // CaptionWidth appears only on the last three controls: 800 for both tube diameter
            // entries and 2200 for arFinType.
            epbarTubeOD.WriteProperty("CaptionWidth", 800);
            epbarTubeOD.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
            arTubeOD = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, epbarTubeOD);
            // Creation resumes its per-control error handling here. A failure in arFinType does
            // not stop arTubeID from being built.
            try
            {
                EDRPropertyBag epbarFinType = new EDRPropertyBag();
                epbarFinType.WriteProperty("TabViewModel", this);
                epbarFinType.WriteProperty("Variable", "arFinType");
                epbarFinType.WriteProperty("ElementInArray", 1);
                epbarFinType.WriteProperty("CaptionWidth", 2200);
                epbarFinType.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                epbarFinType.WriteProperty("ImageHeight", 0);
                epbarFinType.WriteProperty("ImageWidth", 0);
                arFinType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, epbarFinType);
            }
            catch { }
            try
            {
                EDRPropertyBag epbarTubeID = new EDRPropertyBag();
                epbarTubeID.WriteProperty("TabViewModel", this);
                epbarTubeID.WriteProperty("Variable", "arTubeID");
                epbarTubeID.WriteProperty("ElementInArray", 1);
                epbarTubeID.WriteProperty("CaptionWidth", 800);
                epbarTubeID.WriteProperty("CaptionVisibility", CBCaptionStyle.BeforeControl);
                // arTubeID is given an empty List while still being built as a plain
                // EDREditViewModel. It is the only non-list edit type in this method whose bag
                // contains a List entry.
                epbarTubeID.WriteProperty("List", "");
                arTubeID = EDREditViewModel.GetEDREditViewModel(pApp, epbarTubeID);
            }

            catch { }
        }

        /// <summary>
        /// Path to the Navigator metadata database, set only in InitViewModel; it stays null if
        /// InitViewModel has not run.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Each caption setter stores the value and then calls Notify with the property's own name.
        /// A rename must update that string as well, or notifications will name a property that no
        /// longer exists.
        /// </summary>
        public string UnitGroupCaption
        {
            get { return _unitGroupCaption; }
            set
            {
                _unitGroupCaption = value;
                Notify("UnitGroupCaption");
            }
        }

        public string TubesGroupCaption
        {
            get { return _tubesGroupCaption; }
            set
            {
                _tubesGroupCaption = value;
                Notify("TubesGroupCaption");
            }
        }

        public string TubeLayoutGroupCaption
        {
            get { return _tubeLayoutGroupCaption; }
            set
            {
                _tubeLayoutGroupCaption = value;
                Notify("TubeLayoutGroupCaption");
            }
        }

        /// <summary>
        /// These control view models have private setters and raise no Notify. Each is assigned
        /// once per InitViewModel call, and stays null if its creation failed on the first call.
        /// </summary>
        public EDRPQEditViewModel FanOD { get; private set; }
        public EDRPQEditListViewModel arTubeWallThk { get; private set; }
        public EDRPQEditListViewModel TubeLng { get; private set; }
        public EDRPQEditViewModel arFinTipDia { get; private set; }
        public EDRPQEditViewModel arFinFrequency { get; private set; }
        public EDRPQEditViewModel arFinThk { get; private set; }
        public EDRPQEditViewModel TubePitFR { get; private set; }
        public EDRPQEditViewModel TubePitRD { get; private set; }
        public EDRPQEditViewModel AngTubeLayOut { get; private set; }
        public EDREditViewModel TubePassPerBund { get; private set; }
        public EDRComboBoxViewModel TypeTubeLayout { get; private set; }
        public EDREditViewModel TubeRowDeep { get; private set; }
        public EDREditViewModel RowsPerPass { get; private set; }
        public EDREditViewModel MaxTubesPerRowPerPass { get; private set; }
        public EDRComboBoxViewModel TypeBundle { get; private set; }
        public EDREditViewModel TubePerBund { get; private set; }
        public EDREditViewModel NumCircuits { get; private set; }
        public EDREditViewModel BundPar { get; private set; }
        public EDRComboBoxViewModel FlowOrientation { get; private set; }
        public EDREditViewModel BayPar { get; private set; }
        public EDRComboBoxViewModel FrameType { get; private set; }
        public EDREditViewModel FanPerBay { get; private set; }
        public EDRComboBoxViewModel DraftType { get; private set; }
        /// <summary>
        /// Assigned in the only unguarded creation step. If that step throws, this stays at its
        /// earlier value and the two properties below are not reached either.
        /// </summary>
        public EDRPQEditListViewModel arTubeOD { get; private set; }
        public EDRComboBoxViewModel arFinType { get; private set; }
        /// <summary>
        /// Single unit-of-measure selector registered for both arTubeOD and arTubeID at element 1.
        /// Other unit settings are passed per control through UomWidth.
        /// </summary>
        public EDRUOMViewModel UOMTubeODID { get; private set; }
        /// <summary>
        /// Bound to the same "arTubeID" variable and index that UOMTubeODID registers, so the two
        /// refer to one array element.
        /// </summary>
        public EDREditViewModel arTubeID { get; private set; }
    }
}
