/*
 * Plain data holder describing a stream: its name, source and destination blocks, type, attachment
 * and hierarchy flags, data path and parent unit operation name.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class StreamInformation
    {
        public string Name { get; set; }
        public string SourceBlock { get; set; }
        public string DestBlock { get; set; }
        public string Type { get; set; }
        public bool IsUnAttached { get; set; }
        public bool IsInHierarchy { get; set; }
        public string DataPath { get; set; }
        public string ParentUnitOperationName { get; set; }
    }
}
