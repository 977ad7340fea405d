using System;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.MMControls.Scripting;

namespace BelneLia.LanroVex.MMControls.CompositeEvents
{
    /// <summary>
    /// Direct routing: only the raising element is told to unblock scripting.
    /// </summary>
    public class UnblockScriptingEvent : RoutedCompositePresentationEvent<UnblockScriptingEventArgs>
    {
        public UnblockScriptingEvent()            
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct; 
        }
    }

    public class UnblockScriptingEventArgs : EventArgs
    {
    }

    /// <summary>
    /// CompositePresentationEvent : Used to send a message to display in the global scripting console.
    /// </summary>
    public class ScriptingConsoleMessageEvent : RoutedCompositePresentationEvent<ScriptingConsoleMessageEventArgs>
    {
        public ScriptingConsoleMessageEvent()
        {
            // Direct routing, so the message reaches only the console tied to the sender.
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
    }

    /// <summary>
    /// EventArgs derived class to hold extra data related to ScriptingConsoleMessageEvent.
    /// </summary>
    public class ScriptingConsoleMessageEventArgs : EventArgs
    {
        /// <summary>
        /// Not checked for null here.
        /// </summary>
        public string Message { get; set; }
    }
}
