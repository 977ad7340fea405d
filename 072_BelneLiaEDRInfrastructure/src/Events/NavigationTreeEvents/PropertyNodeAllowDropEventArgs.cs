/*
 * Holds no fields; only the type itself is passed along.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
    public class PropertyNodeAllowDropEventArgs : EventArgs
    {
        public PropertyNodeAllowDropEventArgs()
        { 
        }
    }
}
