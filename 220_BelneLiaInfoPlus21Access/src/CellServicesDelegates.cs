/*
 * Declares delegate signatures for filtering names against a list of filters and for reporting an
 * IP21 or server shutdown; the filter's bool return is marshalled as one byte.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace BelneLia.InfoPlus21.Access
{
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool DelegateFilterName(string name, List<string> filters);

    public delegate void IP21ShutdownDelegate(uint param);

    /// <summary>
    /// ServerShutdownHandler delegate declaration.
    /// Reports shutdown of server.
    /// </summary>
    public delegate void ServerShutdownHandler(object sender, EventReason e);
}
