/*
 * Describes a variable by name, CxsPath, input flag, unit type and units with custom flags, limits
 * and description; VariableType marks it Simulation or Custom.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public enum TaggedVariableType
    {
        Simulation,
        Custom,
    }

    public class TaggedVariable
    {
        public string Name { get; set; }
        public TaggedVariableType VariableType { get; set; }
        public string CxsPath { get; set; }
        public bool IsInput { get; set; }
        public string UnitType { get; set; }
        public string UnitTypeDisplayName { get; set; }
        public bool IsCustomUnitType { get; set; }
        public string Units { get; set; }
        public bool IsCustomUnit { get; set; }
        public double LowerLimit { get; set; }
        public double UpperLimit { get; set; }
        public string Description { get; set; }

        public TaggedVariable() { }

        /// <summary>
        /// Sets only name, path and input flag; VariableType stays Simulation, the first member,
        /// units stay null and both limits stay 0.0.
        /// </summary>
        public TaggedVariable(string name, string cxsPath, bool isInput)
        {
            Name = name;
            CxsPath = cxsPath;
            IsInput = isInput;
        }

        /// <summary>
        /// Adds unitType, units and type; UnitTypeDisplayName, the custom flags, limits and
        /// Description still keep their defaults.
        /// </summary>
        public TaggedVariable(string name, string cxsPath, bool isInput, string unitType, string units, TaggedVariableType type)
        {
            Name = name;
            CxsPath = cxsPath;
            IsInput = isInput;
            UnitType = unitType;
            Units = units;
            VariableType = type;
        }
    }
}
