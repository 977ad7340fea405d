/*
 * Presents a vessel fire-case calculation model to the view as bindable properties; each getter
 * reads and each setter writes one field of the injected Vessel_FireCalcModel. Vessel and head
 * types are exchanged with the view as display strings and converted to and from the model's enum
 * values through the translation tables imported as shell. Most geometry and coefficient setters
 * run inside a WaitCursorOverride scope, while the flow, heat-input, area, volume and
 * calculate-flag setters write directly. Only FireCalculateExposedArea raises a property change
 * itself; the other setters raise none here.
 */
using shell = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public class Scenario_FireVesselViewModel : BaseViewModel
    {
        private readonly Vessel_FireCalcModel _model;
        private readonly PSVScenarioModel _fireModel;

        /// <summary>
        /// Both models are supplied by the caller and held for the view model's lifetime; the
        /// container is passed on to BaseViewModel.
        /// </summary>
        public Scenario_FireVesselViewModel(IUnityContainer container, Vessel_FireCalcModel model, PSVScenarioModel fireModel) : base(container)
        {
            _model = model;
            _fireModel = fireModel;
        }

        #region Fire Case
        public double FireCalcRelFlow
        {
            get
            {
                return _model.FIRECalcRelFlow;
            }

            set
            {
                _model.FIRECalcRelFlow = value;
            }
        }

        public double FireCalcHeatInput
        {
            get
            {
                return _model.FIRECalcHeatInput;
            }

            set
            {
                _model.FIRECalcHeatInput = value;
            }
        }

        public bool FireCalculateExposedArea
        {
            get
            {
                return _model.FIREArea_IsCalculated;
            }

            set
            {
                _model.FIREArea_IsCalculated = value;
                // Raised after the model is updated, so a listener reading the property sees the
                // new flag.
                NotifyOnlyPropertyChanged(nameof(FireCalculateExposedArea));
            }
        }

        public double FireExposedArea
        {
            get
            {
                return _model.FIREExposedArea;
            }

            set
            {
                _model.FIREExposedArea = value;
            }
        }

        public double FireExposedVolume
        {
            get
            {
                return _model.FIREExposedVolume;
            }

            set
            {
                _model.FIREExposedVolume = value;
            }
        }

        public string FireVesselType
        {
            get
            {
                // The model's enum is turned into its display string through shell.VesselType for
                // the view.
                return shell.VesselType.StringValue(_model.FIREVesselType);
            }

            set
            {
                // The using statement disposes the override when the assignment ends, whether it
                // returns or throws.
                using (new WaitCursorOverride())
                    _model.FIREVesselType = shell.VesselType.Enum(value).GetValueOrDefault();
            }
        }

        public string FireHeadType
        {
            get
            {
                return shell.HeadType.StringValue(_model.FIREHeadType);
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREHeadType = shell.HeadType.Enum(value).GetValueOrDefault();
            }
        }

        public double FireDiameter
        {
            get
            {
                return _model.FIREDiameter;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREDiameter = value;
            }
        }

        /// <summary>
        /// FireTanTan is backed by the model's FIREHeight field.
        /// </summary>
        public double FireTanTan
        {
            get
            {
                return _model.FIREHeight;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREHeight = value;
            }
        }

        public double FireLiquidLevel
        {
            get
            {
                return _model.FIRELiqLevel;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIRELiqLevel = value;
            }
        }

        public double FireElevation
        {
            get
            {
                return _model.FIREVesselElevation;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREVesselElevation = value;
            }
        }

        public double FireFlameHeight
        {
            get
            {
                return _model.FIREFlameHeight;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREFlameHeight = value;
            }
        }

        public double FireAdditionalAreaPct
        {
            get
            {
                return _model.FIREAdditionalAreaPct;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREAdditionalAreaPct = value;
            }
        }

        /// <summary>
        /// The flag is written directly, without a wait cursor; FireEnvFactor below carries the
        /// coefficient value itself as FIRECoeff_F.
        /// </summary>
        public bool FireCalculateF
        {
            get
            {
                return _model.FIRECoeff_F_IsCalculated;
            }

            set
            {
                _model.FIRECoeff_F_IsCalculated = value;
            }
        }

        public double FireEnvFactor
        {
            get
            {
                return _model.FIRECoeff_F;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIRECoeff_F = value;
            }
        }

        public double FireInsThermCond
        {
            get
            {
                return _model.FIREInsThermCond;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREInsThermCond = value;
            }
        }

        /// <summary>
        /// FireInsThickness maps to the model's FIREInsThk field.
        /// </summary>
        public double FireInsThickness
        {
            get
            {
                return _model.FIREInsThk;
            }

            set
            {
                using (new WaitCursorOverride())
                    _model.FIREInsThk = value;
            }
        }
        #endregion
    }
}
