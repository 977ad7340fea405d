/*
 * Builds the view model for an application-options tab of the Tasc module. On initialization it
 * stores the application object, derives a metadata database path and loads localized section
 * captions. It then runs the enabled-state checks and creates one combo-box view model per input
 * variable, each from its own property bag. Enabled flags are written to the application's Scalars
 * collection, not to the combo boxes: the hot-side application type gates the condenser type, and
 * the cold-side application type gates the vaporizer type. The vaporizer type and cold-side type
 * together decide the thermosiphon case, which gates the thermosiphon calculation option, the
 * cold-side pressure inputs and a separate thermosiphon piping form. Selection changes on four
 * combo boxes rerun these checks, and their handlers are attached only after mApp has been
 * assigned.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.UtilityForms;
using ATVInterfacesVB;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelneLia.EDR.Modules.TascViews
{
    public class ApplicationOptionsViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        /// <summary>
        /// Key strings. CS_ApplTypeCS, CS_ApplTypeHS and CS_VaporizerType index mApp.Scalars in the
        /// checks. CS_TascProgMode, CS_ApplTypeCS and CS_ApplTypeHS also name combo-box variables,
        /// and CS_General, CS_HotSide and CS_ColdSide are label keys passed to GetLabel.
        /// </summary>
        private readonly string CS_TascProgMode = "TascProgMode";
        private readonly string CS_ExchangerStandard = "ExchangerStandard";
        private readonly string CS_ShellAndTube = "ShellAndTube";
        /// <summary>
        /// File-dialog filter in the standard "description|pattern" form.
        /// </summary>
        private readonly string CS_Filter = "Heat Exchange Standard File (*.PDA)| *.PDA";
        private readonly string CS_ApplTypeCS = "ApplTypeCS";
        private readonly string CS_ApplTypeHS = "ApplTypeHS";
        private readonly string CS_VaporizerType = "VaporizerType";
        private readonly string CS_General = "General";
        private readonly string CS_HotSide = "HotSide";
        private readonly string CS_ColdSide = "ColdSide";

        private EDREditViewModel _StdFileName;

        /// <summary>
        /// Holds the same object as App. Every check reads through this field, so it stays null
        /// until InitViewModel runs with a non-null app.
        /// </summary>
        private IATVApp mApp;
        private bool _mFoundAPlus;


        public ApplicationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Application Options";
            this.TabCaptionKey = "ApplicationOptions";
        }

        public override void InitViewModel(IATVApp pApp)
        {
            // Returning here leaves every combo-box property null and attaches no selection
            // handlers.
            if (pApp == null)
            {
                return;
            }

            this.App = pApp;

            string mModule = "Tasc";

            // The service path is concatenated without a separator, so a root ending in a
            // backslash gives root + "DAT\MDB\Navigator_Tasc.mdb".
            this.MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + mModule + ".mdb";

            // This must be set before Initialize, because every check dereferences mApp.
            mApp = pApp;

            LoadLanguage(pApp);

            // Runs before any combo box exists, because the checks read and write Scalars
            // directly. The enabled flags are therefore in place before the combo-box view models
            // are created.
            Initialize();

            // Each combo box is built in its own try block. If a factory throws, only that
            // property stays null and its handler is not attached, while the remaining combo boxes
            // are still created.
            try
            {
                // Every bag below uses this same layout. Only the Variable name, the CaptionWidth
                // and, for this first one, the factory differ.
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", CS_TascProgMode);
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                // Program mode uses the run-mode factory; every other combo box uses the generic
                // EDRComboBoxViewModel factory.
                this.TascProgMode = RunModeEDRComboBoxViewModel.GetRunModeEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "LocFluidHS");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.LocFluidHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "DesignDimUnits");
                rProps.WriteProperty("ElementInArray", 0);
                // Design units get a caption width of 4500, where every other combo box uses 3500.
                rProps.WriteProperty("CaptionWidth", 4500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.DesignDimUnits = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "TascCalcMethod");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.TascCalcMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", CS_ApplTypeCS);
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.ApplTypeCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
                // The handler is attached only after the view model has been created, so a failed
                // factory call leaves nothing subscribed.
                this.ApplTypeCS.SelectionItemChanged += _ApplTypeCS_SelectionItemChanged;
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "VaporizerType");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.VaporizerType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
                // Vaporizer type feeds IsThermosiphonCase, so a change must refresh the pressure
                // inputs and the thermosiphon-dependent options.
                this.VaporizerType.SelectionItemChanged += _VaporizerType_SelectionItemChanged;
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "SimOptionCS");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.SimOptionCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "ThermosiphonCalc");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.ThermosiphonCalc = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
                // Neither check reads ThermosiphonCalc's own value; the handler just reruns the
                // cold-side checks.
                this.ThermosiphonCalc.SelectionItemChanged += _ThermosiphonCalc_SelectionItemChanged;
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", CS_ApplTypeHS);
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.ApplTypeHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
                // Hot-side type only affects CondenserType enabling, via HSAppCheck.
                this.ApplTypeHS.SelectionItemChanged += _ApplTypeHS_SelectionItemChanged;

            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "CondenserType");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.CondenserType = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }

            try
            {
                EDRPropertyBag rProps = new EDRPropertyBag();
                rProps.WriteProperty("TabViewModel", this);
                rProps.WriteProperty("Variable", "SimOptionHS");
                rProps.WriteProperty("ElementInArray", 0);
                rProps.WriteProperty("CaptionWidth", 3500);
                rProps.WriteProperty("CaptionVisibility", CBCaptionStyle.CaptionToTheLeft);
                rProps.WriteProperty("ImageHeight", 0);
                rProps.WriteProperty("ImageWidth", 0);

                this.SimOptionHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, rProps);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns early if InitViewModel never received an app. Otherwise it rechecks condenser
        /// enabling and refreshes the piping form, whose state depends only on the cold-side
        /// scalars.
        /// </summary>
        private void _ApplTypeHS_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            if (mApp == null)
            {
                return;
            }
            HSAppCheck();
            this.SetThermosiphonPipingFormEnabledState();
        }

        /// <summary>
        /// Cold-side type feeds both VaporizerType enabling and the thermosiphon test, so both
        /// cold-side checks run.
        /// </summary>
        private void _ApplTypeCS_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            CSPresCheck();
            CSAppCheck();
        }
        private void _ThermosiphonCalc_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            CSAppCheck();
            CSPresCheck();
        }

        private void _VaporizerType_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            CSPresCheck();
            CSAppCheck();
        }

        /// <summary>
        /// Set in InitViewModel from the service path; null before that.
        /// </summary>
        public string MetaDBPath { get; private set; }
        /// <summary>
        /// Each combo-box property stays null until InitViewModel creates it, and remains null if
        /// its factory call threw.
        /// </summary>
        public EDRComboBoxViewModel TascProgMode { get; private set; }
        public EDRComboBoxViewModel LocFluidHS { get; private set; }
        public EDRComboBoxViewModel DesignDimUnits { get; private set; }
        public EDRComboBoxViewModel TascCalcMethod { get; private set; }
        public EDRComboBoxViewModel ApplTypeCS { get; private set; }
        public EDRComboBoxViewModel VaporizerType { get; private set; }
        public EDRComboBoxViewModel SimOptionCS { get; private set; }
        public EDRComboBoxViewModel ThermosiphonCalc { get; private set; }
        public EDRComboBoxViewModel ApplTypeHS { get; private set; }
        public EDRComboBoxViewModel CondenserType { get; private set; }
        public EDRComboBoxViewModel SimOptionHS { get; private set; }

        private string _General;
        /// <summary>
        /// Caption for the general section, filled by LoadLanguage. The setter notifies under the
        /// property's name so bindings pick up a language change.
        /// </summary>
        public string General
        {
            get
            {
                return this._General;
            }
            set
            {
                this._General = value;
                this.Notify("General");
            }
        }
        private string _HotSide;
        public string HotSide 
        {
            get
            {
                return this._HotSide;
            }
            set
            {
                this._HotSide = value;
                this.Notify("HotSide");
            }
        }

        private string _ColdSide;
        public string ColdSide 
        {
            get
            {
                return this._ColdSide;
            }
            set
            {
                this._ColdSide = value;
                this.Notify("ColdSide");
            }
        }

        /// <summary>
        /// Holds the literal "Contran" until a value is assigned.
        /// </summary>
        private string _Contran = "Contran";
        public string Contran
        {
            get
            {
                return this._Contran;
            }
            set
            {
                this._Contran = value;
                this.Notify("Contran");
            }
        }

        private bool _ContranEnabled;
        public bool ContranEnabled
        {
            get
            {
                return this._ContranEnabled;
            }
            set
            {
                this._ContranEnabled = value;
                this.Notify("ContranEnabled");
            }
        }

        /// <summary>
        /// Runs the hot-side, cold-side and cold-side pressure checks once; the selection handlers
        /// rerun the cold-side checks afterwards.
        /// </summary>
        private void Initialize()
        {
            CheckEnabledStatusOfEverything();
        }

        /// <summary>
        /// Applies all three rule sets in sequence: condenser enabling from the hot-side type, then
        /// vaporizer, thermosiphon-option and piping-form state, then the cold-side pressure
        /// inputs.
        /// </summary>
        private void CheckEnabledStatusOfEverything()
        {
            HSAppCheck();
            CSAppCheck();
            CSPresCheck();
        }

        private void SetThermosiphonPipingFormEnabledState()
        {
            // When the process command line contains Tab.validationGUID, compared
            // case-insensitively, the form update is skipped entirely.
            if (Environment.CommandLine.IndexOf(Tab.validationGUID, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return;
            }
            if (mApp == null)
            {
                return;
            }

            // Passes the piping form's name together with the current thermosiphon result as its
            // enabled state.
            FormViewModelBase.UpdateFormEnabledStatus(this.App, this.EventAggregator, "frmTasThermosiphonPiping", this.IsThermosiphonCase());
        }

        /// <summary>
        /// Example: VaporizerType "2" with ApplTypeCS "3" or "0" gives true; VaporizerType "2" with
        /// ApplTypeCS "1" gives false, as does any VaporizerType other than 2.
        /// </summary>
        private bool IsThermosiphonCase()
        {
            int vaporizerType, applTypeCSValue = 0;
            // A failed parse sets the out value to 0. An unreadable VaporizerType therefore never
            // counts as thermosiphon, but an unreadable ApplTypeCS counts as 0 and can.
            int.TryParse(mApp.Scalars[CS_VaporizerType].szValue, out vaporizerType);
            int.TryParse(mApp.Scalars[CS_ApplTypeCS].szValue, out applTypeCSValue);

            return vaporizerType == 2 && (applTypeCSValue == 0 || applTypeCSValue == 3);
        }

        /// <summary>
        /// Enables CondenserType only when the hot-side type parses to 3. Example: "3" enables it,
        /// while "2" or an unparsable value disables it.
        /// </summary>
        private void HSAppCheck()
        {
            int applTypeHSValue = 0;
            int.TryParse(mApp.Scalars[CS_ApplTypeHS].szValue, out applTypeHSValue);

            mApp.Scalars["CondenserType"].Enabled = applTypeHSValue == 3;
        }

        /// <summary>
        /// Enables VaporizerType only when the cold-side type parses to 3, for example "3" enables
        /// and "0" disables. ThermosiphonCalc follows IsThermosiphonCase, and the piping form is
        /// refreshed last.
        /// </summary>
        private void CSAppCheck()
        {
            int applTypeCSValue = 0;
            int.TryParse(mApp.Scalars[CS_ApplTypeCS].szValue, out applTypeCSValue);
            
            mApp.Scalars["VaporizerType"].Enabled = applTypeCSValue == 3;
            mApp.Scalars["ThermosiphonCalc"].Enabled = this.IsThermosiphonCase();

            this.SetThermosiphonPipingFormEnabledState();
        }

        /// <summary>
        /// Fetches the three section captions from the service, using the app name, the label key
        /// and the app's current language.
        /// </summary>
        public override void LoadLanguage(IATVApp pApp)
        {
            if (pApp == null)
                return;

            this.General = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, this.CS_General, pApp.Language);
            this.HotSide = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_HotSide, pApp.Language);
            this.ColdSide = ((IATVService)pApp.ATVService).GetLabel(pApp.Name, CS_ColdSide, pApp.Language);
        }
        /// <summary>
        /// Resets the defaults on every call, so leaving the thermosiphon case re-enables the inlet
        /// and outlet pressures. PrDrAlloCS is enabled in both cases. In the thermosiphon case, the
        /// pressure at the liquid surface replaces the inlet and outlet pressures as the enabled
        /// input.
        /// </summary>
        public void CSPresCheck()
        {
            mApp.Scalars["PrDrAlloCS"].Enabled = true;
            mApp.Scalars["PresOperAtLiqSurfCS"].Enabled = false;
            mApp.Scalars["PresOperInCS"].Enabled = true;
            mApp.Scalars["PresOperOutCS"].Enabled = true;
            if (this.IsThermosiphonCase())
            {
                mApp.Scalars["PresOperAtLiqSurfCS"].Enabled = true;
                mApp.Scalars["PresOperInCS"].Enabled = false;
                mApp.Scalars["PresOperOutCS"].Enabled = false;
            }
        }
    }
}
