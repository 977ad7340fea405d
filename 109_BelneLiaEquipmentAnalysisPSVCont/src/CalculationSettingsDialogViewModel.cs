/*
 * Exposes a scenario model's rigorous calculation settings to a settings dialog through bindable
 * properties. Each string property has a matching list property: its getter converts the model's
 * stored setting to display text with a TranslateUiStrings translator, and its setter converts the
 * chosen text back with Enum and writes it to the model. Numeric and boolean properties pass
 * values straight through. Initialize must be given the model first; until then, getters fall back
 * to null, 0 or false, and setters silently do nothing.
 */
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class CalculationSettingsDialogViewModel : BaseViewModel
    {
        /// <summary>
        /// Every property reads and writes through this one reference. It stays null until
        /// Initialize runs, which is why each accessor guards against null.
        /// </summary>
        protected PSVScenarioModel _pSVScenarioModel;
        /// <summary>
        /// Only the container is handed to the base class. No model is attached yet, so the dialog
        /// shows fallback values until Initialize is called.
        /// </summary>
        public CalculationSettingsDialogViewModel(IUnityContainer unityContainer) : base(unityContainer) { }
        /// <summary>
        /// Keeps the caller's model object itself, not a copy. Each setter therefore changes that
        /// object at once, and nothing here holds earlier values for a cancel. Calling it again
        /// switches the dialog to a different model.
        /// </summary>
        public void Initialize(PSVScenarioModel psvScenModel)
        {
            _pSVScenarioModel = psvScenModel;
        }

        /// <summary>
        /// Correlation for horizontal pipes, stored in the model's Level field. Without a model,
        /// the getter passes null to StringValue. The setter expects text from HorizontalPipes so
        /// that Enum can map it back.
        /// </summary>
        public string HorizontalPipe
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousPressureDropCorrelationLevel;
                return TranslateUiStrings.PressureDropCorrelation.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousPressureDropCorrelationLevel = TranslateUiStrings.PressureDropCorrelation.Enum(value);
            }
        }
        /// <summary>
        /// Horizontal, inclined and vertical pipes read the same PressureDropCorrelation list, so
        /// all three choosers offer identical options.
        /// </summary>
        public List<string> HorizontalPipes => TranslateUiStrings.PressureDropCorrelation.StringValues;
        /// <summary>
        /// Same round trip as HorizontalPipe, but on the model's inclined-pipe correlation.
        /// </summary>
        public string InclinedPipe
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousPressureDropCorrelationInclined;
                return TranslateUiStrings.PressureDropCorrelation.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousPressureDropCorrelationInclined = TranslateUiStrings.PressureDropCorrelation.Enum(value);
            }
        }
        public List<string> InclinedPipes => TranslateUiStrings.PressureDropCorrelation.StringValues;
        /// <summary>
        /// Same round trip, on the vertical-pipe correlation.
        /// </summary>
        public string VerticalPipe
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousPressureDropCorrelationVertical;
                return TranslateUiStrings.PressureDropCorrelation.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousPressureDropCorrelationVertical = TranslateUiStrings.PressureDropCorrelation.Enum(value);
            }
        }
        public List<string> VerticalPipes => TranslateUiStrings.PressureDropCorrelation.StringValues;
        /// <summary>
        /// Choices for FrictionFactorMethod, from the FrictionFactorMethod translator used by its
        /// getter and setter.
        /// </summary>
        public List<string> FrictionFactorMethods => TranslateUiStrings.FrictionFactorMethod.StringValues;
        /// <summary>
        /// Display text for the model's friction factor method; a setter value should be one of
        /// FrictionFactorMethods.
        /// </summary>
        public string FrictionFactorMethod
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousFrictionFactorMethod;
                return TranslateUiStrings.FrictionFactorMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousFrictionFactorMethod = TranslateUiStrings.FrictionFactorMethod.Enum(value);
            }
        }
        public List<string> TeeFittingLossMethods => TranslateUiStrings.TeeMethod.StringValues;
        /// <summary>
        /// Method for tee fitting losses; pairs with TeeFittingLossMethods through the TeeMethod
        /// translator.
        /// </summary>
        public string TeeFittingLossMethod
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousTeeMethod;
                return TranslateUiStrings.TeeMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousTeeMethod = TranslateUiStrings.TeeMethod.Enum(value);
            }
        }
        public List<string> TeeFittingMillerChartExtrapolations => TranslateUiStrings.TeeExtrapolationMethod.StringValues;
        /// <summary>
        /// Miller chart extrapolation for tees. It uses its own TeeExtrapolationMethod translator,
        /// separate from TeeMethod.
        /// </summary>
        public string TeeFittingMillerChartExtrapolation
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousTeeExtrapolationMethod;
                return TranslateUiStrings.TeeExtrapolationMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousTeeExtrapolationMethod = TranslateUiStrings.TeeExtrapolationMethod.Enum(value);
            }
        }
        public List<string> SwageFittingLossMethods => TranslateUiStrings.SwageMethod.StringValues;
        /// <summary>
        /// Method for swage fitting losses, translated through SwageMethod.
        /// </summary>
        public string SwageFittingLossMethod
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousSwageMethod;
                return TranslateUiStrings.SwageMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousSwageMethod = TranslateUiStrings.SwageMethod.Enum(value);
            }
        }
        public List<string> StaticHeadMethods => TranslateUiStrings.StaticHeadMethod.StringValues;
        /// <summary>
        /// Static head method, translated through StaticHeadMethod.
        /// </summary>
        public string StaticHeadMethod
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousStaticHeadMethod;
                return TranslateUiStrings.StaticHeadMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousStaticHeadMethod = TranslateUiStrings.StaticHeadMethod.Enum(value);
            }
        }
        public List<string> AccelerationMethods => TranslateUiStrings.AccelerationPressureMethod.StringValues;
        /// <summary>
        /// The property name differs from its translator, AccelerationPressureMethod, and from the
        /// model field RigorousAccelerationMethod. Search by the model field when tracing it.
        /// </summary>
        public string AccelerationMethod
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousAccelerationMethod;
                return TranslateUiStrings.AccelerationPressureMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousAccelerationMethod = TranslateUiStrings.AccelerationPressureMethod.Enum(value);
            }
        }
        /// <summary>
        /// Maps to the model's RigorousNumberOfCells. It reads 0 when no model is attached. Any
        /// int, including zero or a negative number, is stored unchecked.
        /// </summary>
        public int ElementsPerPipe
        {
            get { return _pSVScenarioModel?.RigorousNumberOfCells ?? 0; }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousNumberOfCells = value;
            }
        }
        public bool MillerAreaRatioLimited
        {
            // With no model, the null-conditional yields null and the ?? turns it into false, so
            // the checkbox shows unchecked.
            get { return (bool)(_pSVScenarioModel?.RigorousTeeMillerAreaLimited ?? false); }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousTeeMillerAreaLimited = value;
            }
        }
        public bool PartialBodyOnFlowArea
        {
            // Same fallback as MillerAreaRatioLimited, applied to the model's
            // partial-body-area-on-flow flag for tees.
            get { return (bool)(_pSVScenarioModel?.RigorousTeePartialBodyAreaOnFlow ?? false); }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousTeePartialBodyAreaOnFlow = value;
            }
        }
        public List<string> TeeSwageFittingLossMethods => TranslateUiStrings.TeeSwageMethod.StringValues;
        /// <summary>
        /// Method for tee swage losses, through the TeeSwageMethod translator. It is separate from
        /// both TeeFittingLossMethod and SwageFittingLossMethod.
        /// </summary>
        public string TeeSwageFittingLossMethod
        {
            get
            {
                var prefPath = _pSVScenarioModel?.RigorousTeeSwageMethod;
                return TranslateUiStrings.TeeSwageMethod.StringValue(prefPath);
            }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousTeeSwageMethod = TranslateUiStrings.TeeSwageMethod.Enum(value);
            }
        }
        /// <summary>
        /// Transition factor for tee swages. It reads 0 with no model and is written with no range
        /// check.
        /// </summary>
        public double TeeSwageTransitionFactor
        {
            get { return _pSVScenarioModel?.RigorousTeeSwageTransitionFactor ?? 0; }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousTeeSwageTransitionFactor = value;
            }
        }
        /// <summary>
        /// Transition factor for plain swages, a separate model field from
        /// TeeSwageTransitionFactor.
        /// </summary>
        public double SwageTransitionFactor
        {
            get { return _pSVScenarioModel?.RigorousSwageTransitionFactor ?? 0; }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousSwageTransitionFactor = value;
            }
        }
        /// <summary>
        /// This and OutExitVelLimit map to model members without the Rigorous prefix that the other
        /// settings use. It reads 0 with no model.
        /// </summary>
        public double InMaxPDropLimit
        {
            get { return _pSVScenarioModel?.InMaxPDropLimit ?? 0; }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.InMaxPDropLimit = value;
            }
        }
        /// <summary>
        /// Passed straight through to the model's OutExitVelLimit, with 0 as the fallback.
        /// </summary>
        public double OutExitVelLimit
        {
            get { return _pSVScenarioModel?.OutExitVelLimit ?? 0; }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.OutExitVelLimit = value;
            }
        }
        /// <summary>
        /// Convergence tolerance for the solver. It shows 0 when no model is attached; a written
        /// value reaches the model without validation, so zero or negative input is kept as given.
        /// </summary>
        public double SolverConvergenceTolerance
        {
            get { return _pSVScenarioModel?.RigorousSolverConvergenceTolerance ?? 0; }
            set
            {
                if (_pSVScenarioModel != null)
                    _pSVScenarioModel.RigorousSolverConvergenceTolerance = value;
            }
        }
    }
}
