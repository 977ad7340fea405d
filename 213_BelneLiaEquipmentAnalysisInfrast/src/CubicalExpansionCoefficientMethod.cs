using System.Linq;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// The method for determining the cubical expansion coefficient.
    /// </summary>
    public enum CubicalExpansionCoefficientMethod
    {
        /// <summary>
        /// The coefficient is specified by the user
        /// </summary>
        Specified,

        /// <summary>
        /// The coefficient is calculated from the fluid package equation
        /// </summary>
        Equation,
        FixedCoefficient = Specified,
        AvgDensities = Equation + 1,
        Dynamic,
        NotSelected,
        Peng_Robinson_generic,
        Rigorous,
        Simulator_Generic,
        UseLiquidProperties,
        UserInput
    }
}
