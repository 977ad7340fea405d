/*
 * Initializes and runs the active simulation, or, in auto-solving run mode, stops it or turns
 * auto-solve on. The command holds a single simulation reference, and its setter moves the
 * run-message and run-mode subscriptions from the old simulation to the new one. The workbook
 * activate and deactivate overrides, the active-simulation change override and the dispose
 * override all go through that setter before calling the base. Both simulation events lead back to
 * UpdateInternalState, which sets Active. GetEnabled adds simulation checks on top of the base
 * rules.
 */
namespace BelneLia.ASWXL.Commands
{
  /// <summary>
  /// InitAndRunCommand class.
  /// Command implements init/run simulation specific functionality.
  /// </summary>
  public class InitAndRunCommand : BaseSimulationButtonCommand, IASWCommand
  {
    /// <summary>
    /// log4net logging framework object
    /// </summary>
    private static readonly log4net.ILog log =
      log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Change this only through the ActiveSimulation property, so that subscribing and
    /// unsubscribing stay paired.
    /// </summary>
    private ISimulation _activeSimulation;

    #region IASWCommand
    public string Name
    {
      get
      {
        return "InitRun";
      }
    }
    public object Context
    {
      get
      {
        return null;
      }
    }
    #endregion
    public InitAndRunCommand()
    {
      ASWXLApp App = Global.Application;

      // With no active workbook the reference stays null, which keeps GetEnabled false until
      // OnWorkbookActivate supplies a simulation.
      if(App.ActiveWorkbook != null)
      {
        ActiveSimulation = App.ActiveWorkbook.ActiveSimulation;
      }
    }
    private ISimulation ActiveSimulation
    {
      get
      {
        return _activeSimulation ;
      }
      set
      {
        // The inequality check stops the handlers from being attached twice when the same
        // simulation is assigned again.
        if(_activeSimulation != value)
        {
          // Handlers are detached from the outgoing simulation first, so it no longer calls into
          // this command after the switch.
          if(_activeSimulation != null)
          {
            _activeSimulation.OnSimulationRunMessage -= ActiveSimulation_OnSimulationRunMessage;
            _activeSimulation.OnRunModeChanged -= ActiveSimulation_OnRunModeChanged;
          }
          _activeSimulation = value;
          if(_activeSimulation != null)
          {
            _activeSimulation.OnSimulationRunMessage += ActiveSimulation_OnSimulationRunMessage;
            _activeSimulation.OnRunModeChanged += ActiveSimulation_OnRunModeChanged;
          }
        }
      }
    }
    protected override bool GetEnabled(Workbook wb)
    {
      if(!base.GetEnabled(wb))
      {
        return false;
      }
      if (ActiveSimulation == null)
      {
        return false;
      }
      bool enabled = false;
      // In auto-solving mode the button is disabled whatever the simulation could do. Otherwise
      // one possible action is enough: for example, CanRun false with CanInitialize true gives
      // enabled.
      if (!ActiveSimulation.InAutoSolvingRunMode)
      {
        enabled = ActiveSimulation.CanRun() || ActiveSimulation.CanInitialize();
      }
      return enabled;
    }

    #region Public Methods
    public override void Execute()
    {
      if (!CanExecute())
      {
        return;
      }
      base.Execute();
      ASWXLApp App = Global.Application;

      try
      {
        Workbook ActiveWB = Global.Application.ActiveWorkbook;
        if (ActiveWB != null && ActiveSimulation != null)
        {
          // In auto-solving mode an active button delegates to StopCommand, while an inactive one
          // only sets AutoSolveEnabled.
          if (ActiveSimulation.InAutoSolvingRunMode)
          {
            if (Active)
            {
              CommandHelper.Execute(typeof(StopCommand));
            }
            else
            {
              ActiveSimulation.AutoSolveEnabled = true;
            }
          }
          else
          {
            // Initialize and Run are checked separately, so one press performs both whenever both
            // checks pass in turn.
            if (ActiveSimulation.CanInitialize())
            {
              ActiveSimulation.Initialize();
            }
            if (ActiveSimulation.CanRun())
            {
              ActiveSimulation.Run();
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        // Exceptions are logged and not rethrown, so the ribbon call returns normally.
        log.Error("Init/Run of the active simulation failed.", ex);
      }
    }

    protected override void OnWorkbookActivate(Workbook wb)
    {
      // The reference is swapped before the base handler runs, so it is already current there.
      ActiveSimulation = wb.ActiveSimulation; 
      base.OnWorkbookActivate(wb);
    }

    protected override void OnWorkbookDeactivate(Workbook wb)
    {
      // Clearing the reference also detaches the handlers from the departing workbook's
      // simulation.
      ActiveSimulation = null;
      base.OnWorkbookDeactivate(wb);
    }

    protected override void OnActiveSimulationChange(Workbook wb, ISimulation oldSimulation, ISimulation newSimulation)
    {
      ActiveSimulation = newSimulation;
      base.OnActiveSimulationChange(wb, oldSimulation, newSimulation);
    }

    protected override void OnDispose()
    {
      // Setting null unsubscribes both handlers before base disposal.
      ActiveSimulation = null;
      base.OnDispose();
    }

    protected override void UpdateInternalState(Workbook wb)
    {
      // Active is true only for an existing, active simulation. It mirrors AutoSolveEnabled in
      // auto-solving mode and SolverIsRunning otherwise; a non-auto simulation whose solver has
      // stopped gives false.
      bool v = false;
      if (ActiveSimulation != null && ActiveSimulation.Active)
      {
        if(ActiveSimulation.InAutoSolvingRunMode)
        {
          v = ActiveSimulation.AutoSolveEnabled;
        }
        else
        {
          v = ActiveSimulation.SolverIsRunning;
        }
      }
      Active = v;
      base.UpdateInternalState(wb);
    }

    public override bool IsActive()
    {
      return Active;
    }

    #endregion
    #region Event Handlers
    private void ActiveSimulation_OnSimulationRunMessage(object sender, ISimulationEventArgs e)
    {
      // State is recomputed against the application's current active workbook, not the sender, and
      // nothing happens if there is no application or workbook.
      if (Global.Application != null && Global.Application.ActiveWorkbook != null)
      {
        UpdateInternalState(Global.Application.ActiveWorkbook);
      }
    }
    private void ActiveSimulation_OnRunModeChanged(object sender, ISimulationEventArgs e)
    {
      if (Global.Application != null && Global.Application.ActiveWorkbook != null)
      {
        UpdateInternalState(Global.Application.ActiveWorkbook);
      }
    }
    #endregion
  }
}
