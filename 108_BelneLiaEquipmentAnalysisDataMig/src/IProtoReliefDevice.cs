/*
 * Declares a relief device that exposes a key and its ProtoReliefDevice, fills its fields, and
 * reports whether it is an overall model or a spare.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public interface IProtoReliefDevice
    {
        PSVDBKey PRDKey { get; }
        ProtoReliefDevice ProtoReliefDevice { get; }

        void InstantiateFields();

        bool IsOverallModel();
        bool IsSpare();
    }
}
