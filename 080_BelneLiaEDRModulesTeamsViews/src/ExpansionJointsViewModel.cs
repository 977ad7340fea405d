/*
 * Builds the expansion-joints tab: one localized label text plus eight field view models, four PQ
 * edits and four combo boxes, each bound to a named application variable. InitViewModel stores the
 * app, loads the label through LoadLanguage, then creates each field from its own property bag.
 * Each creation is wrapped in a try block with an empty catch, so a failure for one variable
 * leaves only that property unset. The label setter raises a change notification so bound views
 * refresh.
 */
using System.Windows.Controls;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class ExpansionJointsViewModel : FormTabViewModelBase
    {
        /// <summary>
        /// Backing text for NoMeanMetalTemps, filled from the app's label service; null until
        /// LoadLanguage runs with an app.
        /// </summary>
        private string _NoMeanMetalTemps;

        /// <summary>
        /// Expansion Joints ViewModel Constructor
        /// </summary>
        /// <param name="unityContainer"></param>
        public ExpansionJointsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Expansion Joints";
        }

        #region Properties

        /// <summary>
        /// The setter notifies under the name "NoMeanMetalTemps" on every assignment, whether or
        /// not the value changed.
        /// </summary>
        public string NoMeanMetalTemps
        {
            get { return _NoMeanMetalTemps; }
            set
            {
                _NoMeanMetalTemps = value;
                Notify("NoMeanMetalTemps");
            }
        }

        /// <summary>
        /// The PQ edit and combo box properties are assigned only by InitViewModel, each inside its
        /// own try, so any of them can stay null after a failed factory call.
        /// </summary>
        public EDRPQEditViewModel TshMeanMetalTemp { get; private set; }

        public EDRPQEditViewModel TubeMeanMetalTemp { get; private set; }

        public EDRPQEditViewModel ShlMeanMetalTemp { get; private set; }

        public EDRComboBoxViewModel EJInd { get; private set; }

        public EDRComboBoxViewModel EJType { get; private set; }

        public EDRComboBoxViewModel CalcExpContFTS { get; private set; }

        public EDRPQEditViewModel EJAxialDispl { get; private set; }

        public EDRComboBoxViewModel EJTEMA_LE_FEA { get; private set; }

        #endregion Properties

        #region Initialization

        /// <summary>
        /// Returns without change on a null app; otherwise asks the app's service for the
        /// NoMeanMetalTemps label by app name and language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;

            // The label key is the same text as the property name.
            NoMeanMetalTemps = (pApp.ATVService as IATVService).GetLabel(pApp.Name, "NoMeanMetalTemps", pApp.Language);
        }

        /// <summary>
        /// Stores the app and loads the label, then builds the fields in this order: three mean
        /// metal temperature edits, four combo boxes, and the axial displacement edit last.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
            App = pApp;
            LoadLanguage(pApp);

            // The empty catch swallows any exception from building this field, so the next block
            // still runs and this property keeps its previous value.
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "TshMeanMetalTemp");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // PQ edit bags carry Alignment 0 in addition to the shared keys: TabViewModel,
                // Variable, ElementInArray 0 and a visible caption.
                edrPropertyBag0.WriteProperty("Alignment", 0);
                TshMeanMetalTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "TubeMeanMetalTemp");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag0.WriteProperty("Alignment", 0);
                TubeMeanMetalTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "ShlMeanMetalTemp");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag0.WriteProperty("Alignment", 0);
                ShlMeanMetalTemp = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "EJInd");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                // Combo box bags replace Alignment with ImageHeight and ImageWidth, both 0.
                edrPropertyBag0.WriteProperty("ImageHeight", 0);
                edrPropertyBag0.WriteProperty("ImageWidth", 0);
                EJInd = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "EJType");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag0.WriteProperty("ImageHeight", 0);
                edrPropertyBag0.WriteProperty("ImageWidth", 0);
                EJType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "CalcExpContFTS");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag0.WriteProperty("ImageHeight", 0);
                edrPropertyBag0.WriteProperty("ImageWidth", 0);
                CalcExpContFTS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "EJTEMA_LE_FEA");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag0.WriteProperty("ImageHeight", 0);
                edrPropertyBag0.WriteProperty("ImageWidth", 0);
                EJTEMA_LE_FEA = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, edrPropertyBag0);
            }
            catch { }
            // Built last, after the combo boxes, although it is a PQ edit like the first three
            // fields and is declared before EJTEMA_LE_FEA.
            try
            {
                EDRPropertyBag edrPropertyBag0 = new EDRPropertyBag();
                edrPropertyBag0.WriteProperty("TabViewModel", this);
                edrPropertyBag0.WriteProperty("Variable", "EJAxialDispl");
                edrPropertyBag0.WriteProperty("ElementInArray", 0);
                edrPropertyBag0.WriteProperty("CaptionVisibility", CBCaptionStyle.Visible);
                edrPropertyBag0.WriteProperty("Alignment", 0);
                EJAxialDispl = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, edrPropertyBag0);
            }
            catch { }
        }
        #endregion Initialization
    }
} // End Namespace
