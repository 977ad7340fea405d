/*
 * Declares a Broadcast-routed event whose payload holds an app name, the current run mode, a
 * button name and whether that button is enabled.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class RunModeChangedEventArgs : EventArgs
  {
    /// <summary>
    /// All four values come from the constructor in this order, and each one stays settable
    /// afterward.
    /// </summary>
    public RunModeChangedEventArgs(string strAppName, string strCurrentRunMode, string strButtonName, bool bIsButtonEnable)
    {
      AppName = strAppName;
      RunMode = strCurrentRunMode;
      ButtonName = strButtonName;
      IsButtonEnable = bIsButtonEnable;
    }

    public string AppName { get; set; }

    public string RunMode { get; set; }

    public string ButtonName { get; set; }

    public bool IsButtonEnable { get; set; }
  }

  public class RunModeChangedEvent : RoutedCompositePresentationEvent<RunModeChangedEventArgs>
  {
    public RunModeChangedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}
