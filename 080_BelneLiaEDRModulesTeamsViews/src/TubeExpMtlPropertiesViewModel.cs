/*
 * Holds the bindable state of the Tube Exp/Mtl Properties tab: three caption strings looked up per
 * language, and eighteen input controls covering the TubSh, ShlCylAdj and TubeExp variable groups
 * plus two combo boxes. InitViewModel is the entry point. It stores pApp in App, fills the
 * captions through LoadLanguage, and then builds each control from its own property bag naming
 * this tab and a data variable. Only InitViewModel assigns the controls. Each one is built inside
 * its own try block, so one failed build leaves that property unset while the rest still get
 * created.
 */
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

using BelneLia.EDR.Components.Configuration;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Components.TeamsPanel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Exchanger Tubes Tube Exp/Mtl Properties tab ViewModel
    /// </summary>
    public class TubeExpMtlPropertiesViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// The Unity container goes straight to the base class, and the constructor only sets the
        /// default tab caption; no controls or labels exist until InitViewModel runs.
        /// </summary>
        public TubeExpMtlPropertiesViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Tube Exp/Mtl Properties";
        }

        #region Property bindings

        #region Language dependent Properties
        /// <summary>
        /// Caption text filled by LoadLanguage from the label keyed TubeExpPar; it stays null until
        /// LoadLanguage runs with a non-null pApp.
        /// </summary>
        private string _TubeExpPar;
        public string TubeExpPar
        {
            get { return _TubeExpPar; }
            set
            {
                _TubeExpPar = value;
                // The string given to Notify repeats the property's own name, as it also does for
                // MtlProps and MatPropShCylAdj, so renaming a property means changing this string
                // to match.
                Notify("TubeExpPar");
            }
        }

        /// <summary>
        /// Caption text from the label keyed MtlProps, set by LoadLanguage together with the other
        /// two captions.
        /// </summary>
        private string _MtlProps;
        public string MtlProps
        {
            get { return _MtlProps; }
            set
            {
                _MtlProps = value;
                Notify("MtlProps");
            }
        }

        /// <summary>
        /// Caption text from the label keyed MatPropShCylAdj, the third and last label that
        /// LoadLanguage fetches.
        /// </summary>
        private string _MatPropShCylAdj;
        public string MatPropShCylAdj
        {
            get { return _MatPropShCylAdj; }
            set
            {
                _MatPropShCylAdj = value;
                Notify("MatPropShCylAdj");
            }
        }

        #endregion
        /// <summary>
        /// InitViewModel creates each control property below through a static factory on the
        /// property's type, with a Variable entry equal to the property name. If the factory throws
        /// on the first initialisation the property stays null; if it throws on a later call the
        /// property keeps its earlier instance.
        /// </summary>
        public EDRPQEditViewModel TubShAllStrDes { get; private set; }
        public EDRPQEditViewModel TubShYieldStr { get; private set; }
        public EDRPQEditViewModel TubShModOfElast { get; private set; }
        public EDRPQEditViewModel TubShThExpCoeff { get; private set; }
        /// <summary>
        /// TubShPoissonRatio, ShlCylAdjPoissonRatio, TubeExpDepthRatio and
        /// TubeTubeHoleFrictionCoeff are the four EDREditViewModel controls, and their bags carry
        /// no Alignment entry.
        /// </summary>
        public EDREditViewModel TubShPoissonRatio { get; private set; }
        public EDRPQEditViewModel TubShThCond { get; private set; }
        public EDRPQEditViewModel ShlCylAdjAllStrDes { get; private set; }
        public EDRPQEditViewModel ShlCylAdjYieldStr { get; private set; }
        public EDRPQEditViewModel ShlCylAdjModOfElast { get; private set; }
        public EDRPQEditViewModel ShlCylAdjThExpCoeff { get; private set; }
        public EDREditViewModel ShlCylAdjPoissonRatio { get; private set; }
        public EDRPQEditViewModel TubeExpMaxLen { get; private set; }
        public EDRPQEditViewModel TubeExpLenShl { get; private set; }
        public EDRPQEditViewModel TubeExpLenChan { get; private set; }
        public EDREditViewModel TubeExpDepthRatio { get; private set; }
        public EDREditViewModel TubeTubeHoleFrictionCoeff { get; private set; }
        /// <summary>
        /// These are the two combo-box controls; their bags carry ImageHeight and ImageWidth of 0
        /// in place of Alignment.
        /// </summary>
        public EDRComboBoxViewModel FactorFTMaxOne { get; private set; }
        public EDRComboBoxViewModel IntPresMethod { get; private set; }
        #endregion

        /// <summary>
        /// Fills the three caption properties from the app's service. It does nothing when pApp is
        /// null, which leaves any earlier captions in place.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;

            // Each label is fetched by the app's Name, a key equal to the target property's name,
            // and the app's Language; the three calls differ only in key and target.
            TubeExpPar = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "TubeExpPar", pApp.Language);
            MtlProps = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "MtlProps", pApp.Language);
            MatPropShCylAdj = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "MatPropShCylAdj", pApp.Language);
        }

        /// <summary>
        /// Builds every control of the tab in a fixed order: store pApp in App, load the captions,
        /// then create the eighteen controls one after another. Each control sits in its own try
        /// block whose empty catch discards any exception, so the next control is still attempted.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            // App is assigned first, and it is assigned even when pApp is null.
            App = pApp;

            // LoadLanguage is called outside the try blocks, so any exception it raises ends
            // InitViewModel before any control is built.
            LoadLanguage(pApp);

            // Every block follows one pattern. A fresh EDRPropertyBag receives this tab as
            // TabViewModel, the variable name, ElementInArray 0, a visible caption and, for PQ
            // edits, Alignment 0. The matching static factory then builds the control from pApp
            // and the bag. To add a control, copy a block and change the Variable string and the
            // target property.
            try
            {
                // A new bag per control keeps entries such as Variable from carrying over from one
                // control to the next.
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubShAllStrDes");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubShAllStrDes = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubShYieldStr");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubShYieldStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubShModOfElast");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubShModOfElast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubShThExpCoeff");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubShThExpCoeff = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubShPoissonRatio");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                // Built with EDREditViewModel's factory rather than the PQ one, which matches the
                // declared type of TubShPoissonRatio.
                TubShPoissonRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubShThCond");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubShThCond = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            // From here the ShlCylAdj controls are built with the same bag layout as the TubSh
            // ones.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "ShlCylAdjAllStrDes");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                ShlCylAdjAllStrDes = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "ShlCylAdjYieldStr");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                ShlCylAdjYieldStr = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "ShlCylAdjModOfElast");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                ShlCylAdjModOfElast = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "ShlCylAdjThExpCoeff");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                ShlCylAdjThExpCoeff = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "ShlCylAdjPoissonRatio");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                ShlCylAdjPoissonRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBags);
            }
            catch { }

            // The TubeExp group follows: three PQ edits, then TubeExpDepthRatio and
            // TubeTubeHoleFrictionCoeff as plain edits.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubeExpMaxLen");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubeExpMaxLen = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubeExpLenShl");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubeExpLenShl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubeExpLenChan");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("Alignment", 0);

                TubeExpLenChan = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubeExpDepthRatio");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                TubeExpDepthRatio = EDREditViewModel.GetEDREditViewModel(pApp, propBags);
            }
            catch { }

            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "TubeTubeHoleFrictionCoeff");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);

                TubeTubeHoleFrictionCoeff = EDREditViewModel.GetEDREditViewModel(pApp, propBags);
            }
            catch { }

            // Combo-box bags replace Alignment with ImageHeight and ImageWidth, both 0, and go to
            // EDRComboBoxViewModel's factory.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "FactorFTMaxOne");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("ImageHeight", 0);
                propBags.WriteProperty("ImageWidth", 0);

                FactorFTMaxOne = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBags);
            }
            catch { }

            // IntPresMethod is the last control; once its block ends, InitViewModel returns with
            // whatever controls were built successfully.
            try
            {
                EDRPropertyBag propBags = new EDRPropertyBag();

                propBags.WriteProperty("TabViewModel", this);
                propBags.WriteProperty("Variable", "IntPresMethod");
                propBags.WriteProperty("ElementInArray", 0);
                propBags.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                propBags.WriteProperty("ImageHeight", 0);
                propBags.WriteProperty("ImageWidth", 0);

                IntPresMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, propBags);
            }
            catch { }


        }
    }
}
