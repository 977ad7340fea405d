/*
 * Declares a Broadcast-routed event whose payload carries an app name that is fixed at
 * construction.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class CleanAppEvent : RoutedCompositePresentationEvent<CleanAppEventArgs>
  {
    public CleanAppEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class CleanAppEventArgs : System.EventArgs
  {
    /// <summary>
    /// Stays empty when the parameterless constructor is used. The other constructor stores its
    /// argument as given, null included.
    /// </summary>
    private readonly string _appName = string.Empty;

    public CleanAppEventArgs()
    {
    }

    public CleanAppEventArgs(string name)
    {
      _appName = name;
    }

    public string AppName
    {
      get { return _appName; }
    }
  }
}
