/*
 * Backs a tab captioned "Misc." with three caption strings and a set of control view models, each
 * tied to one named variable of the application passed in. InitViewModel is the entry point. It
 * stores the application on the base class, fills the captions through LoadLanguage, then builds
 * every control in declaration order. Each control gets its own property bag, which is handed to
 * the static factory of EDRComboBoxViewModel, EDRPQEditViewModel, EDREditViewModel or
 * EDRMaterialViewModel. Each control is built inside its own try block, so a failing factory
 * leaves only that property unset. All control properties stay null until InitViewModel has run.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Adds only captions and controls on top of FormTabViewModelBase, which supplies App,
    /// TabCaptionDefault and Notify, all used here.
    /// </summary>
    public class MiscViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing field for the AdjTubeShData caption; it is written only through its property, so
        /// every refresh from LoadLanguage raises a notification.
        /// </summary>
        private string _AdjTubeShData;

        /// <summary>
        /// Backing field for the ASMEOpt caption, filled by LoadLanguage through the property
        /// setter.
        /// </summary>
        private string _ASMEOpt;

        /// <summary>
        /// Backing field for the Other caption, filled by LoadLanguage through the property setter.
        /// </summary>
        private string _Other;

        /// <summary>
        /// The property name, the string given to Notify and the label key passed to GetLabel are
        /// all "AdjTubeShData"; renaming one means renaming the others or the caption stops loading
        /// or updating.
        /// </summary>
        public string AdjTubeShData
        {
            get
            {
                return _AdjTubeShData;
            }
            set
            {
                _AdjTubeShData = value;
                // The setter does not compare old and new values, so each assignment raises a
                // notification, even one that stores an equal string.
                Notify("AdjTubeShData");
            }
        }

        public string Other
        {
            get
            {
                return _Other;
            }
            set
            {
                _Other = value;
                // Notify receives the property's own name; listeners that match on that name miss
                // changes if the two drift apart.
                Notify("Other");
            }
        }

        public string ASMEOpt
        {
            get
            {
                return _ASMEOpt;
            }
            set
            {
                _ASMEOpt = value;
                // Same pattern as the other two captions: assign first, then notify, so a listener
                // reading ASMEOpt during the notification sees the new text.
                Notify("ASMEOpt");
            }
        }

        /// <summary>
        /// Control properties have private setters and are assigned only in InitViewModel. They are
        /// null before it runs, and also when their factory throws on the first call. Combo box
        /// controls get ImageHeight and ImageWidth entries in their bag.
        /// </summary>
        public EDRComboBoxViewModel DiffDesPress { get; private set; }

        /// <summary>
        /// EDRPQEditViewModel controls get an Alignment entry of 0 in their bag instead of the
        /// image sizes used by the combo boxes.
        /// </summary>
        public EDRPQEditViewModel FlangeLoadtoTubSh { get; private set; }

        public EDRPQEditViewModel FlangeLoadtoTubShThermal { get; private set; }

        public EDRComboBoxViewModel ASMETubShThLoadDesTemp { get; private set; }

        public EDRPQEditViewModel ActDiffPress { get; private set; }

        public EDRComboBoxViewModel TubesStrInterior { get; private set; }

        public EDRComboBoxViewModel TubShFlngExtCalc { get; private set; }

        public EDRComboBoxViewModel SSTubShDesign { get; private set; }

        public EDRComboBoxViewModel NoEP { get; private set; }

        public EDRComboBoxViewModel ASMETubShThLoadOper { get; private set; }

        public EDRComboBoxViewModel ASMETubShShearLoadAll { get; private set; }

        public EDRComboBoxViewModel TubShUHX_13CorrAllow { get; private set; }

        public EDRComboBoxViewModel CalcExpContFTS { get; private set; }

        public EDRComboBoxViewModel TubShUG34C3 { get; private set; }

        public EDRComboBoxViewModel TubShDeflectionNY { get; private set; }

        /// <summary>
        /// The two EDREditViewModel controls receive only the four entries common to every bag: the
        /// owning tab, the variable name, ElementInArray and CaptionVisibility.
        /// </summary>
        public EDREditViewModel UHXPressCase { get; private set; }

        public EDREditViewModel UHXLoadCase { get; private set; }

        public EDRComboBoxViewModel TubShFlngOperLoadYN { get; private set; }

        /// <summary>
        /// The one material control is built by EDRMaterialViewModel.GetEDRMaterialViewModel from
        /// the same four common entries as the plain edit controls.
        /// </summary>
        public EDRMaterialViewModel ShlCylMtlAdj { get; private set; }

        public EDRPQEditViewModel ShlCylThkAdj { get; private set; }

        public EDRPQEditViewModel ShlCylLenAdj { get; private set; }

        public EDRPQEditViewModel ShlatFrTubSh { get; private set; }

        public EDRPQEditViewModel ShlatReTubSh { get; private set; }

        public EDRPQEditViewModel ChnlatFrTubSh { get; private set; }

        public EDRPQEditViewModel ChnlatReTubSh { get; private set; }

        public EDRPQEditViewModel TshDesTempRim { get; private set; }

        public EDRPQEditViewModel ShlCylAdjCorrAll { get; private set; }

        /// <summary>
        /// Only forwards the container to the base class and sets the default caption. No controls
        /// exist until InitViewModel is called with an application.
        /// </summary>
        public MiscViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Fallback tab caption; nothing else in this class changes TabCaptionDefault.
            base.TabCaptionDefault = "Misc.";
        }

        /// <summary>
        /// Looks up each caption by calling GetLabel with the application's name, the caption's
        /// property name as key, and the application's current language. A null application returns
        /// early and leaves the captions as they were, which is null on first use. If ATVService is
        /// not an IATVService, the as-cast yields null and the GetLabel call throws a
        /// NullReferenceException, which this method does not catch.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
            {
                return;
            }
            // The three lookups run in order, each repeating the cast. A throw on one lookup
            // leaves that caption and any later ones unchanged.
            AdjTubeShData = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "AdjTubeShData", pApp.Language);
            Other = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "Other", pApp.Language);
            ASMEOpt = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "ASMEOpt", pApp.Language);
        }

        /// <summary>
        /// App is set on the base class before LoadLanguage and before any factory call, and each
        /// bag passes this view model under "TabViewModel". The factories therefore see the owning
        /// tab with its application already attached. LoadLanguage runs outside any try block, so
        /// an exception there ends InitViewModel before any control is built. On a repeat call,
        /// every successful factory replaces the earlier control, while a factory that throws
        /// leaves the previous one in place.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            base.App = pApp;
            LoadLanguage(pApp);
            try
            {
                // Every bag written below carries the same ElementInArray value 0 and the default
                // CaptionVisibility. Only the Variable string and the control-specific extras
                // differ from block to block.
                EDRPropertyBag pPropertyBag = new EDRPropertyBag();
                pPropertyBag.WriteProperty("TabViewModel", this);
                pPropertyBag.WriteProperty("Variable", "DiffDesPress");
                pPropertyBag.WriteProperty("ElementInArray", 0);
                pPropertyBag.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag.WriteProperty("ImageHeight", 0);
                pPropertyBag.WriteProperty("ImageWidth", 0);
                // Any exception from filling the bag or from the factory is swallowed by the empty
                // catch. DiffDesPress is then left null, or as it was after an earlier call, and
                // the next control is still built.
                DiffDesPress = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag);
            }
            catch
            {
            }
            // Each block creates a fresh EDRPropertyBag rather than reusing the previous one, so
            // entries such as ImageHeight never carry over into a PQ edit control's bag.
            try
            {
                EDRPropertyBag pPropertyBag2 = new EDRPropertyBag();
                pPropertyBag2.WriteProperty("TabViewModel", this);
                pPropertyBag2.WriteProperty("Variable", "FlangeLoadtoTubSh");
                pPropertyBag2.WriteProperty("ElementInArray", 0);
                pPropertyBag2.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Alignment 0 is written for each PQ edit control here; the combo box blocks never
                // write this key.
                pPropertyBag2.WriteProperty("Alignment", 0);
                FlangeLoadtoTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag2);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag3 = new EDRPropertyBag();
                pPropertyBag3.WriteProperty("TabViewModel", this);
                pPropertyBag3.WriteProperty("Variable", "FlangeLoadtoTubShThermal");
                pPropertyBag3.WriteProperty("ElementInArray", 0);
                pPropertyBag3.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag3.WriteProperty("Alignment", 0);
                // The thermal variant is built from a separate bag and variable name, so it
                // succeeds or fails independently of FlangeLoadtoTubSh.
                FlangeLoadtoTubShThermal = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag3);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag4 = new EDRPropertyBag();
                pPropertyBag4.WriteProperty("TabViewModel", this);
                pPropertyBag4.WriteProperty("Variable", "ASMETubShThLoadDesTemp");
                pPropertyBag4.WriteProperty("ElementInArray", 0);
                pPropertyBag4.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag4.WriteProperty("ImageHeight", 0);
                pPropertyBag4.WriteProperty("ImageWidth", 0);
                // Same combo box recipe as DiffDesPress: the four common entries plus both image
                // sizes set to 0.
                ASMETubShThLoadDesTemp = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag4);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag5 = new EDRPropertyBag();
                pPropertyBag5.WriteProperty("TabViewModel", this);
                pPropertyBag5.WriteProperty("Variable", "ActDiffPress");
                pPropertyBag5.WriteProperty("ElementInArray", 0);
                pPropertyBag5.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag5.WriteProperty("Alignment", 0);
                ActDiffPress = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag5);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag6 = new EDRPropertyBag();
                pPropertyBag6.WriteProperty("TabViewModel", this);
                pPropertyBag6.WriteProperty("Variable", "TubesStrInterior");
                pPropertyBag6.WriteProperty("ElementInArray", 0);
                pPropertyBag6.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag6.WriteProperty("ImageHeight", 0);
                pPropertyBag6.WriteProperty("ImageWidth", 0);
                TubesStrInterior = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag6);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag7 = new EDRPropertyBag();
                pPropertyBag7.WriteProperty("TabViewModel", this);
                pPropertyBag7.WriteProperty("Variable", "TubShFlngExtCalc");
                pPropertyBag7.WriteProperty("ElementInArray", 0);
                pPropertyBag7.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag7.WriteProperty("ImageHeight", 0);
                pPropertyBag7.WriteProperty("ImageWidth", 0);
                TubShFlngExtCalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag7);
            }
            catch
            {
            }
            // To add another combo box, copy one of these blocks, change the Variable string, and
            // add a matching property with a private setter. Bindings can only reach controls that
            // are exposed as properties.
            try
            {
                EDRPropertyBag pPropertyBag8 = new EDRPropertyBag();
                pPropertyBag8.WriteProperty("TabViewModel", this);
                pPropertyBag8.WriteProperty("Variable", "SSTubShDesign");
                pPropertyBag8.WriteProperty("ElementInArray", 0);
                pPropertyBag8.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag8.WriteProperty("ImageHeight", 0);
                pPropertyBag8.WriteProperty("ImageWidth", 0);
                SSTubShDesign = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag8);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag9 = new EDRPropertyBag();
                pPropertyBag9.WriteProperty("TabViewModel", this);
                pPropertyBag9.WriteProperty("Variable", "NoEP");
                pPropertyBag9.WriteProperty("ElementInArray", 0);
                pPropertyBag9.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag9.WriteProperty("ImageHeight", 0);
                pPropertyBag9.WriteProperty("ImageWidth", 0);
                NoEP = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag9);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag10 = new EDRPropertyBag();
                pPropertyBag10.WriteProperty("TabViewModel", this);
                pPropertyBag10.WriteProperty("Variable", "ASMETubShThLoadOper");
                pPropertyBag10.WriteProperty("ElementInArray", 0);
                pPropertyBag10.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag10.WriteProperty("ImageHeight", 0);
                pPropertyBag10.WriteProperty("ImageWidth", 0);
                ASMETubShThLoadOper = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag10);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag11 = new EDRPropertyBag();
                pPropertyBag11.WriteProperty("TabViewModel", this);
                pPropertyBag11.WriteProperty("Variable", "ASMETubShShearLoadAll");
                pPropertyBag11.WriteProperty("ElementInArray", 0);
                pPropertyBag11.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag11.WriteProperty("ImageHeight", 0);
                pPropertyBag11.WriteProperty("ImageWidth", 0);
                ASMETubShShearLoadAll = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag11);
            }
            catch
            {
            }
            // This is the one block where the Variable string differs from the property name.
            try
            {
                EDRPropertyBag pPropertyBag12 = new EDRPropertyBag();
                pPropertyBag12.WriteProperty("TabViewModel", this);
                // The variable name uses a hyphen, while the property that receives the control
                // uses an underscore, because a hyphen cannot appear in a C# identifier.
                pPropertyBag12.WriteProperty("Variable", "TubShUHX-13CorrAllow");
                pPropertyBag12.WriteProperty("ElementInArray", 0);
                pPropertyBag12.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag12.WriteProperty("ImageHeight", 0);
                pPropertyBag12.WriteProperty("ImageWidth", 0);
                TubShUHX_13CorrAllow = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag12);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag13 = new EDRPropertyBag();
                pPropertyBag13.WriteProperty("TabViewModel", this);
                pPropertyBag13.WriteProperty("Variable", "CalcExpContFTS");
                pPropertyBag13.WriteProperty("ElementInArray", 0);
                pPropertyBag13.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag13.WriteProperty("ImageHeight", 0);
                pPropertyBag13.WriteProperty("ImageWidth", 0);
                CalcExpContFTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag13);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag14 = new EDRPropertyBag();
                pPropertyBag14.WriteProperty("TabViewModel", this);
                pPropertyBag14.WriteProperty("Variable", "TubShUG34C3");
                pPropertyBag14.WriteProperty("ElementInArray", 0);
                pPropertyBag14.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag14.WriteProperty("ImageHeight", 0);
                pPropertyBag14.WriteProperty("ImageWidth", 0);
                TubShUG34C3 = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag14);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag15 = new EDRPropertyBag();
                pPropertyBag15.WriteProperty("TabViewModel", this);
                pPropertyBag15.WriteProperty("Variable", "TubShDeflectionNY");
                pPropertyBag15.WriteProperty("ElementInArray", 0);
                pPropertyBag15.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag15.WriteProperty("ImageHeight", 0);
                pPropertyBag15.WriteProperty("ImageWidth", 0);
                TubShDeflectionNY = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag15);
            }
            catch
            {
            }
            // The plain edit controls start here. Their bags stop after CaptionVisibility, with no
            // image sizes and no Alignment.
            try
            {
                EDRPropertyBag pPropertyBag16 = new EDRPropertyBag();
                pPropertyBag16.WriteProperty("TabViewModel", this);
                pPropertyBag16.WriteProperty("Variable", "UHXPressCase");
                pPropertyBag16.WriteProperty("ElementInArray", 0);
                pPropertyBag16.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Assigned only if GetEDREditViewModel returns without throwing; otherwise
                // UHXPressCase keeps its prior value.
                UHXPressCase = EDREditViewModel.GetEDREditViewModel(pApp, pPropertyBag16);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag17 = new EDRPropertyBag();
                pPropertyBag17.WriteProperty("TabViewModel", this);
                pPropertyBag17.WriteProperty("Variable", "UHXLoadCase");
                pPropertyBag17.WriteProperty("ElementInArray", 0);
                pPropertyBag17.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                UHXLoadCase = EDREditViewModel.GetEDREditViewModel(pApp, pPropertyBag17);
            }
            catch
            {
            }
            // This combo box comes after the two edit controls in the build order, but it receives
            // the same image-size entries as the earlier combo boxes.
            try
            {
                EDRPropertyBag pPropertyBag18 = new EDRPropertyBag();
                pPropertyBag18.WriteProperty("TabViewModel", this);
                pPropertyBag18.WriteProperty("Variable", "TubShFlngOperLoadYN");
                pPropertyBag18.WriteProperty("ElementInArray", 0);
                pPropertyBag18.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag18.WriteProperty("ImageHeight", 0);
                pPropertyBag18.WriteProperty("ImageWidth", 0);
                TubShFlngOperLoadYN = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, pPropertyBag18);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag19 = new EDRPropertyBag();
                pPropertyBag19.WriteProperty("TabViewModel", this);
                pPropertyBag19.WriteProperty("Variable", "ShlCylMtlAdj");
                pPropertyBag19.WriteProperty("ElementInArray", 0);
                pPropertyBag19.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Built by the material factory from just the four common entries. A throw here
                // does not stop the PQ edit controls that follow.
                ShlCylMtlAdj = EDRMaterialViewModel.GetEDRMaterialViewModel(pApp, pPropertyBag19);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag20 = new EDRPropertyBag();
                pPropertyBag20.WriteProperty("TabViewModel", this);
                pPropertyBag20.WriteProperty("Variable", "ShlCylThkAdj");
                pPropertyBag20.WriteProperty("ElementInArray", 0);
                pPropertyBag20.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag20.WriteProperty("Alignment", 0);
                ShlCylThkAdj = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag20);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag21 = new EDRPropertyBag();
                pPropertyBag21.WriteProperty("TabViewModel", this);
                pPropertyBag21.WriteProperty("Variable", "ShlCylLenAdj");
                pPropertyBag21.WriteProperty("ElementInArray", 0);
                pPropertyBag21.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag21.WriteProperty("Alignment", 0);
                ShlCylLenAdj = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag21);
            }
            catch
            {
            }
            // The blocks from here through ChnlatReTubSh differ only in their Variable strings.
            // Each one pairs a bag ending in Alignment 0 with GetEDRPQEditViewModel.
            try
            {
                EDRPropertyBag pPropertyBag22 = new EDRPropertyBag();
                pPropertyBag22.WriteProperty("TabViewModel", this);
                pPropertyBag22.WriteProperty("Variable", "ShlatFrTubSh");
                pPropertyBag22.WriteProperty("ElementInArray", 0);
                pPropertyBag22.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag22.WriteProperty("Alignment", 0);
                ShlatFrTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag22);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag23 = new EDRPropertyBag();
                pPropertyBag23.WriteProperty("TabViewModel", this);
                pPropertyBag23.WriteProperty("Variable", "ShlatReTubSh");
                pPropertyBag23.WriteProperty("ElementInArray", 0);
                pPropertyBag23.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag23.WriteProperty("Alignment", 0);
                ShlatReTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag23);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag24 = new EDRPropertyBag();
                pPropertyBag24.WriteProperty("TabViewModel", this);
                pPropertyBag24.WriteProperty("Variable", "ChnlatFrTubSh");
                pPropertyBag24.WriteProperty("ElementInArray", 0);
                pPropertyBag24.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag24.WriteProperty("Alignment", 0);
                ChnlatFrTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag24);
            }
            catch
            {
            }
            try
            {
                EDRPropertyBag pPropertyBag25 = new EDRPropertyBag();
                pPropertyBag25.WriteProperty("TabViewModel", this);
                pPropertyBag25.WriteProperty("Variable", "ChnlatReTubSh");
                pPropertyBag25.WriteProperty("ElementInArray", 0);
                pPropertyBag25.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag25.WriteProperty("Alignment", 0);
                ChnlatReTubSh = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag25);
            }
            catch
            {
            }
            // Same PQ edit recipe as the blocks before it, tied to the TshDesTempRim variable.
            try
            {
                EDRPropertyBag pPropertyBag26 = new EDRPropertyBag();
                pPropertyBag26.WriteProperty("TabViewModel", this);
                pPropertyBag26.WriteProperty("Variable", "TshDesTempRim");
                pPropertyBag26.WriteProperty("ElementInArray", 0);
                pPropertyBag26.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag26.WriteProperty("Alignment", 0);
                TshDesTempRim = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag26);
            }
            catch
            {
            }
            // This is the last control built. InitViewModel then returns without reporting whether
            // any controls failed, so callers can only find a failure by checking for null
            // properties.
            try
            {
                EDRPropertyBag pPropertyBag27 = new EDRPropertyBag();
                pPropertyBag27.WriteProperty("TabViewModel", this);
                pPropertyBag27.WriteProperty("Variable", "ShlCylAdjCorrAll");
                pPropertyBag27.WriteProperty("ElementInArray", 0);
                pPropertyBag27.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                pPropertyBag27.WriteProperty("Alignment", 0);
                ShlCylAdjCorrAll = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, pPropertyBag27);
            }
            catch
            {
            }
        }
    }
}
