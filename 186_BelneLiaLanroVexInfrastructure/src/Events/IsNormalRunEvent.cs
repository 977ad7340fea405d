/*
 * Routed event whose payload carries two flags, IsNormalRun and IsSet, both set by the constructor
 * and still writable afterward.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    using System;
    public class IsNormalRunEventArgs : EventArgs
    {
        public Boolean IsNormalRun { get; set; }
        public Boolean IsSet { get; set; }

        /// <summary>
        /// Argument order matters: the first flag becomes IsNormalRun, the second IsSet.
        /// </summary>
        public IsNormalRunEventArgs(Boolean _isNormalRun, Boolean _isSet)
        {
            this.IsNormalRun = _isNormalRun;
            this.IsSet = _isSet;
        }
    }

    public class IsNormalRunEvent : RoutedCompositePresentationEvent<IsNormalRunEventArgs>
    {
    }
}
