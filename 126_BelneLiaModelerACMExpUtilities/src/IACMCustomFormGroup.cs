/*
 * A named group inside a custom form folder that holds IACMCustomForm entries, the middle level of
 * the folder, group and form hierarchy.
 */
using System.Runtime.InteropServices;
using System;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("5E40DDD1-D996-47D8-A386-376B4150AF8F"), ComVisible(true)]
    public interface IACMCustomFormGroup
    {
        string Id { get; }

        string DisplayName { get; }

        IACMCustomForm[] Forms { get; }
    }
}
