/*
 * Persistence flags. Default 368 is Public 16 + Instance 64 + Fields 256, InitializeNew 3 includes
 * Initializable 1, and ClassDefault equals DeclaredOnly.
 */
using System;

namespace BelneLia.ASWXL
{
    [Flags]
    public enum PersistType
    {
        None = 0,
        Initializable = 1,
        InitializeNew = 3,
        DeclaredOnly = 4,
        Public = 16,
        NonPublic = 32,
        Instance = 64,
        Static = 128,
        Fields = 256,
        Properties = 512,
        ClassDefault = 4,
        Default = 368,
    }
}
