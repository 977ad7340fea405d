/*
 * Declares shared import contracts: lookups from names or counters to proto PRD systems, scenarios
 * and tanks, lookups from each proto object to its model builder, and a kind of PRD change.
 */
namespace BelneLia.EquipmentAnalysis.PSVImport
{
    using PSVSizingEngine;
    using SizingEngine;

    /// <summary>
    /// Helper interface for manipulating protomodels
    /// </summary>
    public interface IProtoModelManager
    {
        ProtoPRDSystem FindProtoPRDSystem(string fullName);

        ProtoScenario FindProtoScenario(int counter);

        ProtoTank FindProtoTank(int tkCounter);

        PRDSystemModelBuilder FindPRDSystemModelBuilder(ProtoPRDSystem protoPRDSystem);

        ScenarioModelBuilder FindScenarioModelBuilder(ProtoScenario protoScenario);

        TankModelBuilder FindTankModelBuilder(ProtoTank protoTank);

        bool StreamHasNoPRDSystem(string streamName);

        bool PRDNameIsUnique(string prefix, string name, string item, string suffix);
    }

    public enum PRDChangeType
    {
        Rename,
        Add,
        Remove
    }

    /// <summary>
    /// Carries a number together with its unit of measure and unit type, so one value is enough to
    /// convert it.
    /// </summary>
    public interface IRealVar
    {
        double Value { get; }
        string UOM { get; }
        string UnitType { get; }
    }
}
