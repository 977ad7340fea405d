using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// The only settable args type here, so any subscriber can change PrdSystemRecord after the
    /// event is published.
    /// </summary>
    public class SizingCaseChangedEventArgs : EventArgs
    {
        public object PrdSystemRecord { get; set; }
    }
}
