/*
 * Wraps one reference fluid as a physical property package for hydraulic flow streams. The
 * constructors take a snapshot of the fluid's component count, mole fractions and molecular
 * weights. CreateHydraulicsStream uses that snapshot to build a flow stream holding only the
 * components with positive fractions. Flash and property requests convert their SI inputs with
 * ConvertToHysysUnits and flash the shared reference fluid. The flash type and its two
 * specifications are cached, so a repeated identical request skips the flash. FlashStream then
 * copies the flashed fluid's results into the flow stream's phases, while CalculateProperty reads
 * single values and the bubble and dew point methods flash temporarily and then restore the fluid.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.Framework;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    ///     Calculates physical properties for a mixture of components based on the
    ///     properties of a reference <see cref="IPPPStream" />.
    /// </summary>
    public class HostHydraulicsPropertyPackage : AHPhysicalPropertyPackageBase
    {
        #region Fields

        /// <summary>
        /// The one reference fluid that every flash in this class changes, so its state at any
        /// moment reflects the most recent flash made through this package or elsewhere.
        /// </summary>
        private IPPPFluid _refStream;

        /// <summary>
        /// Cache of the flash type and the two specification values last applied to the reference
        /// fluid, compared on each request to decide whether a new flash is needed.
        /// </summary>
        private FlashType _lastFlash;
        private double _lastFlashData1;
        private double _lastFlashData2;
        /// <summary>
        /// Holds -1 until _InitializeComposition runs, and afterwards sizes both snapshot arrays.
        /// </summary>
        private int _refNumberOfComponents;
        /// <summary>
        /// Mole fractions taken from the reference fluid at construction, indexed by the fluid's
        /// own component index; entries at or below zero decide which components are left out of
        /// built streams.
        /// </summary>
        private double[] _refComposition;
        private double[] _refComponentMolWts;

        // for using empty value
        const double FEMPTY = -32767;
        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of <see cref="HostHydraulicsPropertyPackage" />.
        ///     Composition and physical properties are drawn from
        ///     <paramref name="refStream" />.
        /// </summary>
        /// <param name="refStream">The PPP stream that defines the mixture to be calculated.</param>
        /// <param name="asFireStream">
        ///     Whether the <paramref name="refStream" /> is a fire stream. If
        ///     <see langword="true" />, then the composition of the fluid will be drawn
        ///     from the fluid's stored composition; otherwise, it will be drawn from the
        ///     fluid's normal composition. Default is <see langword="false" />.
        /// </param>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public HostHydraulicsPropertyPackage(IPPPFluid refStream, bool asFireStream = false) 
            : base()
        {
            // FlashType.Empty never passes the flash type checks in CalculateProperty and
            // FlashStream, so the first request after construction always flashes.
            _lastFlash = FlashType.Empty;
            _lastFlashData1 = Double.NaN;
            _lastFlashData2 = Double.NaN;

            _refNumberOfComponents = -1;
            _refComposition = null;
            _refComponentMolWts = null;

            _refStream = refStream;
            // Must run after _refStream is assigned, because it reads the component data from that
            // fluid.
            _InitializeComposition(asFireStream);
        }


        /// <summary>
        /// Seeds the cache with a flash state the reference fluid is assumed to be in already. For
        /// example, passing TP with a pressure of 101325 and a temperature of 300 lets a later
        /// FlashStream call with TP, 101325 and 300 skip the flash, because the cached values
        /// match.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public HostHydraulicsPropertyPackage(IPPPFluid refStream, FlashType refFlashType, double refFlashData1, double refFlashData2, bool asFireStream = false)
            : base()
        {
            _lastFlash = FlashType.Empty;
            _lastFlashData1 = Double.NaN;
            _lastFlashData2 = Double.NaN;

            _refNumberOfComponents = -1;
            _refComposition = null;
            _refComponentMolWts = null;

            _refStream = refStream;
            _lastFlash = refFlashType;
            _lastFlashData1 = refFlashData1;
            _lastFlashData2 = refFlashData2;
            _InitializeComposition(asFireStream);
        }

        /// <summary>
        /// Copies the component data once, so that later changes to the fluid's composition do not
        /// alter the streams this package builds.
        /// </summary>
        private void _InitializeComposition(bool asFireStream)
        {
            _refNumberOfComponents = _refStream.NumberOfComponents();
            // The size works out to the component count: for 5 components it is 5 - 1 + 1 = 5.
            _refComposition = new double[_refNumberOfComponents - 1 + 1];
            _refComponentMolWts = new double[_refNumberOfComponents - 1 + 1];

            for (int i = 0; i <= _refNumberOfComponents - 1; i++)
            {
                // A fire stream takes its fractions from the fluid's stored composition, and any
                // other stream takes them from its current composition; molecular weights come
                // from the same source either way.
                if (asFireStream)
                {
                    _refComposition[i] = _refStream.StoredComposition(i);
                }
                else
                {
                    _refComposition[i] = _refStream.Composition(i);
                }
                _refComponentMolWts[i] = _refStream.ComponentMolecularWeight(i);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the flash cache so that the next CalculateProperty or FlashStream call flashes
        /// again, even when its inputs match the last ones. The fluid's current state is left as it
        /// is.
        /// </summary>
        public void ResetStream()
        {
            _lastFlash = FlashType.Empty;
            _lastFlashData1 = Double.NaN;
            _lastFlashData2 = Double.NaN;
        }

        /// <summary>
        /// Builds a new flow stream whose phase 0 holds one component for each snapshot entry with
        /// a positive mole fraction. _InitializeStreamPhases later depends on that phase keeping
        /// this order and this count.
        /// </summary>
        public IFlowStream CreateHydraulicsStream()
        {
            IFlowStream newStream = new HydraulicFlowStream();

            int index = -1;
            for (int i = 0; i <= _refNumberOfComponents - 1; i++)
            {
                // Components with a zero or negative fraction are left out, so index counts only
                // the kept components and can lag behind i.
                if (_refComposition[i] <= 0.0)
                    continue;

                index++;
                // Component ids are the fluid's index plus one. For example, fractions [0.5, 0,
                // 0.5] produce components 1 and 3, with their fractions stored at positions 0 and
                // 1.
                Component component = new Component(i + 1);
                component.MolecularWeight.Value = _refComponentMolWts[i];
                newStream.GetPhaseByID(0).AddComponent(component);
                newStream.GetPhaseByID(0).ComponentMoleFractions[index].Value = _refComposition[i];
            }

            return newStream;
        }

        #region AHPhysicalPropertyPackageBase Members

        private void _ValidateStream(IFlowStream stream)
        {
        }

        /// <summary>
        /// Returns the temperature at which the mixture starts to boil at the given pressure in Pa.
        /// The Stream argument is only passed to validation; the answer comes from the reference
        /// fluid alone.
        /// </summary>
        public override double CalculateBubblePoint(IFlowStream Stream, double Pressure)
        {
            _ValidateStream(Stream);

            // Saves the fluid's pressure and enthalpy so the finally block can flash it back. The
            // flash cache is not touched, which relies on that restore returning the fluid to the
            // state the cache describes.
            double refPress = _refStream.Pressure();
            double refEnth = _refStream.OverallMassEnthalpy() * _refStream.OverallMolecularWeight(); // HYSYS expects the molar enthalpy in PHFlashOverall!
            double result = Double.NaN;
            try
            {
                // A PV flash at vapor fraction 0 places the fluid on its bubble line. Because the
                // restore sits in finally, it runs even if this flash throws.
                _refStream.PVFlashOverall(PSVCalculation.ConvertToHysysUnits("AbsolutePressure", Pressure, UnitStrings.AbsPressure_PaA, 14.7, "psi"), 0);
                result = _refStream.Temperature();
            }
            finally
            {
                // restore the ref stream
                _refStream.PHFlashOverall(refPress, refEnth);
            }
            // convert from C to K
            return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_K, result, "Temperature");
        }

        /// <summary>
        /// Mirrors CalculateBubblePoint but asks for vapor fraction 1, which gives the dew point
        /// temperature at the given pressure.
        /// </summary>
        public override double CalculateDewPoint(IFlowStream Stream, double Pressure)
        {
            _ValidateStream(Stream);

            double refPress = _refStream.Pressure();
            double refEnth = _refStream.OverallMassEnthalpy() * _refStream.OverallMolecularWeight(); // HYSYS expects the molar enthalpy in PHFlashOverall!
            double result = Double.NaN;
            try
            {
                _refStream.PVFlashOverall(PSVCalculation.ConvertToHysysUnits("AbsolutePressure", Pressure, UnitStrings.AbsPressure_PaA, 14.7, "psi"), 1);
                result = _refStream.Temperature();
            }
            finally
            {
                // restore the ref stream
                _refStream.PHFlashOverall(refPress, refEnth);
            }
            // convert from C to K
            return UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_K, result, "Temperature");
        }

        /// <summary>
        /// Returns one property of the requested phase after making sure the reference fluid has
        /// been flashed to the given specification. Unlike FlashStream, it does not check whether
        /// the flash succeeded, and it writes nothing into Stream.
        /// </summary>
        public override double CalculateProperty(IFlowStream Stream, PropertyType RT,
                                                 PhaseType PT, FlashType FT, double data1, double data2)
        {
            _ValidateStream(Stream);

            // Validate inputs from the calculator.
            if (!(new HashSet<PhaseType>
                { PhaseType.MixedPhase, PhaseType.CombinedLiquids, PhaseType.LiquidPhase, PhaseType.VaporPhase }
                .Contains(PT)))
            {
                // Any phase other than the mixed, combined liquid, liquid and vapor phases is
                // rejected before the fluid is touched.
                throw new NotSupportedException();
            }
            // The same five flash types as FlashStream are accepted here, and all other types are
            // rejected.
            if (!(new HashSet<FlashType>
                { FlashType.PH, FlashType.PS, FlashType.TP, FlashType.PV, FlashType.TV }.Contains(FT)))
            {
                throw new NotSupportedException();
            }

            // A flash is needed when the type changes or when either value differs from its cached
            // value under MyMath.ValuesDiffer with tolerances of 1e-12.
            bool needReflash = FT != _lastFlash ||
				MyMath.ValuesDiffer(data1, _lastFlashData1, 1e-12, 1e-12) ||
				MyMath.ValuesDiffer(data2, _lastFlashData2, 1e-12, 1e-12);

            double result = Double.NaN;

            if (needReflash)
            {
                switch (FT)
                {
                    // For PH, the enthalpy is converted and then multiplied by the overall
                    // molecular weight so that PHFlashOverall receives a molar value.
                    case FlashType.PH:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        data2 = PSVCalculation.ConvertToHysysUnits("MassEnthalpy", data2, UnitStrings.MassEnthalpy_Jkg, 14.7, "psi") * _refStream.OverallMolecularWeight();  // To J/mole
                        _refStream.PHFlashOverall(data1, data2);
                        break;
                    case FlashType.PS:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        data2 = PSVCalculation.ConvertToHysysUnits("MassEnthalpy", data2, UnitStrings.MassEnthalpy_Jkg, 14.7, "psi") * _refStream.OverallMolecularWeight();  // To J/mole  
                        _refStream.PSFlashOverall(data1, data2);
                        break;
                    // The arguments are converted in the order pressure then temperature, but
                    // TPFlashOverall takes temperature first, so they are passed in swapped order.
                    case FlashType.TP:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        data2 = PSVCalculation.ConvertToHysysUnits("Temperature", data2, UnitStrings.Temp_K, 14.7, "psi");                                 // To C
                        _refStream.TPFlashOverall(data2, data1);
                        break;
                    // Only the pressure is converted; data2 is a vapor fraction and is passed on
                    // as it is.
                    case FlashType.PV:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        _refStream.PVFlashOverall(data1, data2);
                        break;
                    case FlashType.TV:
                        data1 = PSVCalculation.ConvertToHysysUnits("Temperature", data1, UnitStrings.Temp_K, 14.7, "psi");                                 // To C
                        _refStream.TVFlashOverall(data1, data2);
                        break;
                    default:
                        throw new InvalidOperationException();
                }

                // The cache stores data1 and data2 after they have been reassigned to their
                // converted values.
                _lastFlash = FT;
                _lastFlashData1 = data1;
                _lastFlashData2 = data2;
            }
            // For most properties, the mixed and combined liquid phases both read the fluid's
            // overall value.
            switch (RT)
            {
                case PropertyType.HeatCapacityCp:
                    // The heat capacity is scaled with the kJ/kg to J/kg enthalpy conversion,
                    // which gives J/kg.K.
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.OverallMassHeatCapacity();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidMassHeatCapacity();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporMassHeatCapacity();
                    result = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassEnthalpy_kJkg, UnitStrings.MassEnthalpy_Jkg, result, "MassEnthalpy");  //To J/kg.K
                    break;
                case PropertyType.HeatCapacityCpCvRatio:
                    // The same rigorous Cp/Cv ratio is returned for every accepted phase, without
                    // conversion.
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.Cp_Cv_Rigorous();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.Cp_Cv_Rigorous();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.Cp_Cv_Rigorous();
                    break;
                case PropertyType.CriticalPresssure:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.OverallCriticalPressure();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidCriticalPressure();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporCriticalPressure();
                    result = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_kPa, UnitStrings.AbsPressure_PaA, result, "AbsolutePressure");
                    break;
                // Density and, further down, molecular weight are returned exactly as the fluid
                // reports them, with no unit conversion.
                case PropertyType.Density:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.OverallDensity();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidMassDensity();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporMassDensity();
                    break;
                case PropertyType.Enthalpy:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.OverallMassEnthalpy();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidMassEnthalpy();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporMassEnthalpy();
                    result = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassEnthalpy_kJkg, UnitStrings.MassEnthalpy_Jkg, result, "MassEnthalpy");
                    break;
                case PropertyType.Entropy:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.OverallMassEntropy();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidMassEntropy();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporMassEntropy();
                    result = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassEnthalpy_kJkg, UnitStrings.MassEnthalpy_Jkg, result, "MassEnthalpy");
                    break;
                case PropertyType.VaporMassFraction:
                    // For the whole stream the fraction is 1.0. The liquid value is the complement
                    // of the vapor value: a vapor mass fraction of 0.3 gives 0.7 for the liquid.
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = 1.0;
                    else if (PT == PhaseType.LiquidPhase)
                        result = 1.0 - _refStream.VaporMassFraction();
                    else
                        result = _refStream.VaporMassFraction();
                    break;
                case PropertyType.VaporFraction:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = 1.0;
                    else if (PT == PhaseType.LiquidPhase)
                        result = 1.0 - _refStream.VaporFraction();
                    else
                        result = _refStream.VaporFraction();
                    break;
                case PropertyType.MolecularWt:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                        result = _refStream.OverallMolecularWeight();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidMolecularWeight();
                    else if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporMolecularWeight();
                    break;
                case PropertyType.Pressure:
                    result = _refStream.Pressure();
                    result = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.AbsPressure_kPa, UnitStrings.AbsPressure_PaA, result, "AbsolutePressure");
                    break;
                // Surface tension is given for the mixed phases only when the vapor fraction is
                // exactly 0, and for the liquid phase; a request for the vapor phase throws.
                case PropertyType.SurfaceTension:
                    if ((PT == PhaseType.MixedPhase) || (PT == PhaseType.CombinedLiquids))
                    {
                        // There is no way to find out from HYSYS OT if the surface tension is at vapor/liquid interface or at liquid/liquid interface.
                        if (_refStream.VaporFraction() == 0)
                            result = _refStream.LiquidSurfaceTension();
                        else
                            throw new NotSupportedException();
                    }
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidSurfaceTension();
                    else
                        throw new NotSupportedException();
                    // The value is divided by 1000 before return, the same scaling
                    // _SetPhaseProperties applies.
                    result /= 1000;
                    break;
                case PropertyType.Temperature:
                    result = _refStream.Temperature();
                    result = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Temp_C, UnitStrings.Temp_K, result, "Temperature");
                    break;
                // Viscosity is defined only for a single vapor or liquid phase; asking for it on a
                // mixed phase throws.
                case PropertyType.Viscosity:
                    if (PT == PhaseType.VaporPhase)
                        result = _refStream.VaporViscosity();
                    else if (PT == PhaseType.LiquidPhase)
                        result = _refStream.LiquidViscosity();
                    else
                        throw new NotSupportedException();
                    result /= 1000;
                    break;
                default:
                    throw new NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Delegates to CalculateProperty, so the same phase rules, the same flash cache and the
        /// same scaling apply here.
        /// </summary>
        public override double CalculateSurfaceTension(IFlowStream Stream, PhaseType PT,
                                                       FlashType FT, double data1, double data2)
        {
            _ValidateStream(Stream);
            return CalculateProperty(Stream, PropertyType.SurfaceTension, PT, FT, data1, data2);
        }

        /// <summary>
        /// Marks the package ready and turns the check-disable flag off; the validation call itself
        /// does nothing.
        /// </summary>
        protected override void Check(IFlowStream Stream)
        {
            _ValidateStream(Stream);
            mReady = true;
            mCheckDisable = false;
        }

        /// <summary>
        /// Runs the check only while checks are enabled, then stores Disable for the next call. For
        /// example, Check(s, true) runs the check and then disables it, so a following Check(s,
        /// false) skips the check and turns checks back on.
        /// </summary>
        protected override void Check(IFlowStream Stream, bool Disable)
        {
            if (!mCheckDisable)
            {
                Check(Stream);
            }
            mCheckDisable = Disable;
        }

        /// <summary>
        /// Flashes the reference fluid to the given specification when the cache shows a change,
        /// then copies the result into every phase of Stream. On failure it clears the cache and
        /// throws FlashFailedException.
        /// </summary>
        public override void FlashStream(IFlowStream Stream, FlashType FT, double data1, double data2)
        {
            _ValidateStream(Stream);

            if (!(new HashSet<FlashType>
                { FlashType.PH, FlashType.PS, FlashType.TP, FlashType.PV, FlashType.TV }.Contains(FT)))
            {
                throw new NotSupportedException();
            }

            // The raw SI inputs are compared against the cache, so two identical calls in a row
            // lead to only one flash.
            bool needReflash = FT != _lastFlash ||
				MyMath.ValuesDiffer(data1, _lastFlashData1, 1e-12, 1e-12) ||
				MyMath.ValuesDiffer(data2, _lastFlashData2, 1e-12, 1e-12);

            // The cache is updated before any conversion or flash, so it holds the caller's SI
            // values. The failure branch below clears it again if the flash does not succeed.
            _lastFlash = FT;
            _lastFlashData1 = data1;
            _lastFlashData2 = data2;

            bool healthy = false;

            if (needReflash)
            {
                switch (FT)
                {
                    case FlashType.PH:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        data2 = PSVCalculation.ConvertToHysysUnits("MassEnthalpy", data2, UnitStrings.MassEnthalpy_Jkg, 14.7, "psi") * _refStream.OverallMolecularWeight();  // To J/mole
                        healthy = _refStream.PHFlashOverall(data1, data2);
                        break;
                    case FlashType.PS:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        data2 = PSVCalculation.ConvertToHysysUnits("MassEnthalpy", data2, UnitStrings.MassEnthalpy_Jkg, 14.7, "psi") * _refStream.OverallMolecularWeight();  // To J/mole
                        healthy = _refStream.PSFlashOverall(data1, data2);
                        break;
                    case FlashType.TP:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        data2 = PSVCalculation.ConvertToHysysUnits("Temperature", data2, UnitStrings.Temp_K, 14.7, "psi");                                 // To C
                        // Same argument order as in CalculateProperty: the converted temperature
                        // goes first and the pressure second.
                        healthy = _refStream.TPFlashOverall(data2, data1);
                        break;
                    case FlashType.PV:
                        data1 = PSVCalculation.ConvertToHysysUnits("AbsolutePressure", data1, UnitStrings.AbsPressure_PaA, 14.7, "psi");                   // To psi
                        healthy = _refStream.PVFlashOverall(data1, data2);
                        break;
                    case FlashType.TV:
                        data1 = PSVCalculation.ConvertToHysysUnits("Temperature", data1, UnitStrings.Temp_K, 14.7, "psi");                                 // To C
                        healthy = _refStream.TVFlashOverall(data1, data2);
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
            else
            {
                // When the flash is skipped, success is assumed, but the temperature NaN check
                // below still applies.
                healthy = true;
            }

            // A flash counts as failed if the call returns false or leaves the temperature as NaN.
            // Clearing the cache makes the next call flash again instead of reusing the failed
            // specification.
            if (!healthy || Double.IsNaN(_refStream.Temperature()))
            {
                _lastFlash = FlashType.Empty;
                _lastFlashData1 = Double.NaN;
                _lastFlashData2 = Double.NaN;
                throw new FlashFailedException(FormResource.FlashFailed);
            }

            // Success, copy the information in reference stream to hydraulics stream

            _SetPhaseProperties(Stream);

        }

        /// <summary>
        /// Delegates to FlashStream, since the composition is always the snapshot taken at
        /// construction.
        /// </summary>
        public override void ReflashStreamWithSameComposition(IFlowStream Stream,
                                                              FlashType FT, double data1, double data2)
        {
            FlashStream(Stream, FT, data1, data2);
        }

        /// <summary>
        /// Copies the flashed fluid's results into Stream. It resizes and labels the phases first,
        /// then fills temperature and pressure for phase 0 through NumberOfPhases, then the overall
        /// properties, and finally the vapor and liquid properties that exist.
        /// </summary>
        private void _SetPhaseProperties(IFlowStream stream)
        {
            // Get properties in batch from the reference stream
            _refStream.BatchRetrieveProperties();

            // Get phases
            IPhase vaporPhase, liquidPhase;
            // This has to come before the loop below, because it sets NumberOfPhases, which the
            // loop uses as its upper bound.
            _InitializeStreamPhases(stream, out vaporPhase, out liquidPhase);

            // 'All phases' are the enitre system
            // This is how the stream is currently set up
            for (int phaseId = 0; phaseId <= stream.NumberOfPhases; phaseId++)
            {
                IPhase phase = stream.GetPhaseByID(phaseId);
                // Adding 273.15 converts Celsius to Kelvin, and multiplying the pressure by 1000
                // turns kPa into Pa. For example, 25 C and 101.325 kPa become 298.15 K and 101325
                // Pa.
                phase.Temperature.Value = _refStream.Temperature() + 273.15; // HYSYS uses Celsius
                phase.Pressure.Value = _refStream.Pressure() * 1000;         // HYSYS uses KPa
            }

            // 'Overall stream' is the combination of vapor and liquid

            IPhase overallPhase = stream.GetPhaseByID(0);
            overallPhase.MolarVapourFraction.Value = _refStream.VaporFraction();
            overallPhase.MolecularWeight.Value = _refStream.OverallMolecularWeight();
            overallPhase.Enthalpy.Value = _refStream.OverallMassEnthalpy() * 1000;
            overallPhase.Entropy.Value = _refStream.OverallMassEntropy() * 1000;
            overallPhase.Density.Value = _refStream.OverallDensity();
            overallPhase.Cp.Value = _refStream.OverallMassHeatCapacity() * 1000;
            // Sonic velocity is not computed here, so the FEMPTY marker value is written in its
            // place.
            overallPhase.SonicVelocity.Value = FEMPTY;
            
            // Vapor and liquid are set up last because they contain
            // reference to their composition arrays as well as the
            // composition array of the overall stream

            if (vaporPhase != null)
            {
                IPhase phase = vaporPhase;
                phase.MolecularWeight.Value = _refStream.VaporMolecularWeight();
                phase.Enthalpy.Value = _refStream.VaporMassEnthalpy() * 1000;
                phase.Entropy.Value = _refStream.VaporMassEntropy() * 1000;
                phase.Density.Value = _refStream.VaporMassDensity();
                phase.Viscosity.Value = _refStream.VaporViscosity() / 1000;
                phase.MassFraction.Value = _refStream.VaporMassFraction();
                phase.Cp.Value = _refStream.VaporMassHeatCapacity() * 1000;
            }

            if (liquidPhase != null)
            {
                IPhase phase = liquidPhase;
                phase.MolecularWeight.Value = _refStream.LiquidMolecularWeight();
                phase.Enthalpy.Value = _refStream.LiquidMassEnthalpy() * 1000;
                phase.Entropy.Value = _refStream.LiquidMassEntropy() * 1000;
                phase.Density.Value = _refStream.LiquidMassDensity();
                phase.SurfaceTension.Value = _refStream.LiquidSurfaceTension() / 1000;
                phase.Viscosity.Value = _refStream.LiquidViscosity() / 1000;
                // The liquid mass fraction is taken as the complement of the vapor mass fraction.
                phase.MassFraction.Value = 1.0 - _refStream.VaporMassFraction();
                phase.Cp.Value = _refStream.LiquidMassHeatCapacity() * 1000;
            }
        }

        /// <summary>
        /// Sets the phase count and phase types from the vapor fraction, links CombinedLiquidPhase,
        /// and fills any empty phase with the components of phase 0. This requires phase 0 to have
        /// been built by CreateHydraulicsStream, in the same order and with the same count.
        /// </summary>
        private void _InitializeStreamPhases(
            IFlowStream stream, out IPhase vaporPhase, out IPhase liquidPhase)
        {

            vaporPhase = null;
            liquidPhase = null;

            IPhase overallComposition = stream.GetPhaseByID(0);

            double vapFraction = _refStream.VaporFraction();

            // A vapor fraction of 0 or less gives one liquid phase and 1 or more gives one vapor
            // phase, both at id 1. A value such as 0.4 gives vapor at id 1 and liquid at id 2.
            if (vapFraction <= 0.0)
            {
                // Liquid
                stream.NumberOfPhases = 1;
                liquidPhase = stream.GetPhaseByID(1);
            }
            else if (vapFraction >= 1.0)
            {
                // Vapor
                stream.NumberOfPhases = 1;
                vaporPhase = stream.GetPhaseByID(1);
            }
            else
            {
                // Both
                stream.NumberOfPhases = 2;
                vaporPhase = stream.GetPhaseByID(1);
                liquidPhase = stream.GetPhaseByID(2);
            }

            if (vaporPhase != null)
            {
                vaporPhase.PhaseType = PhaseType.VaporPhase;
            }

            if (liquidPhase != null)
            {
                liquidPhase.PhaseType = PhaseType.LiquidPhase;
            }

            // When the stream is all vapor, liquidPhase is null, so CombinedLiquidPhase is set to
            // null.
            stream.CombinedLiquidPhase = liquidPhase;

            for (int phaseId = 1; phaseId <= stream.NumberOfPhases; phaseId++)
            {
                IPhase phase = stream.GetPhaseByID(phaseId);
                // Only phases with no compounds are filled, so a phase reused across flashes does
                // not receive the same components twice.
                if (phase.NumberOfCompounds == 0)
                {
                    int hostComponentIndex = -1;
                    for (int i = 0; i <= _refNumberOfComponents - 1; i++)
                    {
                        if (_refComposition[i] > 0)
                        {
                            hostComponentIndex++;
                            // hostComponentIndex advances only for positive fractions, which
                            // matches the skip rule in CreateHydraulicsStream. Because of this,
                            // position k in phase 0 is the k-th kept component.
                            phase.AddComponent(overallComposition.GetComponent(hostComponentIndex));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the components whose current mole fraction in the reference fluid is above zero,
        /// reading the fluid directly instead of the construction snapshot.
        /// </summary>
        private int _RefStreamNonzeroComponents()
        {
            int result = 0;
            for (int i = 0; i <= _refStream.NumberOfComponents() - 1; i++)
            {
                if (_refStream.Composition(i) > 0.0)
                {
                    result++;
                }
            }
            return result;
        }

        #endregion

        #endregion

        #region Exception Classes

        /// <summary>
        /// Thrown by FlashStream when a flash returns false or leaves the temperature as NaN.
        /// </summary>
        public class FlashFailedException : Exception
        {
            public FlashFailedException()
            {
            }
            public FlashFailedException(string message) : base(message) { }
        }

        #endregion

    }
}
