/*
 * Exposes the line-sizing settings and results of a PSV scenario as bindable properties that read
 * from whichever LineRating object is current. Rigorous options come only from a
 * RigorousLineRating, outlet results only from a HomogeneousLineRating, and critical pressure from
 * a rigorous or single-phase rating; any other rating type gives NaN, null or false. Most setters
 * go through SetProperty. GetDefaultLineSizingFlow chooses and stores relieving or rated flow.
 * AllowedLineSizingModels and ValidateLineSizingMethod keep the chosen sizing method consistent
 * with the PRD type and orifice method. Pipe editing is delegated to OwnerPRD.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PFHydro = BelneLia.Hydraulics.PipeFittingServer;
using FFIAE = BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;
using TEE = BelneLia.Hydraulics.TeeJunctionMethodLib;

using BelneLia.EquipmentAnalysis.Infrastructure;

using BelneLia.EquipmentAnalysis.Resources;


using BelneLia.EquipmentAnalysis.Models;



namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {

        #region Line Sizing Properties
        /// <summary>
        /// The getter reads OutID directly, while the setter writes through SetProperty with the
        /// s_PL2_Out_ID key and inch as its unit. Roughness and equivalent length below follow the
        /// same pattern.
        /// </summary>
        public double PL2_Out_ID
        {
            get
            {
                return OutID;
            }
            set
            {
                SetProperty(s_PL2_Out_ID, value, true, Units.inch);
            }
        }
        public double PL2_Out_Rough
        {
            get
            {
                return OutRough;
            }
            set
            {
                SetProperty(s_PL2_Out_Rough, value, true, Units.inch);
            }
        }
        public double PL2_Out_EquivLength
        {
            get
            {
                return OutEquivLength;
            }
            set
            {
                SetProperty(s_PL2_Out_EquivLength, value, true, Units.m);
            }
        }
        /// <summary>
        /// Outlet results exist only for a HomogeneousLineRating, converted here to kg/h. Any other
        /// rating type, including rigorous, yields NaN, and so do the pressure drop, velocity and
        /// rho·v² getters that follow.
        /// </summary>
        public double PL2_Out_FLow
        {
            get => LineRating is HomogeneousLineRating rating ? rating.OutletMassFlow.ValueIn(Units.kg_per_h) : double.NaN;
            set
            {
                SetProperty(s_PL2_Out_FLow, value, true, Units.kg_per_h);
            }
        }
        public double PL2_Out_PDrop
        {
            get => LineRating is HomogeneousLineRating rating ? rating.OutletPressureDrop.ValueIn(Units.bar) : double.NaN;
            set
            {
                SetProperty(s_PL2_Out_PDrop, value, true, Units.bar);
            }
        }
        public double PL2_Out_AvgVel
        {
            get => LineRating is HomogeneousLineRating rating ? rating.OutletAverageVelocity.ValueIn(Units.m_per_s) : double.NaN; 
            set
            {
                SetProperty(s_PL2_Out_AvgVel, value, true, Units.m_per_s);
            }
        }
        public double PL2_Out_RhoV2
        {
            get => LineRating is HomogeneousLineRating rating ? rating.OutletRhoV2.ValueIn(Units.kg_per_m_s2) : double.NaN;
            set
            {
                SetProperty(s_PL2_Out_RhoV2, value, true, Units.kg_per_m_s2);
            }
        }

        /// <summary>
        /// Each rigorous option returns null when LineRating is not a RigorousLineRating or when
        /// that option holds no value. Its setter passes only the value to SetProperty.
        /// </summary>
        public PFHydro.MethodType? RigorousPressureDropCorrelationLevel
        {
            get => (LineRating as RigorousLineRating)?.PressureDropCorrelationLevel?.Value;
            set
            {
                SetProperty(value);
            }
        }

        public PFHydro.MethodType? RigorousPressureDropCorrelationInclined
        {
            get => (LineRating as RigorousLineRating)?.PressureDropCorrelationInclined?.Value;
            
            set
            {
                SetProperty(value);
            }
        }
        public PFHydro.MethodType? RigorousPressureDropCorrelationVertical
        {
            get => (LineRating as RigorousLineRating)?.PressureDropCorrelationVertical?.Value;
            
            set
            {
                SetProperty(value);
            }
        }
        public FFIAE.AccelerationPressureMethodEnum? RigorousAccelerationMethod
        {
            get => (LineRating as RigorousLineRating)?.AccelerationPressureDropMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }
        public FFIAE.FrictionFactorMethodEnum? RigorousFrictionFactorMethod
        {
            get => (LineRating as RigorousLineRating)?.FrictionFactorMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }
        public FFIAE.StaticHeadContributionEnum? RigorousStaticHeadMethod
        {
            get => (LineRating as RigorousLineRating)?.StaticHeadMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }

        public PFHydro.MethodType? RigorousSwageMethod
        {
            get => (LineRating as RigorousLineRating)?.SwageMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }
        
        /// <summary>
        /// The property is a plain double, so a missing rating or a missing factor is reported as
        /// NaN rather than null.
        /// </summary>
        public double RigorousSwageTransitionFactor
        {
            get => (LineRating as RigorousLineRating)?.SwageTransitionFactor?.Number ?? double.NaN;
            
            set
            {
                SetProperty(value);
            }
        }

        public TEE.MillerChartExtrapolationType? RigorousTeeExtrapolationMethod
        {
            get => (LineRating as RigorousLineRating)?.TeeExtrapolationMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }
        public TEE.MethodTypeForTee? RigorousTeeMethod

        {
            get => (LineRating as RigorousLineRating)?.TeeMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }
        /// <summary>
        /// Although the type is bool?, the getter coalesces to false, so it never returns null.
        /// </summary>
        public bool? RigorousTeeMillerAreaLimited

        {
            get => (LineRating as RigorousLineRating)?.TeeMillerAreaLimited?.Value ?? false;
            set
            {
                SetProperty(value);
            }
        }
        public bool? RigorousTeePartialBodyAreaOnFlow

        {
            get => (LineRating as RigorousLineRating)?.TeePartialBodyAreaOnFlow?.Value ?? false;
            set
            {
                SetProperty(value);
            }
        }
        public PFHydro.MethodType? RigorousTeeSwageMethod

        {
            get => (LineRating as RigorousLineRating)?.TeeSwageMethod?.Value;

            set
            {
                SetProperty(value);
            }
        }
        public double RigorousTeeSwageTransitionFactor
        {
            get => (LineRating as RigorousLineRating)?.TeeSwageTransitionFactor?.Number ?? double.NaN;

            set
            {
                SetProperty(value);
            }
        }

        public int? RigorousNumberOfCells
        {
            get => (LineRating as RigorousLineRating)?.NumberOfCells?.Value;

            set
            {
                SetProperty(value);
            }
        }

        public double RigorousSolverConvergenceTolerance

        {
            // The solver tolerance is read from the rating's RequiredAccuracy.
            get => (LineRating as RigorousLineRating)?.RequiredAccuracy?.Value ?? double.NaN;

            set
            {
                SetProperty(value);
            }
        }
        

        /// <summary>
        /// When no flow spec is stored yet, this picks one, stores it with the caller's notify
        /// flag, and reads it back. A Relieving spec returns get_RelievingFlow(). A Rated spec
        /// returns RatedFlow times scaling, so RatedFlow 10000 with scaling 1.1 gives 11000. Any
        /// other stored value leaves the result at 0.
        /// </summary>
        private double GetDefaultLineSizingFlow(bool notify, double scaling = 1.0)
        {
            double scenarioMassFlow(double scale) => RatedFlow * scale;

            double lineSizingFlow = 0;
            if (get_LineRatingRelFlowMethod() == null)
            {
                // A missing emergency type counts as Fire, which is not Blocked, so the choice
                // falls to the orifice method. A missing orifice method counts as Hybrid_Sonic,
                // which leads to Rated.
                var emergScenario = Model.ReliefScenario.ReliefDescription.EmergencyType.Value ?? EmergScenarioType.Fire;
                var orificeCalcMethod = Model.ReliefScenario.OrificeCalculationMethod.Value ?? OrificeSizingMethod.Hybrid_Sonic;
                if (emergScenario == EmergScenarioType.Blocked)
                {
                    set_LineRatingRelFlowMethod(notify, LineRatingFlowSpec.Relieving);
                }
                else if (orificeCalcMethod switch
                {
                    OrificeSizingMethod.API526_Current
                    or OrificeSizingMethod.CCPS_2022_Supercritical
                    or OrificeSizingMethod.API526_5
                    => true,
                    _ => false
                })
                {
                    set_LineRatingRelFlowMethod(notify, LineRatingFlowSpec.Relieving);
                }
                else
                {
                    set_LineRatingRelFlowMethod(notify, LineRatingFlowSpec.Rated);
                }
            }

            // The value is read again after the possible set, so both branches work from the
            // stored spec, not from a local choice.
            var defaultScenarioFlowMethod = get_LineRatingRelFlowMethod();

            if (defaultScenarioFlowMethod == LineRatingFlowSpec.Relieving)
            {
                lineSizingFlow = get_RelievingFlow();
            }
            else if (defaultScenarioFlowMethod == LineRatingFlowSpec.Rated)
            {
                lineSizingFlow = scenarioMassFlow(scaling);
            }

            return lineSizingFlow;
        }

        /// <summary>
        /// Rigorous is added first on every path, so it is in every list returned. RG with
        /// CalcMulti allows only Rigorous. API526_Current, CCPS_2022_Subcritical and API526_06 add
        /// CompressibleGas. Other methods add Incompressible, plus Homogeneous unless the device is
        /// RG or the method is Hybrid_Sonic. For example, a non-RG device with Hybrid_Sonic gets
        /// Rigorous and Incompressible.
        /// </summary>
        protected IEnumerable<LineSizingMethod> AllowedLineSizingModels(OrificeSizingMethod method)
        {
            List<LineSizingMethod> allowedTypes = new List<LineSizingMethod>();
            if (PRDType == ReliefDeviceType.RG && method == OrificeSizingMethod.CalcMulti)
            {
                allowedTypes.Add(LineSizingMethod.Rigorous);
                return allowedTypes;
            }
            else
            {
                allowedTypes.Add(LineSizingMethod.Rigorous);
                if (method == OrificeSizingMethod.API526_Current ||
                    method == OrificeSizingMethod.CCPS_2022_Subcritical ||
                    method == OrificeSizingMethod.API526_06)
                {

                    allowedTypes.Add(LineSizingMethod.CompressibleGas);
                    return allowedTypes;
                }
                allowedTypes.Add(LineSizingMethod.Incompressible);
                if (PRDType != ReliefDeviceType.RG && method != OrificeSizingMethod.Hybrid_Sonic)
                {
                    allowedTypes.Add(LineSizingMethod.Homogeneous);
                }
            }
            return allowedTypes;
        }
        /// <summary>
        /// The method argument is ignored. Rigorous is returned because it appears in every list
        /// from AllowedLineSizingModels, so the fallback always passes validation.
        /// </summary>
        protected LineSizingMethod DefaultLineSizingModel(OrificeSizingMethod method)
        {
            return LineSizingMethod.Rigorous;
        }

        /// <summary>
        /// If the current method is not allowed for the current orifice model, it is replaced with
        /// the default and the change is notified.
        /// </summary>
        public void ValidateLineSizingMethod()
        {
            if (!AllowedLineSizingModels(get_OrificeCalcModel()).Contains(get_LineSizingMethod()))
            {
                set_LineSizingMethod(true, DefaultLineSizingModel(get_OrificeCalcModel()));
            }
        }

        /// <summary>
        /// The getter reports false unless the rating is rigorous and its flag is set.
        /// </summary>
        public bool IsLineSizingRatingMode
        {
            get => (LineRating as RigorousLineRating)?.InRatingMode.Value ?? false;
            set
            {
                // Turning rating mode on forces the Rigorous method without an immediate
                // notification. That notification is raised only later, and only if LineRating is
                // then a RigorousLineRating.
                bool wasCalculationMethodChanged = false;
                if (value && get_LineSizingMethod() != LineSizingMethod.Rigorous)
                {
                    set_LineSizingMethod(false, LineSizingMethod.Rigorous);
                    wasCalculationMethodChanged = true;
                }
                if (LineRating is RigorousLineRating rigorous)
                {
                    // Specify returns whether the flag changed. SwitchPipingMode is still called
                    // on every set that reaches this branch, even when the flag did not change.
                    bool inRatingModeChanged = rigorous.InRatingMode.Specify(value, new UserSpecifier());
                    OwnerPRD.Model.SwitchPipingMode(value);
                    if (wasCalculationMethodChanged)
                    {
                        NotifyPropertyChanged(s_LineSizingMethod);
                    }
                    if (inRatingModeChanged)
                    {
                        NotifyPropertyChanged(nameof(IsLineSizingRatingMode));
                    }
                }
            }
        }


        /// <summary>
        /// The value is reported in bar gauge for both rigorous and single-phase ratings, and the
        /// setter passes the same gauge reference.
        /// </summary>
        public double LineSizingCriticalPressure
        {
            get
            {
                if (LineRating is RigorousLineRating rigorousLineRating)
                {
                    return rigorousLineRating.CriticalPressure.ValueIn(Units.bar, PressureReference.g);
                }
                if (LineRating is SinglePhaseLineRating singlePhaseLineRating)
                {
                    return singlePhaseLineRating.CriticalPressure.ValueIn(Units.bar, PressureReference.g);
                }
                return double.NaN;
            }
            set
            {
                SetProperty(s_LineSizingCriticalPressure, value, true, Units.bar, true, PressureReference.g);
            }
        }
        /// <summary>
        /// A non-rigorous rating never counts as dirty. A rigorous rating with no IsDirty value
        /// counts as dirty. Only code in the assembly can set this.
        /// </summary>
        public bool IsLineSizingDirty 
        { 
            get => (LineRating is RigorousLineRating rigorousLineRating) ? rigorousLineRating.IsDirty.Value ?? true : false;  
            internal set => SetProperty(new bool?(value), true, null, false); 
        }
        /// <summary>
        /// Being ready needs both the stored calculated flag and the local field. Setting the field
        /// to true alone does not make this return true while the definition reports the rating as
        /// uncalculated.
        /// </summary>
        public bool IsLineSizingReady { get => get_IsLineSizingCalculated(true) && _IsLineSizingReady; set => _IsLineSizingReady = value; }
     
        /// <summary>
        /// Messages at the line-sizing location are cleared before the rigorous calculation runs
        /// with its flag set to true.
        /// </summary>
        public void ForceCalculateRigorousLineSizing()
        {
            ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizing);
            mPSVCalc.CalculateRigorousLineSize(true);
        }
        public string UOMLineSizingCriticalPressure => _UOMLineSizingCriticalPressure;
        #endregion
        #region Accessors / Mutators

        /// <summary>
        /// The notify argument is unused. A missing definition or flag reads as false.
        /// </summary>
        public bool get_IsLineSizingCalculated(bool notify = true) => PipeLineConstraintsDefinition?.IsRatingCalculated?.Value ?? false;

        /// <summary>
        /// Nothing is set when PipeLineConstraintsDefinition is null. A system update is requested
        /// only when SetProperty returns true.
        /// </summary>
        public void set_IsLineSizingCalculated([Optional, DefaultParameterValue(true)] bool notify, bool value)
        {
            if (PipeLineConstraintsDefinition != null && SetProperty(new bool?(value), notify, null, true, null, "IsLineSizingCalculated"))
            {
                PRDSystem.OnSystemUpdateRequired();
            }
        }
        #endregion

        #region Events


       
        /// <summary>
        /// Handlers are added to and removed from the backing delegate fields directly.
        /// </summary>
        public event ScenarioDataChangedEventHandler ScenarioDataChanged
        {
            add => ScenarioDataChangedEvent += value;
            remove => ScenarioDataChangedEvent -= value;
        }




        public event ValveSetPressChangedEventHandler ValveSetPressChanged
        {
            add => ValveSetPressChangedEvent += value;
            remove => ValveSetPressChangedEvent -= value;
        }
        #endregion
        #region Boundary call in property set
        /// <summary>
        /// The pipe editing calls, including accept and cancel, forward unchanged to the owning
        /// PRD, which holds the pipes and their pending edits.
        /// </summary>
        public ILineSizingPipe GetInletPipeForEdit()
        {
            return OwnerPRD.GetInletPipeForEdit();
        }
    
        public ILineSizingPipe GetOutletPipeForEdit()
        {
            return OwnerPRD.GetOutletPipeForEdit();
        }

        public void AcceptPipeChanges()
        {
            OwnerPRD.AcceptPipeChanges();
        }
        public void CancelPipeChanges()
        {
            OwnerPRD.CancelPipeChanges();
        }
        #endregion
    }
}
