/*
 * Keeps two flags for a ribbon command and calls RaiseUpdateState whenever either one changes.
 * Active follows the add-in's own workbook activate and deactivate events. Enabled follows Excel's
 * workbook activate and deactivate events. The constructor subscribes to all four events and sets
 * both flags from the workbooks that are active at that moment; Dispose, reached through
 * IDisposable or the finalizer, removes the same four subscriptions. Execute calls
 * EnableNewWorkbook when the add-in has no active workbook, or disconnects a connected one, and
 * then refreshes the application's workbook list.
 */
using System;

using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Commands
{
  /// <summary>
  /// EnableCommand class.
  /// Command controls the command 'specified' button(s) Enabled state in the Ribbon UI.
  /// </summary>
  public class EnableCommand : CommandBase, IDisposable
  {
    #region Members
    /// <summary>
    /// log4net logging framework object
    /// </summary>
    private static readonly log4net.ILog log = 
      log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    private bool _enabled = true;
    private bool _active = false;
    #endregion

    /// <summary>
    /// Construct a new EnableCommand object.
    /// </summary>
    protected EnableCommand()
    {
      ASWXLApp App = Global.Application;

      // Subscribe to the Workbook activation/deactivation events, which
      // are integral to managing the current workbook and its simulation.
      App.OnWorkbookActivate += new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
      App.OnWorkbookDeactivate += new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
      App.ExcelWorkbookActivate += new EventHandler<EventArgs>(Application_OnExcelWorkbookActivate);
      App.ExcelWorkbookDeactivate += new EventHandler<EventArgs>(Application_OnExcelWorkbookDeactivate);

      Excel.Application ExcelApp = App.UnderlyingObject;

      // Active depends on the add-in's ActiveWorkbook and Enabled on Excel's own ActiveWorkbook,
      // so the two can differ. Because the setters fire only on a change, starting with no
      // workbook in Excel moves Enabled from its default true to false and raises exactly one
      // update.
      Active = App.ActiveWorkbook != null;
      Enabled = ExcelApp.ActiveWorkbook != null;
    }

    /// <summary>
    /// The finalizer only unsubscribes. It does not run after IDisposable.Dispose, because that
    /// method suppresses finalization.
    /// </summary>
    ~EnableCommand()
    {
      Dispose();
    }

    /// <summary>
    /// Public properties    
    /// </summary>
    public virtual bool Enabled   
    {
      get
      {
        return _enabled;  
      }
      set
      {
        // Repeated events that carry the same value are ignored here, so RaiseUpdateState fires
        // only on a real transition.
        if (_enabled != value)
        {
          _enabled = value;                     
          RaiseUpdateState();
        }
      }      
    }
    public bool Active
    {
      get
      {
        return _active;
      }
      set
      {
        if (_active != value)
        {
          _active = value;
          RaiseUpdateState();
        }
      }      
    }

    #region Dispose
    private void Dispose()
    {
      ASWXLApp App = Global.Application;
      if (App != null)
      {
        // A new delegate built from the same target and method compares equal to the one added in
        // the constructor, so each of these lines removes that earlier subscription.
        App.OnWorkbookActivate -= new WorkbookActivateEventHandler(Application_OnWorkbookActivate);
        App.OnWorkbookDeactivate -= new WorkbookDeactivateEventHandler(Application_OnWorkbookDeactivate);
        App.ExcelWorkbookActivate -= new EventHandler<EventArgs>(Application_OnExcelWorkbookActivate);
        App.ExcelWorkbookDeactivate -= new EventHandler<EventArgs>(Application_OnExcelWorkbookDeactivate);
      }
    }

    void IDisposable.Dispose()
    {
      Dispose();
      GC.SuppressFinalize(this);
    }
    #endregion

    #region ICommand
    public override void Execute()
    {
      if (!CanExecute())
      {
        return;
      }
      base.Execute();
      try
      {
        // There are three outcomes: no active workbook creates one through EnableNewWorkbook, a
        // connected workbook is disconnected, and an existing unconnected workbook is left as it
        // is.
        Workbook wb = Global.Application.ActiveWorkbook;
        if (wb == null)
        {
          wb = Global.Application.EnableNewWorkbook();
        }
        else if (wb.IsConnected)
        {
          wb.Disconnect();
        }
        // This runs only if the steps above did not throw; any exception is discarded by the empty
        // catch.
        Global.Application.UpdateListOfAswWorkbooks();
      }
      catch
      { }
    }

    public override bool CanExecute()
    {
      return Enabled;
    }

    public override bool IsActive()
    {
      return Active;
    }
    #endregion
    #region Event Handlers

    private void Application_OnWorkbookActivate(object sender, WorkbookEventArgs args)
    {
      Active = true;
    }
    private void Application_OnWorkbookDeactivate(object sender, WorkbookEventArgs args)
    {
      Active = false;
    }

    private void Application_OnExcelWorkbookActivate(object workbook, EventArgs eventArgs)
    {
      Enabled = true;
    }

    private void Application_OnExcelWorkbookDeactivate(object workbook, EventArgs eventArgs)
    {
      // If only one workbook is open and it is not an ASW workbook don't enable ASW
      if (Global.Application.UnderlyingObject.Workbooks.Count == 1)
      {
        // The workbook count is read while handling the deactivation. For example, with three
        // workbooks open Enabled stays true, and with one it becomes false.
        Enabled = false;
        return;
      }
      Enabled = true;
    }
    #endregion        
  }
}
