/*
 * Anything that specifies a variable reports its kind as a SpecifierType.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IVariableSpecifier
    {
        SpecifierType SpecifierType { get; }
    }
}
