using System;
using System.Linq.Expressions;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// This class provides the main link processing logic for the Storage Tank functionality
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class StorageTankViewModel : BaseViewModel, IStorageTankViewModel
    {
        /// <summary>
        /// The wrapped tank view model. Every pass-through below reads and writes through it, so
        /// replacing it only takes effect once CreatePassThroughs has rebuilt them.
        /// </summary>
        private PSVTankViewModel _vm;
        private ITextBoxProcessVar _service;
        private ITextBoxProcessVar _fluidName;
        private IProcessEnumViewModel<StorageTankCalcCode> _calcCode;
        private ITextBoxQuantity _barometricPressure;
        private ITextBoxQuantity _inFlow;
        private ITextBoxQuantity _outFlow;
        private IProcessVarViewModel<bool?> _option100;
        private IProcessEnumViewModel<PSVSizingEngine.VesselTypeEnum> _tankType;
        private ITextBoxQuantity _diameter;
        private ITextBoxQuantity _height;
        private ITextBoxProcessVar _normalDeviceItem;
        private ITextBoxQuantity _thermalLiquidLevel;
        private ITextBoxQuantity _thermalInBreath;
        private ITextBoxQuantity _thermalOutBreath;
        private ITextBoxQuantity _inBreathing;
        private ITextBoxQuantity _outBreathing;
        private ITextBoxQuantity _totalInBreathing;
        private ITextBoxQuantity _totalOutBreathing;
        private ITextBoxPressure _designPressure;
        private ITextBoxQuantity _designVacuum;
        private ITextBoxProcessVar _f;
        private IProcessEnumViewModel<ProcessDataSource> _fDataSource;
        private ITextBoxQuantity _insulationThermalConductivity;
        private ITextBoxQuantity _insulationThickness;
        private ITextBoxQuantity _elevation;
        private ITextBoxQuantity _flameHeight;
        private ITextBoxQuantity _calculatedHeatInput;
        private ITextBoxQuantity _fluidLatentHeat;
        private ITextBoxQuantity _calculatedRelievingFlow;

        private IProcessEnumViewModel<StorageTankVentDevice> _normalDeviceType;
        private ITextBoxPressure _normalDeviceSetPressure;
        private ITextBoxQuantity _normalDeviceSetVacuumPressure;
        private IProcessVarViewModel<bool?> _normalVenting;
        private IProcessVarViewModel<bool?> _emergencyVenting;
        private ITextBoxProcessVar _emergencyDeviceItem;
        private IProcessEnumViewModel<StorageTankVentDevice> _emergencyDeviceType;
        private ITextBoxPressure _emergencyDeviceSetPressure;
        private ITextBoxQuantity _emergencyDeviceGasTemperature;
        private ITextBoxQuantity _emergencyDeviceGasMolecularWeight;
        private ITextBoxQuantity _initialTemperature;
        private ITextBoxQuantity _finalTemperature;
        private ITextBoxQuantity _vaporSpaceMolecularWeight;
        private ITextBoxQuantity _emergencyLiquidLevel;
        private ITextBoxPressure _operatingPressure;
        private ITextBoxQuantity _calculatedArea;
        private ITextBoxQuantity _normalInArea;
        private ITextBoxQuantity _normalOutArea;
        private ITextBoxQuantity _normalInSize;
        private ITextBoxQuantity _normalOutSize;
        private ITextBoxQuantity _emergencyOutArea;
        private ITextBoxQuantity _emergencyOutSize;
        private ITextBoxProcessVar _notes;
        private IProcessEnumViewModel<PSVSizingEngine.LatitudeEnum> _latitude;
        private ITextBoxProcessVar _insulationRatio;
        private IProcessEnumViewModel<PSVSizingEngine.RelVapPressEnum> _relativeVaporPressure;
        private ITextBoxQuantity _evaporationRate;
        private ITextBoxQuantity _insulationThermalConductivityToFire;
        private IProcessEnumViewModel<PSVSizingEngine.TankNormalAPIEditionEnum> _normalMethod;
        private IProcessVarViewModel<bool?> _isVolatileLiquid;
        private ITextBoxQuantity _maxOperatingTemperature;
        private ITextBoxProcessVar _capacity;
        private ITextBoxProcessVar _areaFractionNotContained;

        /// <summary>
        /// Create a new storage tank view model
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public StorageTankViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            // Resolving from the container goes through Unity's build-up for PSVTankViewModel. The
            // result is assigned to Vm, which builds the pass-through fields.
            Vm = uContainer.Resolve<PSVTankViewModel>();
        }

        /// <summary>
        /// The PSV tank view model being wrapped by this factory
        /// </summary>
        protected PSVTankViewModel Vm
        {
            get
            {
                return _vm;
            }
            // Assigning the same instance again, or assigning null, leaves the existing
            // pass-throughs in place. Only a change to a different non-null instance rebuilds
            // them.
            set
            {
                // The previous value is captured before overwriting so the reference comparison
                // below can tell a real change from a repeated assignment.
                var old = _vm;
                _vm = value;
                // The null check matters because CreatePassThroughs dereferences Vm directly (for
                // TankDesignCode, NormDevTypeSource and EmergDevTypeSource) and would throw on
                // null.
                if (old != _vm && _vm != null)
                {
                    // Rebuilding replaces every wrapper object. Bindings that captured the old
                    // wrappers keep pointing at them unless the view re-reads the properties.
                    CreatePassThroughs();
                }
            }
        }

        /// <summary>
        /// Create pass-through properties around the process data properties from the
        /// PSV view model.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public void CreatePassThroughs()
        {
            // Each pass-through is given the current Vm and a lambda naming one of its properties.
            // The expression identifies which process data field the wrapper reads and writes, so
            // the lambda must stay a simple member access of the right type.
            _service = new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.Service);
            _fluidName = new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.HostStream);
            // This list-backed enum reads the selection as an index (CalcCodeAsIndex). The
            // available choices come from Vm.TankDesignCode at the moment this line runs, and the
            // display text comes from the translated resource strings.
            _calcCode = new ProcessEnumFromListPassThrough<PSVTankViewModel, StorageTankCalcCode>(Vm, vm => vm.CalcCodeAsIndex, SpecifierType.Input, Vm.TankDesignCode, PSVControlResources.TranslateUiStrings.StorageTankCalcCode.Enum);
            // The barometric pressure is wrapped as a PressureDifference rather than through the
            // gauge/absolute pressure wrapper used for design and operating pressure, so no
            // pressure reference is attached to it.
            _barometricPressure = new ProcessQuantityPassThrough<PSVTankViewModel,PressureDifference>(Vm, vm => vm.AtmPress);
            _inFlow = new ProcessQuantityPassThrough<PSVTankViewModel,VolumeFlow>(Vm, vm => vm.InFlow);
            _outFlow = new ProcessQuantityPassThrough<PSVTankViewModel,VolumeFlow>(Vm, vm => vm.OutFlow);
            _tankType = new ProcessEnumPassThrough<PSVTankViewModel, PSVSizingEngine.VesselTypeEnum>(Vm, vm => vm.TankType);
            _diameter = new ProcessQuantityPassThrough<PSVTankViewModel,Distance>(Vm, vm => vm.Diameter);
            _height = new ProcessQuantityPassThrough<PSVTankViewModel,Distance>(Vm, vm => vm.Height);
            _normalDeviceItem = new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.NormDevName);
            // SpecifierType.Calculated marks the breathing flows as results. The wrapper therefore
            // presents them as computed values rather than as user inputs, unlike the fields
            // created without a specifier.
            _thermalInBreath = new ProcessQuantityPassThrough<PSVTankViewModel,StandardVolumeFlow>(Vm, vm => vm.ThermInBreath, SpecifierType.Calculated);
            _thermalOutBreath = new ProcessQuantityPassThrough<PSVTankViewModel, StandardVolumeFlow>(Vm, vm => vm.ThermOutBreath, SpecifierType.Calculated);
            _inBreathing = new ProcessQuantityPassThrough<PSVTankViewModel,StandardVolumeFlow>(Vm, vm => vm.InBreathing, SpecifierType.Calculated);
            _outBreathing = new ProcessQuantityPassThrough<PSVTankViewModel,StandardVolumeFlow>(Vm, vm => vm.OutBreathing, SpecifierType.Calculated);
            _totalInBreathing = new ProcessQuantityPassThrough<PSVTankViewModel,StandardVolumeFlow>(Vm, vm => vm.TotInBreathing, SpecifierType.Calculated);
            _totalOutBreathing = new ProcessQuantityPassThrough<PSVTankViewModel,StandardVolumeFlow>(Vm, vm => vm.TotOutBreathing, SpecifierType.Calculated);
            // Design pressure is held with PressureReference.Gauge, so displayed and entered
            // values are relative to atmosphere. Conversion to absolute would depend on the
            // barometric pressure field above.
            _designPressure = new ProcessPressurePassThrough<PSVTankViewModel>(Vm, vm => vm.DesPress, SpecifierType.Input, PressureReference.Gauge);
            _designVacuum = new ProcessQuantityPassThrough<PSVTankViewModel,PressureDifference>(Vm, vm => vm.TankDesVacuum);
            // F is a bare double with no unit quantity. Its companion _fDataSource on the next
            // line decides whether the value is entered or computed.
            _f = new ProcessDoublePassThrough<PSVTankViewModel>(Vm, vm => vm.Coeff_F);
            // The data source enum is mapped onto the boolean Coeff_F_Calculate. Only two states
            // can round-trip through it, whatever other ProcessDataSource members exist.
            _fDataSource = new ProcessDataSourceFromBool<PSVTankViewModel>(Vm, vm => vm.Coeff_F_Calculate);
            _insulationThermalConductivity = new ProcessQuantityPassThrough<PSVTankViewModel, ThermalConductivity>(Vm, vm => vm.InsThermCond);
            // The units override makes insulation thickness use millimetres in place of the
            // default length unit for Distance.
            _insulationThickness = new ProcessQuantityPassThrough<PSVTankViewModel, Distance>(Vm, vm => vm.InsThk, SpecifierType.Input, UnitsException.Millimeters);
            // Elevation and flame height use Displacement rather than Distance, which, as the
            // quantity names suggest, allows signed values relative to the pressure datum.
            _elevation = new ProcessQuantityPassThrough<PSVTankViewModel, Displacement>(Vm, vm => vm.VesselElevation);
            _flameHeight = new ProcessQuantityPassThrough<PSVTankViewModel, Displacement>(Vm, vm => vm.FlameHeight);
            // Heat input and relieving flow are results. The latent heat above them is an input
            // that feeds them, so it is created without the Calculated specifier.
            _calculatedHeatInput = new ProcessQuantityPassThrough<PSVTankViewModel, Power>(Vm, vm => vm.CalcHeatInput, SpecifierType.Calculated);
            _fluidLatentHeat = new ProcessQuantityPassThrough<PSVTankViewModel, SpecificEnergy>(Vm, vm => vm.FluidLatHeat);
            _calculatedRelievingFlow = new ProcessQuantityPassThrough<PSVTankViewModel, StandardVolumeFlow>(Vm, vm => vm.CalcRelFlow, SpecifierType.Calculated);
            // The vent device type is stored as an enum on Vm but passed as an int index. The cast
            // to int assumes the StorageTankVentDevice values line up with the positions in
            // NormDevTypeSource.
            _normalDeviceType = new ProcessEnumFromListPassThrough<PSVTankViewModel, StorageTankVentDevice>(Vm, vm => (int)vm.NormDevTypeAsEnum, SpecifierType.Input, Vm.NormDevTypeSource.ToList(), PSVControlResources.TranslateUiStrings.StorageTankVentDevice.Enum);
            // Vent set pressures use gauge reference with a millibar override. Tank vent settings
            // are small pressures, and millibar keeps the numbers readable; for example 0.02 bar
            // shows as 20 mbar.
            _normalDeviceSetPressure = new ProcessPressurePassThrough<PSVTankViewModel>(Vm, vm => vm.NormDevSetPress, SpecifierType.Input, PressureReference.Gauge, UnitsException.Millibar);
            // The vacuum setting is a PressureDifference, not a gauge pressure, so it carries no
            // reference and is entered as a magnitude in millibar.
            _normalDeviceSetVacuumPressure = new ProcessQuantityPassThrough<PSVTankViewModel, PressureDifference>(Vm, vm => vm.NormDevSetVacPress, SpecifierType.Input, UnitsException.Millibar);
            _normalVenting = new ProcessBoolPassThrough<PSVTankViewModel>(Vm, vm => vm.NormVent);

            _emergencyVenting = new ProcessBoolPassThrough<PSVTankViewModel>(Vm, vm => vm.EmergVent);
            _emergencyDeviceItem = new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.EmergName);
            // The emergency device type uses the same enum-to-index mapping and translated strings
            // as the normal device, but its choices come from EmergDevTypeSource, so the two lists
            // can differ.
            _emergencyDeviceType = new ProcessEnumFromListPassThrough<PSVTankViewModel, StorageTankVentDevice>(Vm, vm => (int)vm.EmergDevTypeAsEnum, SpecifierType.Input, Vm.EmergDevTypeSource.ToList(), PSVControlResources.TranslateUiStrings.StorageTankVentDevice.Enum);
            _emergencyDeviceSetPressure = new ProcessPressurePassThrough<PSVTankViewModel>(Vm, vm => vm.EmergDevSetPress, SpecifierType.Input, PressureReference.Gauge, UnitsException.Millibar);
            _emergencyDeviceGasTemperature = new ProcessQuantityPassThrough<PSVTankViewModel, Temperature>(Vm, vm => vm.EmergDevGasTemp);
            _emergencyDeviceGasMolecularWeight = new ProcessQuantityPassThrough<PSVTankViewModel, MolarMass>(Vm, vm => vm.EmergDevGasMolWeight);
            _initialTemperature = new ProcessQuantityPassThrough<PSVTankViewModel, Temperature>(Vm, vm => vm.InitialTemp);
            _finalTemperature = new ProcessQuantityPassThrough<PSVTankViewModel, Temperature>(Vm, vm => vm.FinalTemp);

            // Vapor space molecular weight is a calculated result, whereas the emergency device
            // gas molecular weight above is an input.
            _vaporSpaceMolecularWeight = new ProcessQuantityPassThrough<PSVTankViewModel, MolarMass>(Vm, vm => vm.VapSpaceMolWeight, SpecifierType.Calculated);

            _operatingPressure = new ProcessPressurePassThrough<PSVTankViewModel>(Vm, vm => vm.OperPress, SpecifierType.Input, PressureReference.Gauge);

            _calculatedArea = new ProcessQuantityPassThrough<PSVTankViewModel, Area>(Vm, vm => vm.CalcArea, SpecifierType.Calculated);
            // The normal and emergency vent areas and sizes use a centimetre override; areas are
            // shown in square centimetres and sizes in centimetres. For example, 0.0314 m² appears
            // as 314 cm².
            _normalInArea = new ProcessQuantityPassThrough<PSVTankViewModel,Area>(Vm, vm => vm.NormInArea, SpecifierType.Calculated, UnitsException.Centimeters);
            _normalOutArea = new ProcessQuantityPassThrough<PSVTankViewModel,Area>(Vm, vm => vm.NormOutArea, SpecifierType.Calculated, UnitsException.Centimeters);
            _normalInSize = new ProcessQuantityPassThrough<PSVTankViewModel,Displacement>(Vm, vm => vm.NormInSize, SpecifierType.Calculated, UnitsException.Centimeters);
            _normalOutSize = new ProcessQuantityPassThrough<PSVTankViewModel,Displacement>(Vm, vm => vm.NormOutSize, SpecifierType.Calculated, UnitsException.Centimeters);
            _emergencyOutArea = new ProcessQuantityPassThrough<PSVTankViewModel, Area>(Vm, vm => vm.EmergOutArea, SpecifierType.Calculated, UnitsException.Centimeters);
            _emergencyOutSize = new ProcessQuantityPassThrough<PSVTankViewModel, Displacement>(Vm, vm => vm.EmergOutSize, SpecifierType.Calculated, UnitsException.Centimeters);
            _notes = new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.TankNotes);
            // Unlike the other enums, latitude is given an explicit default of Below42. The
            // wrapper falls back to this value when the underlying field holds none.
            _latitude = new ProcessEnumPassThrough<PSVTankViewModel, PSVSizingEngine.LatitudeEnum>(Vm, vm => vm.Latitude, SpecifierType.Input, PSVSizingEngine.LatitudeEnum.Below42);
            // InsRatio is a plain double with no unit, so any scaling such as fraction versus
            // percent is defined by the sizing engine, not here.
            _insulationRatio = new ProcessDoublePassThrough<PSVTankViewModel>(Vm, vm => vm.InsRatio);
            _relativeVaporPressure = new ProcessEnumPassThrough<PSVTankViewModel, PSVSizingEngine.RelVapPressEnum>(Vm, vm => vm.VapPress);
            _evaporationRate = new ProcessQuantityPassThrough<PSVTankViewModel, StandardVolumeFlow>(Vm, vm => vm.EvaporRate);
            _insulationThermalConductivityToFire = new ProcessQuantityPassThrough<PSVTankViewModel, ThermalConductivity>(Vm, vm => vm.InsThermCondFire);
            // The normal venting method selects the API edition used for breathing calculations.
            // Changing it can change which of the breathing inputs above are relevant.
            _normalMethod = new ProcessEnumPassThrough<PSVTankViewModel, PSVSizingEngine.TankNormalAPIEditionEnum>(Vm, vm => vm.NormalAPIEdition);
            _isVolatileLiquid = new ProcessBoolPassThrough<PSVTankViewModel>(Vm, vm => vm.IsVolatileLiquid);
            _maxOperatingTemperature = new ProcessQuantityPassThrough<PSVTankViewModel, Temperature>(Vm, vm => vm.InitialTemp);
            // AreaFractionNotContained is a bare double. Its range is not enforced by this
            // wrapper.
            _areaFractionNotContained = new ProcessDoublePassThrough<PSVTankViewModel>(Vm, vm => vm.AreaFractionNotContained);
        }

        /// <summary>
        /// The property gives access to the "Service" field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar Service
        {
            // This getter builds a new pass-through on every read instead of returning _service.
            // Each binding that reads Service gets its own wrapper instance, and the getter works
            // even before Vm has been set.
            get { return new ProcessStringPassThrough<PSVTankViewModel>(Vm, vm => vm.Service); }
        }

        /// <summary>
        /// The property gives access to the fluid name field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar FluidName
        {
            // This and the getters below return the cached fields. They are null until a non-null
            // Vm has been assigned and CreatePassThroughs has run.
            get { return _fluidName; }
        }

        /// <summary>
        /// The property gives access to the storage tank calculation code
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<StorageTankCalcCode> CalcCode
        {
            get { return _calcCode; }
        }

        /// <summary>
        /// The property gives access to the barometric pressure field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity BarometricPressure
        {
            get { return _barometricPressure; }
        }

        /// <summary>
        /// The property gives access to the "In flow" field for this storage tank.
        /// </summary>
        public ITextBoxQuantity InFlow
        {
            get { return _inFlow; }
        }

        /// <summary>
        /// The property gives access to the "Out flow" field for this storage tank.
        /// </summary>
        public ITextBoxQuantity OutFlow
        {
            get { return _outFlow; }
        }

        /// <summary>
        /// The property gives access to the tank type
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<PSVSizingEngine.VesselTypeEnum> TankType
        {
            get { return _tankType; }
        }

        /// <summary>
        /// The property gives access to the diameter field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity Diameter
        {
            get { return _diameter; }
        }

        /// <summary>
        /// The property gives access to the height field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity Height
        {
            get { return _height; }
        }

        /// <summary>
        /// The property gives access to the "Item" field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar NormalDeviceItem
        {
            get { return _normalDeviceItem; }
        }

        /// <summary>
        /// The property gives access to the thermal in breath field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity ThermalInBreath
        {
            get { return _thermalInBreath; }
        }

        /// <summary>
        /// Outgoing counterpart of ThermalInBreath: a calculated standard volume flow read from
        /// ThermOutBreath.
        /// </summary>
        public ITextBoxQuantity ThermalOutBreath
        {
            get { return _thermalOutBreath; }
        }

        /// <summary>
        /// The property gives access to the In Breathing field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity InBreathing
        {
            get { return _inBreathing; }
        }

        /// <summary>
        /// The property gives access to the Out Breathing field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity OutBreathing
        {
            get { return _outBreathing; }
        }

        /// <summary>
        /// The property gives access to the Total In Breathing field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity TotalInBreathing
        {
            get { return _totalInBreathing; }
        }

        /// <summary>
        /// The property gives access to the Total Out Breathing field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity TotalOutBreathing
        {
            get { return _totalOutBreathing; }
        }

        /// <summary>
        /// The property gives access to the design pressure field data for this storage tank.
        /// </summary>
        public ITextBoxPressure DesignPressure
        {
            get { return _designPressure; }
        }

        /// <summary>
        /// The property gives access to the design vacuum field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity DesignVacuum
        {
            get { return _designVacuum; }
        }

        /// <summary>
        /// The property gives access to the quiescent heat coefficient field data for this storage tank.
        /// </summary>
        public ITextBoxProcessVar F
        {
            // A name of one letter is kept so that bindings in the view match the coefficient
            // symbol used by the sizing engine field Coeff_F.
            get { return _f; }
        }

        /// <summary>
        /// The property gives access to the data source of the F coefficient
        /// for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<ProcessDataSource> FDataSource
        {
            // Switching this between entered and calculated flips Coeff_F_Calculate on the wrapped
            // model. That determines whether F is user-supplied or produced by the engine.
            get { return _fDataSource; }
        }

        /// <summary>
        /// The property gives access to the insulation thermal conductivity data for this storage tank.
        /// </summary>
        public ITextBoxQuantity InsulationThermalConductivity
        {
            get { return _insulationThermalConductivity; }
        }

        /// <summary>
        /// The property gives access to the insulation thickness data for this storage tank.
        /// </summary>
        public ITextBoxQuantity InsulationThickness
        {
            get { return _insulationThickness; }
        }

        /// <summary>
        /// The property gives access to the elevation of the center of the tank relative to the pressure datum for this storage tank.
        /// </summary>
        public ITextBoxQuantity Elevation
        {
            get { return _elevation; }
        }

        /// <summary>
        /// The property gives access to the flame height field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity FlameHeight
        {
            get { return _flameHeight; }
        }

        /// <summary>
        /// The property gives access to the calculated heat input field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity CalculatedHeatInput
        {
            get { return _calculatedHeatInput; }
        }

        /// <summary>
        /// The property gives access to the fluid latent heat field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity FluidLatentHeat
        {
            get { return _fluidLatentHeat; }
        }

        /// <summary>
        /// The property gives access to the calculated relieving flow field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity CalculatedRelievingFlow
        {
            get { return _calculatedRelievingFlow; }
        }

        /// <summary>
        /// The property gives access to the Normal device type
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<StorageTankVentDevice> NormalDeviceType
        {
            get { return _normalDeviceType; }
        }

        /// <summary>
        /// The property gives access to the normal setting pressure field data for this storage tank.
        /// </summary>
        public ITextBoxPressure NormalDeviceSetPressure
        {
            // Gauge pressure in millibar, as configured in CreatePassThroughs.
            get { return _normalDeviceSetPressure; }
        }

        /// <summary>
        /// The property gives access to the vacuum setting pressure field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity NormalDeviceSetVacuumPressure
        {
            // A pressure difference in millibar with no gauge or absolute reference attached.
            get { return _normalDeviceSetVacuumPressure; }
        }

        /// <summary>
        /// The property gives access to the Normal Vent
        /// "Process Variable-On/Off" data for this storage tank.
        /// </summary>
        public IProcessVarViewModel<bool?> NormalVenting
        {
            get { return _normalVenting; }
        }

        /// <summary>
        /// The property gives access to the Emergency Vent
        /// "Process Variable-On/Off" data for this storage tank.
        /// </summary>
        public IProcessVarViewModel<bool?> EmergencyVenting
        {
            get { return _emergencyVenting; }
        }

        /// <summary>
        /// The property gives access to the Emergency identifier field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar EmergencyDeviceItem
        {
            get { return _emergencyDeviceItem; }
        }

        /// <summary>
        /// The property gives access to the Emergency device type
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<StorageTankVentDevice> EmergencyDeviceType
        {
            get { return _emergencyDeviceType; }
        }

        /// <summary>
        /// The property gives access to the emergency setting pressure field data for this storage tank.
        /// </summary>
        public ITextBoxPressure EmergencyDeviceSetPressure
        {
            // Gauge pressure in millibar, matching the normal device set pressure so the two
            // settings can be compared directly.
            get { return _emergencyDeviceSetPressure; }
        }

        /// <summary>
        /// The property gives access to the gas temperature field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity EmergencyDeviceGasTemperature
        {
            get { return _emergencyDeviceGasTemperature; }
        }

        /// <summary>
        /// The property gives access to the gas molecular weight field data for this storage tank.
        /// </summary>
        public ITextBoxQuantity EmergencyDeviceGasMolecularWeight
        {
            get { return _emergencyDeviceGasMolecularWeight; }
        }

        /// <summary>
        /// The Initial tank contents temperature for this vessel.
        /// </summary>
        public ITextBoxQuantity InitialTemperature
        {
            get { return _initialTemperature; }
        }

        /// <summary>
        /// The Final tank contents temperature for this vessel.
        /// </summary>
        public ITextBoxQuantity FinalTemperature
        {
            get { return _finalTemperature; }
        }

        /// <summary>
        /// The vapor space molecular weight for this vessel.
        /// </summary>
        public ITextBoxQuantity VaporSpaceMolecularWeight
        {
            get { return _vaporSpaceMolecularWeight; }
        }

        /// <summary>
        /// The operating pressure for this storage tank.
        /// </summary>
        public ITextBoxPressure OperatingPressure
        {
            get { return _operatingPressure; }
        }

        /// <summary>
        /// The calculated area for this storage tank.
        /// </summary>
        public ITextBoxQuantity CalculatedArea
        {
            // This is a calculated result. Edits made through the view are not expected, since the
            // wrapper is created with SpecifierType.Calculated.
            get { return _calculatedArea; }
        }

        /// <summary>
        /// The normal in inlet area for this storage tank.
        /// </summary>
        public ITextBoxQuantity NormalInArea
        {
            // Calculated and shown in square centimetres via the units override.
            get { return _normalInArea; }
        }

        /// <summary>
        /// The normal outlet area for this storage tank.
        /// </summary>
        public ITextBoxQuantity NormalOutArea
        {
            get { return _normalOutArea; }
        }

        /// <summary>
        /// The normal in inlet size for this storage tank.
        /// </summary>
        public ITextBoxQuantity NormalInSize
        {
            // Calculated and shown in centimetres via the units override.
            get { return _normalInSize; }
        }

        /// <summary>
        /// The normal outlet size for this storage tank.
        /// </summary>
        public ITextBoxQuantity NormalOutSize
        {
            get { return _normalOutSize; }
        }

        /// <summary>
        /// The emergency outlet area for this storage tank.
        /// </summary>
        public ITextBoxQuantity EmergencyOutArea
        {
            // Calculated and shown in square centimetres via the units override.
            get { return _emergencyOutArea; }
        }

        /// <summary>
        /// The emergency outlet size for this storage tank.
        /// </summary>
        public ITextBoxQuantity EmergencyOutSize
        {
            get { return _emergencyOutSize; }
        }

        /// <summary>
        /// The property gives access to the notes textbox field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar Notes
        {
            get { return _notes; }
        }

        /// <summary>
        /// The property gives access to the latitude
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<PSVSizingEngine.LatitudeEnum> Latitude
        {
            // Defaults to Below42 when the underlying value is unset.
            get { return _latitude; }
        }

        /// <summary>
        /// The property gives access to the Insulation ratio textbox field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar InsulationRatio
        {
            get { return _insulationRatio; }
        }

        /// <summary>
        /// The property gives access to the relative vapor pressure
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<PSVSizingEngine.RelVapPressEnum> RelativeVaporPressure
        {
            get { return _relativeVaporPressure; }
        }

        /// <summary>
        /// The property gives access to the Evaporation textbox field for this storage tank.
        /// </summary>
        public ITextBoxQuantity EvaporationRate
        {
            get { return _evaporationRate; }
        }

        /// <summary>
        /// The property gives access to the Insulation thermal conductivity to fire textbox field for this storage tank.
        /// </summary>
        public ITextBoxQuantity InsulationThermalConductivityToFire
        {
            get { return _insulationThermalConductivityToFire; }
        }

        /// <summary>
        /// The property gives access to the normal method
        /// "Process List" data for this storage tank.
        /// </summary>
        public IProcessEnumViewModel<PSVSizingEngine.TankNormalAPIEditionEnum> NormalMethod
        {
            get { return _normalMethod; }
        }

        /// <summary>
        /// The property gives access to the Is Volatile Liquid option data for this storage tank.
        /// </summary>
        public IProcessVarViewModel<bool?> IsVolatileLiquid
        {
            get { return _isVolatileLiquid; }
        }

        /// <summary>
        /// The property gives access to the Maximum Operating Temperature data for this storage tank.
        /// </summary>
        public ITextBoxQuantity MaxOperatingTemperature
        {
            // This getter returns the wrapper built in CreatePassThroughs, which reads the
            // InitialTemp member of the tank view model.
            get { return _maxOperatingTemperature; }
        }

        /// <summary>
        /// The property gives access to the "Capacity" textbox field for this storage tank.
        /// </summary>
        public ITextBoxProcessVar Capacity
        {
            get { return _capacity; }
        }

        /// <summary>
        /// The property gives access to the calculated area fraction not contained property for this storage tank protected by underground relief.
        /// </summary>
        public ITextBoxProcessVar AreaFractionNotContained
        {
            get { return _areaFractionNotContained; }
        }
    }
}
