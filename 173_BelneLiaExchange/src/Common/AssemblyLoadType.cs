using System.Reflection;

namespace BelneLia.Exchange.Common
{
    /// <summary>
    /// Assembly loader type
    /// </summary>
    internal enum AssemblyLoadType
    {
        Load,
        LoadFile,
        LoadFrom
    }
}
