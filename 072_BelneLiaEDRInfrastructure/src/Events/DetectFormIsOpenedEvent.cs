/*
 * Declares a Broadcast-routed event whose payload names a form key and a tab caption. It also
 * carries a flag for whether that form is open.
 */
using System.ComponentModel;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure.Events
{
  public class DetectFormIsOpenedEvent : RoutedCompositePresentationEvent<DetectFormIsOpenedEventArgs>
  {
    public DetectFormIsOpenedEvent()
    {
      RoutingStrategy = CompositeEventRoutingStrategy.Broadcast;
    }
  }

  public class DetectFormIsOpenedEventArgs
    {
    public DetectFormIsOpenedEventArgs(string strFormKey, string strTabCaption)
      {
      FormKey = strFormKey;
      TabCaption = strTabCaption;
    }
    public string Publisher { get; set; }
    public string FormKey { get; set; }
    public string TabCaption { get; set; }
    
    /// <summary>
    /// DefaultValue is metadata only: the flag starts false because that is the bool default.
    /// Publisher is not set by the constructor, so it starts null.
    /// </summary>
    [DefaultValue(false)]
    public bool FormIsOpened { get; set; }
  }
}
