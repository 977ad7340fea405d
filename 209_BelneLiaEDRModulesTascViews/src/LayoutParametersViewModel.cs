/*
 * Builds the view model for a form tab of layout settings. InitViewModel stores the application,
 * derives the Tasc metadata database path, loads one localized caption, and then creates fifteen
 * editor view models from static factories. Ten are EDRComboBoxViewModel, four are
 * EDREditViewModel and one is EDRPQEditListViewModel, each requested with a property bag that
 * names its variable and links back to this tab. The editors are created in a different order from
 * their property declarations. Each block is independent, so a failed factory leaves only its own
 * property unassigned.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    public class LayoutParametersViewModel : FormTabViewModelBase
    {
        #region Construction & Destruction
        /// <summary>
        /// The container is passed to the base class unchanged. Only the fallback caption is set
        /// here; all editors remain null until InitViewModel.
        /// </summary>
        public LayoutParametersViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Layout Parameters";
        }
        #endregion //Construction & Destruction

        #region Properties (17)
        /// <summary>
        /// Editor properties can be set only inside this class, and each is assigned in
        /// InitViewModel alone. If a factory throws, the property keeps its previous value, which
        /// is null on a new instance.
        /// </summary>
        public EDRComboBoxViewModel TubeLayoutOption { get; private set; }

        public EDREditViewModel TubeNum { get; private set; }
        public EDREditViewModel TubeNumInLayout { get; private set; }

        public EDRComboBoxViewModel TubeLayoutConflict { get; private set; }

        public EDRComboBoxViewModel TubeLayoutFullPartial { get; private set; }

        public EDRComboBoxViewModel TubePattern { get; private set; }

        public EDRPQEditListViewModel TubePitch { get; private set; }

        public EDREditViewModel TubePassNum { get; private set; }

        public EDRComboBoxViewModel TubePassOrie { get; private set; }

        public EDRComboBoxViewModel TubePassLayout { get; private set; }

        public EDRComboBoxViewModel TubeCntDegrSymm { get; private set; }

        public EDREditViewModel SealStripNum { get; private set; }

        string _Tubesinlayout;
        /// <summary>
        /// Notify receives "Tubesinlayout", matching this property's exact spelling. The label key
        /// loaded in LoadLanguage is "TubesInLayout", with different casing. The two strings are
        /// independent, so each must stay as written.
        /// </summary>
        public string Tubesinlayout
        {
            get { return _Tubesinlayout; }
            set
            {
                _Tubesinlayout = value;
                Notify("Tubesinlayout");
            }
        }

        public EDRComboBoxViewModel UbendOrie { get; private set; }

        public EDRComboBoxViewModel SealStripOrientation { get; private set; }

        public EDRComboBoxViewModel BundleLimitSymmetry { get; private set; }

        /// <summary>
        /// Holds null until InitViewModel has run.
        /// </summary>
        public string MetaDBPath { get; private set; }

        #endregion //Properties

        #region Methods (2)

        // Public Methods (2) 

        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            const string ExchApp = "Tasc";
            // The path is built by plain concatenation with no separator after GetPath(), so
            // GetPath() must end in a backslash. For "root\" the result is
            // root\DAT\MDB\Navigator_Tasc.mdb. If ATVService is not an IATVService, the as-cast
            // gives null and the call throws outside any try block, so no editor gets built.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\" + "Navigator_" + ExchApp + ".mdb";
            // pApp is known to be non-null at this point, because the line above has already
            // dereferenced it.
            LoadLanguage(pApp);

            // Every block creates a fresh bag holding the owning tab, the variable name, element
            // index 0 and the normal caption style. An exception is swallowed, so later blocks
            // still run.
            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "SealStripNum");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                SealStripNum = EDREditViewModel.GetEDREditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "UbendOrie");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                UbendOrie = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubeCntDegrSymm");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubeCntDegrSymm = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubePassLayout");
                pPB.WriteProperty("ElementInArray", 0);
                // TubePassLayout and TubePattern are the only bags that also carry ImageHeight and
                // ImageWidth, both set to 50. The other combo boxes get only the common four
                // entries.
                pPB.WriteProperty("ImageHeight", 50);
                pPB.WriteProperty("ImageWidth", 50);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubePassLayout = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubePassOrie");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubePassOrie = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubePassNum");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubePassNum = EDREditViewModel.GetEDREditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubePitch");
                pPB.WriteProperty("ElementInArray", 0);
                // TubePitch is the only list editor. Besides the common entries, its bag carries
                // UomWidth 60, Alignment 0 and a List entry whose value repeats the variable name
                // "TubePitch".
                pPB.WriteProperty("UomWidth", 60);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                pPB.WriteProperty("Alignment", 0);
                pPB.WriteProperty("List", "TubePitch");

                // Uses the EDRPQEditListViewModel factory rather than the single-value editor
                // factories used everywhere else in this method.
                TubePitch = EDRPQEditListViewModel.GetEDRPQEditListViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubePattern");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("ImageHeight", 50);
                pPB.WriteProperty("ImageWidth", 50);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubePattern = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubeLayoutFullPartial");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubeLayoutFullPartial = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubeLayoutConflict");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubeLayoutConflict = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubeNumInLayout");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                // TubeNumInLayout is created before TubeNum. The blocks share no state, so this
                // order imposes no dependency between the two editors.
                TubeNumInLayout = EDREditViewModel.GetEDREditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubeNum");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubeNum = EDREditViewModel.GetEDREditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "TubeLayoutOption");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                TubeLayoutOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "SealStripOrientation");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                SealStripOrientation = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "BundleLimitSymmetry");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                // Last editor created. A failure here, as elsewhere, leaves only
                // BundleLimitSymmetry unassigned and ends the method normally.
                BundleLimitSymmetry = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // The base captions load before the null check, so base.LoadLanguage runs even for a
            // null pApp; only Tubesinlayout is skipped then.
            base.LoadLanguage(pApp);

            if (pApp == null)
                return;

            // The caption is looked up by application name, the key "TubesInLayout" and the
            // current language. Setting it through the property calls Notify, so a later
            // LoadLanguage call refreshes any binding to Tubesinlayout.
            Tubesinlayout = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubesInLayout", pApp.Language);
        }

        #endregion Methods
    }
}
