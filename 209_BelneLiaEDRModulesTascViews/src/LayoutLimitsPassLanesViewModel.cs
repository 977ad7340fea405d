/*
 * Builds the view model behind one form tab. InitViewModel stores the application, derives the
 * path of a Tasc metadata database, loads two localized captions, and then creates one editor view
 * model per bound variable. Each editor comes from a static factory on its view model type:
 * EDRPQEditViewModel for nine variables, EDREditViewModel for two and EDRComboBoxViewModel for
 * one. Each factory receives the application and a property bag that names the variable and points
 * back to this tab. The constructor sets only the default caption, so every editor stays null
 * until InitViewModel runs.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TascViews
{
    public class LayoutLimitsPassLanesViewModel : FormTabViewModelBase
    {
        #region Construction & Destruction
        /// <summary>
        /// The container goes to the base class unchanged, and only the fallback caption text is
        /// set here; no editor is created at construction time.
        /// </summary>
        public LayoutLimitsPassLanesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Layout Limits/Pass Lanes";
        }
        #endregion //Construction & Destruction

        #region Properties (15)
        /// <summary>
        /// Editor properties have private setters and are assigned only in InitViewModel. If a
        /// factory throws, its property keeps its previous value, which is null on a new instance.
        /// </summary>
        public EDRPQEditViewModel OpnDisTopBund { get; private set; }

        public EDRPQEditViewModel OpnDisBotBund { get; private set; }

        public EDRPQEditViewModel OpnDisLeftSideBund { get; private set; }

        public EDRPQEditViewModel OpnDisRightSideBund { get; private set; }

        public EDRPQEditViewModel ClrShlOTL { get; private set; }

        public EDRPQEditViewModel OTLDia { get; private set; }

        public EDRPQEditViewModel PassPartWidthHor { get; private set; }

        public EDRPQEditViewModel PassPartWidthVer { get; private set; }

        public EDRPQEditViewModel UbendDiaMin { get; private set; }

        public EDREditViewModel PassPartLaneNumHor { get; private set; }

        public EDREditViewModel PassPartLaneNumVer { get; private set; }

        public EDRComboBoxViewModel CleanLaneAlignment { get; private set; }

        string _OpenSpace;
        /// <summary>
        /// Notify receives the property name as a string literal, so renaming this property
        /// requires changing that string as well.
        /// </summary>
        public string OpenSpace
        {
            get { return _OpenSpace; }
            set
            {
                _OpenSpace = value;
                Notify("OpenSpace");
            }
        }

        string _PassPartitionLanes;
        public string PassPartitionLanes
        {
            get { return _PassPartitionLanes; }
            set
            {
                _PassPartitionLanes = value;
                Notify("PassPartitionLanes");
            }
        }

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
            // The path is plain concatenation with no separator added after GetPath(), so
            // GetPath() must end in a backslash. With a root of "root\" the result is
            // root\DAT\MDB\Navigator_Tasc.mdb. The as-cast yields null if ATVService is not an
            // IATVService, and the call then throws outside any try block. InitViewModel therefore
            // fails before any editor is built, and a null pApp fails the same way.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + "DAT\\MDB\\" + "Navigator_"  + ExchApp + ".mdb";
            // pApp cannot be null here, because the line above has already dereferenced it.
            LoadLanguage(pApp);

            // Each editor is built in its own try block with a fresh bag, so a failing factory is
            // silently skipped and does not stop the blocks after it. Every bag holds the owning
            // tab, the variable name, element index 0 and the normal caption style.
            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "OpnDisTopBund");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                OpnDisTopBund = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "OpnDisBotBund");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                OpnDisBotBund = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "OpnDisLeftSideBund");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                OpnDisLeftSideBund = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "OpnDisRightSideBund");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                OpnDisRightSideBund = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "ClrShlOTL");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                ClrShlOTL = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "OTLDia");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                OTLDia = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "PassPartWidthHor");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                PassPartWidthHor = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "PassPartWidthVer");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                PassPartWidthVer = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                // The Variable key is spelled UBendDiaMin, which differs in case from the property
                // UbendDiaMin. The factory receives the key, not the property name.
                pPB.WriteProperty("Variable", "UBendDiaMin");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                UbendDiaMin = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "PassPartLaneNumHor");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                // Both lane-number variables use the EDREditViewModel factory instead of
                // EDRPQEditViewModel, with an otherwise identical bag.
                PassPartLaneNumHor = EDREditViewModel.GetEDREditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "PassPartLaneNumVer");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                PassPartLaneNumVer = EDREditViewModel.GetEDREditViewModel(pApp, pPB);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag pPB = new EDRPropertyBag();
                pPB.WriteProperty("TabViewModel", this);
                pPB.WriteProperty("Variable", "CleanLaneAlignment");
                pPB.WriteProperty("ElementInArray", 0);
                pPB.WriteProperty("CaptionVisibility", CBCaptionStyle.NormalStyle);
                // The only combo box on this tab, built with the same four bag entries as the
                // other editors.
                CleanLaneAlignment = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPB);
            }
            catch
            {
            }

        }

        public override void LoadLanguage(IATVApp pApp)
        {
            // The base captions are loaded before the null check, so base.LoadLanguage runs even
            // when pApp is null; only this tab's two captions are skipped in that case.
            base.LoadLanguage(pApp);

            if (pApp == null)
                return;

            // Each caption is looked up by application name, label key and current language, and
            // here the keys equal the property names. Assigning through the properties rather than
            // the fields calls Notify, so a later LoadLanguage call refreshes both captions.
            OpenSpace = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "OpenSpace", pApp.Language);
            PassPartitionLanes = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "PassPartitionLanes", pApp.Language);
        }

        #endregion Methods
    }
}
