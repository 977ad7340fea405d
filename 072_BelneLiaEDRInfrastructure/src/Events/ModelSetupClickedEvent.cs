/*
 * Declares a Broadcast-routed event whose payload holds an app name and a form name, both fixed at
 * construction, plus a settable form key.
 */
using BelneLia.Visualisation.CommonShell;
using System;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class ModelSetupClickedEvent : RoutedCompositePresentationEvent<ModelSetupClickedEventArgs>
  {
    public ModelSetupClickedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class ModelSetupClickedEventArgs : EventArgs
  {
    /// <summary>
    /// FormKey is not a constructor argument, so it stays null until the publisher sets it.
    /// </summary>
    public ModelSetupClickedEventArgs(string appName, string formName)
    {
      AppName = appName;
      FormName = formName;
    }

    public string AppName { get; private set; }

    public string FormName { get; private set; }

    /// <summary>The form's key (the button's first parameter), by which its screen content is found.</summary>
    public string FormKey { get; set; }
  }
}
