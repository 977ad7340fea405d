/*
 * Minimal contract that gives an object a Guid instance identity.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IObject
    {
        Guid InstanceGuid { get ; }
    }
}
