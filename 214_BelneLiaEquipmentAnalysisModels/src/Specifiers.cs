using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>Marks a value as entered by the user.</summary>
    public class UserSpecifier : IVariableSpecifier
    {
        public SpecifierType SpecifierType => SpecifierType.User;
    }

    /// <summary>Marks a value as the result of a calculation.</summary>
    public class CalculationSpecifier : IVariableSpecifier
    {
        public SpecifierType SpecifierType => SpecifierType.Calculation;
    }

    /// <summary>The revision numbers that the version blocks of the models compare with.</summary>
    internal static class BoilerplateVersionNumbers
    {
        /// <summary>A new object: below every revision, so every version block creates its fields.</summary>
        internal const int NEW_OBJ = -1;
    }
}
