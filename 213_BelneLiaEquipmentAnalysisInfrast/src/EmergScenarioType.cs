using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// List of scenario types and subtypes listed in API 521 TABLE 3, page 28.
    /// </summary>
    public enum EmergScenarioType
    {
        /// <summary>
        /// Failure of automatic controls or manual overides.
        /// </summary>
        Abnormal_Flow_through_Valve,
        /// <summary>
        /// Failure of automatic controls or manual operation.
        /// </summary>
        Abnormal_Heat_or_Vapor_Input,
        /// <summary>
        /// Possible source of accidental mixing.
        /// </summary>
        Accidental_Mixing,
        /// <summary>
        /// Failure of automatic controls or manual overides.
        /// </summary>
        Accumulation_of_Non_Condensables,
        /// <summary>
        /// Blocked-in fired heater.
        /// </summary>
        Blocked_In_Fired_Heater,
        /// <summary>
        /// Consideration of a blocked discharge is a life(safety) related issue. Normally the operating procedures are to maintain the discharge valve or manifold in an open position. 
        /// Any discussion concerning a blocked discharge shouldbe between the user, equipment vendor, and the design service provider.
        /// </summary>
        Blocked_Outlet,
        /// <summary>
        /// Chemical Reaction Failure o fnuteralizer or control or overpressurize local spots; effective agitation and cooling
        /// </summary>
        Chemical_Reaction,
        /// <summary>
        /// This is a more likely condition when the exchanger handles a process stream at conditions other than normal. For example, 
        /// this failure is more probable during startup, shutdown, or regeneration of the process unit.
        /// </summary>
        Cold_Side_of_Exchanger_Blocked,
        /// <summary>
        /// Failure of automatic controls or manual overides.
        /// </summary>
        Control_Valve_Failure,
        /// <summary>
        /// Failure of pump or fan Electric motor trip. Condensation of heat transfer fluid
        /// </summary>
        Coolant_Failure,
        /// <summary>
        /// Check fail-safe operation of downstream equipment or process.
        /// </summary>
        Cooling_Water_Failure,
        /// <summary>
        /// Shell side interstage or tube head (fixed cooler). The relief device sizing should be given consideration on
        /// high pressure side of the exchanger.
        /// </summary>
        Exch_Tube_Rupture,
        /// <summary>
        /// Failure of automatic controls or manual overides.
        /// </summary>
        Failure_of_Automatic_Controls,
        /// <summary>
        /// Electric motor, Steam turbine, Electric motor trip , Steam failed or closed.
        /// </summary>
        Fan_Failure,
        /// <summary>
        /// Fire exposures have caused many vessel failures when relief valves were absent, undersized, or malfunctioned.
        /// </summary>
        Fire,
        /// <summary>
        /// The simultaneous failure of all electric power on site and the simultaneous failure of all instrument air on site.
        /// </summary>
        General_Power_Failure,
        /// <summary>
        /// Failure of automatic controls or manual overides.
        /// </summary>
        Inadvertent_Loss_of_Segregation,
        /// <summary>
        /// Local failure of a driver. For example, the loss of electric power to a pump or a compressor.
        /// </summary>
        Local_Power_Failure,
        /// <summary>
        /// Loss of rean offgas from trayed tower causing rapid cooldown keeping reflux rate leads to vapor generated in condenser
        /// </summary>
        Loss_of_Absorbent,
        /// <summary>
        /// Loss of rean offgas from trayed tower causing rapid cooldown keeping reflux rate leads to vapor generated in condenser
        /// </summary>
        Loss_of_Heat,
        /// <summary>
        /// Failure of automatic controls or manual overides.
        /// </summary>
        Overfilling,
        /// <summary>
        /// Failure to supervise operations or possible ignition of vapor release.
        /// </summary>
        Pressure_Surge_or_Internal_Explosion,
        /// <summary>
        /// Loss of control forcing connected exposed equipment to a lower temperature approaching thermal shock.
        /// </summary>
        Reflux_Failure,
        /// <summary>
        /// Loss of control forcing connected exposed equipment to a lower temperature approaching thermal shock.
        /// </summary>
        Reflux_Failure_in_Side_Stream,
        /// <summary>
        /// Consideration of a closed process valve or outlet nozzle and the associated overpressure potential due to thermal expansion is a life (safety) related issue. 
        /// Automatic pressure relief devices should be used at intervals to prevent the pressure from rising above the maximum allowable accumulated pressure. 
        /// Therefore the evaluation methodology for determining if relief device sizing is required is outlined below. 
        /// Please discuss the course of action determined with the user, the equipment vendor, and the design service provider.
        /// </summary>
        Thermal_Expansion,
        /// <summary>
        /// User-defined scenarios
        /// </summary>
        User_Defined,
        AbnormalFlow = Abnormal_Flow_through_Valve,
        AbnormalHeat = Abnormal_Heat_or_Vapor_Input,
        AccidentalMixing = Accidental_Mixing,
        Accumulation = Accumulation_of_Non_Condensables,
        BlockedHeater = Blocked_In_Fired_Heater,
        BlockedOutlet = Blocked_Outlet,
        ChemicalReaction = Chemical_Reaction,
        ColdSideBlocked = Cold_Side_of_Exchanger_Blocked,
        ControlValve = Control_Valve_Failure,
        Coolant = Coolant_Failure,
        CoolingWater = Cooling_Water_Failure,
        CrackedTube = Exch_Tube_Rupture,
        FailureOfAutomaticControls = Failure_of_Automatic_Controls,
        FanFailure = Fan_Failure,
        FullFlowFromSupply = General_Power_Failure,
        Maloperation = Inadvertent_Loss_of_Segregation,
        PartialFlowFROMSupply = Local_Power_Failure,
        PowerFailureAbsorber = Loss_of_Absorbent,
        PowerFailureHeatIn = Loss_of_Heat,
        PressureSurge = Pressure_Surge_or_Internal_Explosion,
        PreviousOverfilling = Overfilling,
        RefluxFailure = Reflux_Failure,
        SideRefluxFailure = Reflux_Failure_in_Side_Stream,
        ThermalExpansion = Thermal_Expansion,
        UserDefined = User_Defined,
        FlashInput,
        Generic,
        Gui,
        HeatInput,
        HeavyKeyInput,
        LightKeyInput,
        ManualInput,
        RatedCapacity,
        Squeeze,
        ValveTrim,
        AbsorptionAndPowerFailure = ValveTrim + 1,
        Blocked,
        CVFailure,
        CWFailure,
        ControlValveHydraulic,
        DryChemicalExtinguishing,
        DustExplosion,
        ELECTRICAL_POWER_FAILURE,
        EXTERNAL_LEAK_FLUIDHEAT,
        ElectricFire,
        ExternalFire,
        ExternalFireApi = Fire,
        ExternalFireThermal = ExternalFire + 2,
        FailureOfHeatInputs,
        FanCoolingFailure,
        FanFailureAirCooled_Condenser,
        Fire1_7_3 = Fire,
        FireScenario = FanFailureAirCooled_Condenser + 2,
        FireUnderDrainage,
        FireVesselImmersed,
        Fire_PoolFire,
        GeneralHeatInput,
        LooseTube,
        OTHER,
        PlateCheckerBlockedOutlet,
        PlateCheckerHeatInput,
        Reflux,
        SimultExternFire,
        TUBE_RUPTURE,
        TubeRupture,
        TubeRuptureShellSide,
        UncontrolledRelief,
        BLOCKED_OUTLET = BlockedOutlet,
        CONTROL_VALVE_FAILURE = Control_Valve_Failure,
        COOLING_WATER_FAILURE = Cooling_Water_Failure,
        FIRE = Fire,
        THERMAL_EXPANSION = ThermalExpansion, AbnormalFlowthroughValve = Abnormal_Flow_through_Valve, AbnormalHeatorVaporInput = Abnormal_Heat_or_Vapor_Input, AccumulationofNonCondensables = Accumulation_of_Non_Condensables, BlockedInFiredHeater = Blocked_In_Fired_Heater, ColdSideofExchangerBlockedIn = Cold_Side_of_Exchanger_Blocked, ControlValveFailure = Control_Valve_Failure, CoolantFailureotherthanCW = Coolant_Failure, CoolingWaterFailure = Cooling_Water_Failure, ExchangerTubeRupture = Exch_Tube_Rupture, FailureofAutomaticControls = Failure_of_Automatic_Controls, FireHeatingVaporizing = Fire, GeneralPowerFailure = General_Power_Failure, InadvertentLossofSegregation = Inadvertent_Loss_of_Segregation, LocalPowerFailure = Local_Power_Failure, LossofAbsorbent = Loss_of_Absorbent, LossofHeat = Loss_of_Heat, PressureSurgeorInternalExplosion = Pressure_Surge_or_Internal_Explosion, RefluxFailureSideStream = Reflux_Failure_in_Side_Stream, API520Fire = Fire, FireInsideVessel = UncontrolledRelief + 1, ValveFailLargestOrFails, FireExternal = Fire, GlobalFlowFailure = Reflux_Failure, LossOfCooling = Thermal_Expansion
    }
}
