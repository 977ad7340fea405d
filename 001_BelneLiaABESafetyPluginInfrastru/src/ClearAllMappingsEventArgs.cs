using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public class ClearAllMappingsEventArgs : EventArgs
    {
    }
}
