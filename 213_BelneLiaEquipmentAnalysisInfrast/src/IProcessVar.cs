/*
 * Adds to IProcessVariable a typed Value, a Specify call that takes a specifier, and checks of a
 * candidate value.
 */
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IProcessVar<T>:IProcessVariable
    {
        T Value { get; }
        bool Specify(T value, IVariableSpecifier specifier);
        bool WouldBeValid(T value);
        bool WouldBeEmpty(T value);
    }
}
