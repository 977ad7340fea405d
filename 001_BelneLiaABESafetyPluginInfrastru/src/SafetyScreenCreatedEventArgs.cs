/*
 * Wraps the newly created ScreenContentControl, assigned once in the constructor, as the payload
 * of SafetyScreenCreatedEvent.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    public partial class SafetyScreenCreatedEventArgs : EventArgs
    {
        public SafetyScreenCreatedEventArgs(ScreenContentControl screen)
        {
            Screen = screen;
        }
    }
}
