/*
 * Factory contract that returns a simulation Type and the attributes for a given Type.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface ISimulationFactory
    {
        Attribute[] GetAttributes(Type type);
        Type GetSimulationType();
    }
}
