/*
 * Declares a Broadcast-routed event whose payload holds an app name and a start-up page name.
 */
#region Using Directives

using BelneLia.Visualisation.CommonShell;
using System;

#endregion

namespace BelneLia.EDR.Infrastructure.Events
{
  public class FileOpenedCompletedEvent : RoutedCompositePresentationEvent<FileOpenedCompletedEventArgs>
  {
    public FileOpenedCompletedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class FileOpenedCompletedEventArgs : EventArgs
  {
    public FileOpenedCompletedEventArgs(string appName, string startUpPage)
    {
      AppName = appName;
      StartUpPage = startUpPage;
    }

    /// <summary>
    /// Private setters fix both values at construction, so subscribers cannot change them.
    /// </summary>
    public string AppName { get; private set; }

    public string StartUpPage { get; private set; }
  }
}
