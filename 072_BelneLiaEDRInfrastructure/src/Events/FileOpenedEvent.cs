/*
 * Declares a Broadcast-routed event whose payload can list the names of visible apps.
 */
using System.Collections.Generic;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
    public class FileOpenedEvent : RoutedCompositePresentationEvent<FileOpenedEventArgs>
    {
        public FileOpenedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
        }
    }

  public class FileOpenedEventArgs : System.EventArgs
  {
    /// <summary>
    /// Omitting the argument leaves VisibleApps null. A given list is stored by reference, not
    /// copied.
    /// </summary>
    public FileOpenedEventArgs(List<string> visibleApps = null)
    {
      VisibleApps = visibleApps;
    }
    public List<string> VisibleApps { get; set; }
  }
}
