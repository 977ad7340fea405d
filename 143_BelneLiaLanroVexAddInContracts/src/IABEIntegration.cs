/*
 * Enums used by ABEIntegrationEventArgs, each starting with UNDEFINED as value 0, plus
 * IABEIntegration, a set of queries answered with bools, names and an IAdbTop.
 */
using BelneLia.Adb.Interfaces;

namespace BelneLia.LanroVex.AddInContracts
{    
    public enum Trig
    {
        UNDEFINED,
        CONTEXT_MENU,
        OTHER
    }

    public enum Sim
    {
        UNDEFINED,
        LANROVEX,
        RENSAVEX
    }

    public enum ABEApp
    {
        UNDEFINED,
        ABE_EXPLORER,
        ABE_MAPPER,
        /// <summary>
        /// These aliases share the values 1 and 2 with ABE_EXPLORER and ABE_MAPPER, so ToString may
        /// return either name for those values.
        /// </summary>
        ASPEN_EDR = ABE_EXPLORER,
        ASPEN_MAPPER = ABE_MAPPER
    }

    public interface IABEIntegration
    {        
        bool IsSimulationRunUpToDate();
        string[] GetSelectedObjects();
        string GetSimulationName();
        IAdbTop GetAdbTop();
        bool IsRunTimeModeValid();
        bool IsInSafetyEnvironment();
        bool IsABEMappingDone();
    }
}
