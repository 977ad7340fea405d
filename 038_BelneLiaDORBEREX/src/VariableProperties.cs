/*
 * Carries a variable's name, physical type name and unit of measure, fixed at construction, for
 * VariableUnitMapper.GetUnitMap to read.
 */
namespace BelneLia.DORBEREX {
    public class VariableProperties : IProperties {
        public string Name { get; }
        public string PhysicalTypeName { get; }
        public string UOM { get; }

        public VariableProperties(string name, string physicalTypeName, string uom) {
            Name = name;
            PhysicalTypeName = physicalTypeName;
            UOM = uom;
        }
        /// <summary>
        /// Leaves PhysicalTypeName null, so GetUnitMap takes its rule-based path.
        /// </summary>
        public VariableProperties(string name, string uom) {
            Name = name;
            UOM = uom;
        }
        public VariableProperties(string name) { Name = name; }
    }
}
