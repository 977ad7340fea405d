/*
 * Declares a Broadcast-routed event whose payload describes a form view change. It holds the new
 * and old view models, a title and a form type.
 */
using System;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Infrastructure.Events.NavigationTreeEvents
{
  public class FormViewActivatedEventArgs : EventArgs
  {
    public FormViewActivatedEventArgs()
    {
      // Both properties are already null by default, so these assignments only make the starting
      // state explicit.
      OldFormViewModel = null;
      NewFormViewModel = null;
    }
    public enum FormType
    {
      FT_Common,
      FT_Property,
      FT_CustomReport
    }
    
    /// <summary>
    /// Defaults to FT_Common, the first enum member, when not set.
    /// </summary>
    public FormType Type { get; set; }
    public string FormViewTitle { get; set; }
    public FormViewModelBase NewFormViewModel { get; set; }
    public FormViewModelBase OldFormViewModel { get; set; }
  }

  public class FormViewActivatedEvent : RoutedCompositePresentationEvent<FormViewActivatedEventArgs>
  {
    public FormViewActivatedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }
}
