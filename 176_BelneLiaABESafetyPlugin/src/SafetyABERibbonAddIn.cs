/*
 * Shell ribbon add-in that adds the injected SafetyABERibbon view to the ribbon's contextual tab
 * groups when the shell calls AddContentToRibbon, logging before and after.
 */
using BelneLia.ABE.SafetyPlugin.Views;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Unity;

namespace BelneLia.ABE.SafetyPlugin
{
  class SafetyABERibbonAddIn : IShellRibbonAddIn
  {
    private readonly SafetyABERibbon _view;

    public SafetyABERibbonAddIn(IUnityContainer container, SafetyABERibbon view)
    {
      _view = view;
    }

    void IShellRibbonAddIn.AddContentToRibbon(IShellMainWindow window, XamRibbon ribbon)
    {
      Logging.LogInfoMessage(Logging.Logger, "Ribbon add-in adding content to ribbon...");

      try
      {
        // Add view
        ribbon.ContextualTabGroups.Add(_view);
      }
      catch (System.Exception ex)
      {
        Logging.LogExceptionStackTrace(Logging.Logger, ex, "Exception adding content to ribbon");
        // A failure is logged with its stack trace and rethrown unchanged, so the shell still sees
        // the exception and the completion message is not written.
        throw;
      }

      Logging.LogInfoMessage(Logging.Logger, "...Complete");
    }
  }
}
