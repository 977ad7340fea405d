/*
 * Toggles the active workbook's ManualUpdate flag and runs UpdateModelCommand when manual updating
 * is turned off. The button's Active state mirrors ManualUpdate. It is kept current by subscribing
 * to the workbook's manual-update change event on activation, unsubscribing on deactivation, and
 * unsubscribing from whichever workbook is active at dispose.
 */
namespace BelneLia.ASWXL.Commands
{
  /// <summary>
  /// ManualUpdateCommand class.
  /// Command implements Manual update specific functionality.
  /// </summary>
  public class ManualUpdateCommand : BaseButtonCommand
  {
    /// <summary>
    /// log4net logging framework object
    /// </summary>
    private static readonly log4net.ILog log =
      log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    #region Constructors
    public ManualUpdateCommand() : base()
    {
    }
    #endregion
    #region Implementation of Abstract methods
    public override void Execute()
    {
      if (!CanExecute())
      {
        return;
      }
      base.Execute();
      try
      {
        Workbook wb = Global.Application.ActiveWorkbook;

        if (wb != null)
        {
          // The flag is flipped and then read back. For example, true becomes false and triggers
          // UpdateModelCommand, while false becomes true and nothing more happens.
          wb.ManualUpdate = !wb.ManualUpdate;
          // Run simulation if manual update mode was turned off
          if(!wb.ManualUpdate)
            CommandHelper.Execute(typeof(UpdateModelCommand));
        }
      }
      catch
      { }
    }
    #endregion

    #region Protected Methods

    protected override void UpdateInternalState(Workbook wb)
    {
      // The counter is raised around the base update and the Active assignment and restored in
      // finally, even if either throws.
      SuspendUpdateNotifies++;
      try
      {
        base.UpdateInternalState(wb);        
        // With no workbook the button shows as inactive.
        Active = (wb != null) ? wb.ManualUpdate : false;
      }
      finally
      {
        SuspendUpdateNotifies--;
      }
    }
    protected override void OnWorkbookActivate(Workbook wb)
    {
      if (wb != null)
      {
        wb.OnManualUpdateChange += new WorkbookManualUpdateChangeEventHandler(ActiveWorkbook_OnManualUpdateChange);
      }
      base.OnWorkbookActivate(wb);
    }

    protected override void OnWorkbookDeactivate(Workbook wb)
    {
      // A new delegate with the same target and method compares equal to the one added on
      // activation, so this removes it.
      wb.OnManualUpdateChange -= new WorkbookManualUpdateChangeEventHandler(ActiveWorkbook_OnManualUpdateChange);
      base.OnWorkbookDeactivate(wb);
    }

    protected override void OnDispose()
    {
      ASWXLApp aswApp = Global.Application;
      if (aswApp != null && aswApp.ActiveWorkbook != null)
      {
        // Only the workbook that is active at dispose time is unsubscribed here.
        aswApp.ActiveWorkbook.OnManualUpdateChange -= ActiveWorkbook_OnManualUpdateChange;
      }
      base.OnDispose();
    }
    #endregion

    #region Event Handlers
    private void ActiveWorkbook_OnManualUpdateChange(object sender, WorkbookEventArgs e)
    {
      // The state is recomputed from the application's current active workbook rather than from
      // the sender.
      UpdateInternalState(Global.Application.ActiveWorkbook);
    }
    #endregion
  }
}
