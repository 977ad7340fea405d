/*
 * Screen subject describing a browser-hosted destination: its URI, web app type, optional tab
 * name, a browser message handler and message queue, and a help topic id. All values are fixed at
 * construction, and only code in the same assembly can create one. SatisfiesScreenRequirements
 * first asks BrowserHostScreen whether the other subject fits that screen, and only then applies
 * the base ScreenSubject check.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ABE.SafetyPlugin.Views
{
  public sealed class BrowserHostScreenSubject : ScreenSubject
  {
    #region Constructors

    internal BrowserHostScreenSubject(
      Uri destination, 
      WebAppType webAppType, 
      IBrowserMessageHandler browserMessageHandler, 
      BrowserMessageQueue messageQueue,
      string tabName = null, 
      int? helpTopicId = null)
    {
      _destination = destination;
      _webAppType = webAppType;
      _tabName = tabName;
      _browserMessageHandler = browserMessageHandler;
      _messageQueue = messageQueue;
      // When no help topic is given, it falls back to the fixed default 9800.
      _helpTopicId = helpTopicId ?? 9800;
    }

    #endregion Constructors

    #region Properties

    public WebAppType WebAppType
    {
      get { return _webAppType; }
    }
    private readonly WebAppType _webAppType;

    public Uri Destination
    {
      get { return _destination; }
    }
    private readonly Uri _destination;

    public string TabName
    {
      get { return _tabName; }
    }
    private readonly string _tabName;

    internal IBrowserMessageHandler BrowserMessageHandler
    {
      get { return _browserMessageHandler; }
    }
    private readonly IBrowserMessageHandler _browserMessageHandler;

    internal BrowserMessageQueue MessageQueue
    {
      get { return _messageQueue; }
    }
    private readonly BrowserMessageQueue _messageQueue;

    internal int HelpTopicId
    {
      get { return _helpTopicId; }
    }
    private readonly int _helpTopicId;

    #endregion Properties

    #region Functions

    public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
    {
      var satisfies = BrowserHostScreen.SubjectSatisfiesScreenRequirements(screenSubject);
      // This returns early, so the base comparison runs only for subjects that the browser host
      // screen accepts.
      if (!satisfies) return false;

      return base.SatisfiesScreenRequirements(screenSubject);
    }

    #endregion Functions
  }
}
