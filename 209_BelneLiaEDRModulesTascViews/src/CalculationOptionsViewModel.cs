/*
 * Builds the Tasc calculation-options form, in which combo boxes, edit fields and
 * pressure-quantity edits are each tied to a named application scalar. InitViewModel stores App,
 * builds MetaDBPath and loads two section labels. It then creates each control from a property bag
 * that names its variable. Each creation sits in its own try with an empty catch, so a control
 * whose factory throws keeps a null property and the rest still build. SetControlsEnabled runs
 * once after all controls exist and again on every TascCalcMethod selection change. It enables the
 * listed convergence and pressure-drop scalars only when the method scalar parses to 1.
 */
using System;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.Commands;


namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Form tab whose controls are created in InitViewModel, not in the constructor. Every control
    /// property stays null until that call.
    /// </summary>
    public class CalculationOptionsViewModel : FormTabViewModelBase
    {
        public CalculationOptionsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            base.TabCaptionDefault = "Calculation Options";
        }

        /// <summary>
        /// MetaDBPath contains the path to the MetaDB.
        /// </summary>
        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Each control property is set only inside InitViewModel and stays null if its factory
        /// call throws or InitViewModel returns early.
        /// </summary>
        public EDRComboBoxViewModel PresDropCalcOptHS { get; private set; }
        public EDRComboBoxViewModel PresDropCalcOptCS { get; private set; }

        public EDRComboBoxViewModel ConvCriterion { get; private set; }

        public EDRComboBoxViewModel ConvGridResolution { get; private set; }

        public EDREditViewModel ConvMaxIterations { get; private set; }

        public EDREditViewModel ConvToleranceQ { get; private set; }

        public EDREditViewModel ConvToleranceP { get; private set; }

        public EDREditViewModel ConvRelaxation { get; private set; }
        public EDREditViewModel ConvStepSize { get; private set; }

        public EDRComboBoxViewModel TascCalcMethod { get; private set; }

        public EDRComboBoxViewModel EshellModelingOption { get; private set; }

        public EDREditViewModel TubePassMultiplier { get; private set; }

        /// <summary>
        /// Pressure-quantity edits are built with unit and alignment settings instead of the image
        /// settings that the combo boxes use.
        /// </summary>
        public EDRPQEditViewModel PresMinimumHS { get; private set; }

        public EDRPQEditViewModel PresMinimumCS { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {
            // With a null App, nothing is initialized: App, MetaDBPath, labels and every control
            // property keep their previous values.
            if (pApp == null) { return; }

            // This MetaDBPath string contains the path to the Navigator_Tasc.mdb.
            base.App = pApp;
            string tname = "Tasc";
            // The relative part is appended with no separator inserted, so the result is only a
            // valid path when GetPath ends with one.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + tname + ".mdb";

            // Runs before the controls are built, so the section captions are set even if every
            // control creation fails.
            LoadLanguage(pApp);

            try
            {
                // A fresh bag per control: "Variable" names the scalar the control binds to, and
                // "ElementInArray" 0 selects its first element. Combo boxes here use caption width
                // 4500 plus zero image sizes, while plain edits use 5800 with no image keys.
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "PresDropCalcOptHS");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 4500);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("ImageHeight", 0);
                parameters.WriteProperty("ImageWidth", 0);
                PresDropCalcOptHS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "PresDropCalcOptCS");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 4500);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("ImageHeight", 0);
                parameters.WriteProperty("ImageWidth", 0);
                PresDropCalcOptCS = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvCriterion");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 4500);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("ImageHeight", 0);
                parameters.WriteProperty("ImageWidth", 0);
                ConvCriterion = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvGridResolution");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 4500);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("ImageHeight", 0);
                parameters.WriteProperty("ImageWidth", 0);
                ConvGridResolution = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvMaxIterations");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 5800);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                // Plain edits take only the variable, element and caption settings, with no image
                // or unit keys.
                ConvMaxIterations = EDREditViewModel.GetEDREditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvToleranceQ");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 5800);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                ConvToleranceQ = EDREditViewModel.GetEDREditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvToleranceP");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 5800);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                ConvToleranceP = EDREditViewModel.GetEDREditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvRelaxation");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 5800);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                ConvRelaxation = EDREditViewModel.GetEDREditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "ConvStepSize");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 5800);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                ConvStepSize = EDREditViewModel.GetEDREditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "TascCalcMethod");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 4500);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("ImageHeight", 0);
                parameters.WriteProperty("ImageWidth", 0);
                TascCalcMethod = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parameters);

                // The handler is attached inside the same try. If the factory throws or returns
                // null, the += line is skipped or throws and is caught, so the enable state is
                // then evaluated only once, at the end of InitViewModel.
                TascCalcMethod.SelectionItemChanged += _TascCalcMethod_SelectionItemChanged;
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "TubePassMultiplier");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 5800);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                TubePassMultiplier = EDREditViewModel.GetEDREditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "EshellModelingOption");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("CaptionWidth", 4500);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("ImageHeight", 0);
                parameters.WriteProperty("ImageWidth", 0);
                EshellModelingOption = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "PresMinimumHS");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("UomWidth", 80);
                parameters.WriteProperty("CaptionWidth", 120);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("Alignment", 0);

                // Uses UomWidth 80 and CaptionWidth 120, a different scale of widths from the 4500
                // and 5800 used by the other controls.
                PresMinimumHS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parameters);
            }
            catch { }
            try
            {
                var parameters = new EDRPropertyBag();
                parameters.WriteProperty("TabViewModel", this);
                parameters.WriteProperty("Variable", "PresMinimumCS");
                parameters.WriteProperty("ElementInArray", 0);
                parameters.WriteProperty("UomWidth", 80);
                parameters.WriteProperty("CaptionWidth", 120);
                parameters.WriteProperty("CaptionVisibility", CBCaptionStyle.Default);
                parameters.WriteProperty("Alignment", 0);

                PresMinimumCS = EDRPQEditViewModel.GetEDRPQEditViewModel(pApp, parameters);
            }
            catch { }
            // Runs after every control has been created, so the initial enable state reflects the
            // method value already stored in the scalar.
            SetControlsEnabled();
        }

        void _TascCalcMethod_SelectionItemChanged(object sender, EDRComboBoxViewModel.SelectionChangedEventArgs e)
        {
            // Re-evaluates all nine dependent scalars on each selection change. The new state is
            // read back from App.Scalars, not from the event arguments.
            SetControlsEnabled();
        }

        void SetControlsEnabled()
        {
            // Reads the method from the application scalar rather than from the TascCalcMethod
            // view model, so it still works when that view model failed to build.
            IATVScalar tascCalcOpt = base.App.Scalars["TascCalcMethod"];
            // Stays 0 unless the parse below succeeds.
            int TascCalcMethodVal = 0;

            // Controls that are only enabled for calculation method 1
            string[] LegacyControls = { "ConvMaxIterations", "ConvToleranceQ", "ConvToleranceP", "ConvRelaxation", "ConvGridResolution", "ConvCriterion","ConvStepSize",
                                        "PresDropCalcOptHS", "PresDropCalcOptCS"};

            // If the scalar is missing or its text is not an integer, the loop is skipped and
            // every listed control keeps its current Enabled state. For example, "1" enables all
            // nine, "2" disables all nine, and "abc" changes none.
            if (tascCalcOpt != null && Int32.TryParse(tascCalcOpt.szValue, out TascCalcMethodVal))
            {
                bool state = false;
                if (TascCalcMethodVal == 1) state = true;

                foreach (string ControlName in LegacyControls)
                {
                    IATVScalar parameter = base.App.Scalars[ControlName];
                    // Names that return no scalar are skipped, so the others are still updated.
                    if (parameter != null)
                    {
                        // Sets Enabled on the underlying scalar rather than on the view models;
                        // the controls are expected to reflect the scalar's state.
                        parameter.Enabled = state;
                    }
                }
            }
        }

        /// <summary>
        /// LoadLanguage method loads the label strings.
        /// </summary>
        /// <param name="pApp">ATVApp object pointer</param>
        public override void LoadLanguage(IATVApp pApp)
        {
            // A null App leaves both label properties unchanged.
            if (pApp == null)
                return;

            // Both labels are looked up by application name and current language. Note that
            // PressureDropOptions is filled from the "PressureCalculationOptions" key.
            ConvergenceOptions = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "ConvergenceOptions", pApp.Language);
            PressureDropOptions = (pApp.ATVService as ATVInterfacesVB.IATVService).GetLabel(pApp.Name, "PressureCalculationOptions", pApp.Language);
        }

        private string _ConvergenceOptions;
        public string ConvergenceOptions
        {
            get { return _ConvergenceOptions; }
            // Each set raises Notify so views bound to this caption refresh after LoadLanguage
            // runs.
            set
            {
                _ConvergenceOptions = value;
                Notify("ConvergenceOptions");
            }
        }
        private string _PressureDropOptions;
        public string PressureDropOptions
        {
            get { return _PressureDropOptions; }
            set
            {
                _PressureDropOptions = value;
                Notify("PressureDropOptions");
            }
        }
    }
}
