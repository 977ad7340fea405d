/*
 * Declares the handler signature for add-in host action events.
 */
using BelneLia.Exchange.Launcher;

namespace BelneLia.Exchange.AddIn
{
    public delegate void EventHandlerAddInHostAction(object sender,AddInHostActionExtArgs e);
}
