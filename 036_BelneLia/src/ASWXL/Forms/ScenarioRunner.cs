/*
 * Drives a batch of scenarios against a connected simulation case from Excel. SetScenarioData
 * takes a variable list (inputs first, then outputs) and a grid whose columns are scenarios, then
 * prepares an output grid and a batch read request for the outputs. RunScenario pushes one
 * column's inputs to the case, starts the solver and polls its run state while pumping Windows
 * messages, then reads the outputs and a status text into the output grid. RunAllActiveSenarios
 * walks the enabled columns in order, optionally restarting the case every NCases runs and saving
 * case copies into a timestamped folder. BeginScenarioRuns and EndScenarioRuns bracket the work by
 * toggling the simulation's RunningScenarios flag, and PauseRun stops both the polling and the
 * loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using BelneLia.CydaRa;
using BelneLia.ASWXL.ZALDETIA;
namespace BelneLia.ASWXL.Forms
{
    /// <summary>
    /// Holds no data until SetScenarioData is called; most members index the grids or _Simulation
    /// directly and rely on that call having happened.
    /// </summary>
    public class ScenarioRunner
    {
        /// <summary>
        /// Identifies the three points in RunScenario where a configured workbook macro may run.
        /// </summary>
        private enum ScenarioMacro
        {
            BeforeSetInputs = 0,
            BeforeSimulationRun = 1,
            AfterSimulationRun = 2,
        }

        /// <summary>
        /// Inputs occupy indices 0 to _nInputs-1 and outputs follow, so with 5 variables and 2
        /// inputs, OutputVariable(0) is _Variables[2].
        /// </summary>
        private IVariable[] _Variables;
        private int _nInputs;
        /// <summary>
        /// Scenario grid with one column per scenario: row 0 holds the label, row 1 the enabled
        /// flag, and rows from 2 on the input values in input-variable order.
        /// </summary>
        private object[,] _InputData;
        /// <summary>
        /// Result grid sized OutputCount + 2 rows by ScenarioCount columns: row 0 is the has-run
        /// flag, rows 1 to OutputCount hold the output values, and the last row holds the status
        /// text; with 3 outputs the status sits in row 4.
        /// </summary>
        private object[,] _OutputData;
        /// <summary>
        /// When set, dynamic runs use RunFor with this duration and _RunEndTimeUnits; when null
        /// they use a plain Run.
        /// </summary>
        private double? _RunEndTime;
        private string _RunEndTimeUnits;
        private ZALDETIASimulation _Simulation;

        /// <summary>
        /// Batch read built once in SetScenarioData with one request per output in output order, so
        /// the values BatchGet returns line up with rows 1 to OutputCount of _OutputData.
        /// </summary>
        private CxsBatchRequestData _GetRequest;
        /// <summary>
        /// Records whether this runner itself switched the simulation into scenario mode, so only
        /// the call that did so switches it back.
        /// </summary>
        private bool _BeginScenarioRunsCalled;

        /// <summary>
        /// Checked in the polling loops of RunScenario and after each scenario in
        /// RunAllActiveSenarios; RunScenario clears it at the start of every scenario.
        /// </summary>
        private bool _PauseRun;

        /// <summary>
        /// Empty string until SetScenarioData has found a simulation.
        /// </summary>
        public string SimAppTag
        {
            get
            {
                if (_Simulation != null)
                {
                    return _Simulation.ApplicationTag;
                }
                return "";
            }
        }

        /// <summary>
        /// Returns true only when this call set the flag, so nested callers get false; a
        /// RunScenario called from RunAllActiveSenarios therefore leaves ending scenario mode to
        /// the outer loop.
        /// </summary>
        public bool BeginScenarioRuns()
        {
            if (_BeginScenarioRunsCalled)
            {
                return false;
            }

            _Simulation.RunningScenarios = true;
            _BeginScenarioRunsCalled = true;
            return true;
        }

        /// <summary>
        /// Does nothing unless the flag is set, so a second call in a row changes nothing.
        /// </summary>
        public void EndScenarioRuns()
        {
            if (!_BeginScenarioRunsCalled)
            {
                return;
            }

            _Simulation.RunningScenarios = false;
            _BeginScenarioRunsCalled = false;
        }

        public int InputCount
        {
            get
            {
                return _nInputs;
            }
        }

        /// <summary>
        /// Zero before any variables are set; otherwise the number of variables after the inputs.
        /// </summary>
        public int OutputCount
        {
            get
            {
                if (_Variables == null)
                {
                    return 0;
                }
                return _Variables.Length - _nInputs;
            }
        }

        public double? RunEndTime
        {
            get
            {
                return _RunEndTime;
            }
        }

        /// <summary>
        /// i counts from zero among the inputs.
        /// </summary>
        public IVariable InputVariable(int i)
        {
            return _Variables[i];
        }

        /// <summary>
        /// i counts from zero among the outputs and is shifted past the inputs.
        /// </summary>
        public IVariable OutputVariable(int i)
        {
            return _Variables[i + _nInputs];
        }

        /// <summary>
        /// A scenario is off when its row-1 cell is null or its text equals "false" in any case. A
        /// boolean false turns into "False" and so also disables it, while any other value,
        /// including 0 or an empty string, leaves it enabled.
        /// </summary>
        public bool GetScenarioEnabled(int iScenario)
        {
            if (_InputData[1, iScenario] == null)
            {
                return false;
            }
            if (String.Compare(_InputData[1, iScenario].ToString(), "false", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null for an empty label cell; the save-copy code in RunScenario replaces that
        /// null with an empty string.
        /// </summary>
        public string GetScenarioLabel(int iScenario)
        {
            if (_InputData[0, iScenario] == null)
            {
                return null;
            }
            return _InputData[0, iScenario].ToString();
        }

        /// <summary>
        /// Skips the label and enabled rows; a null value means the input is not sent for that
        /// scenario.
        /// </summary>
        public object GetScenarioInputValue(int iScenario, int iVariable)
        {
            return _InputData[iVariable + 2, iScenario];
        }

        public object GetScenarioOutputValue(int iScenario, int iVariable)
        {
            // Output rows start after the has-run flag.
            return _OutputData[iVariable + 1, iScenario];
        }

        /// <summary>
        /// Reads the flag that SetScenarioData seeds with false and RunScenario sets to true after
        /// a run or an exception.
        /// </summary>
        public bool ScenarioHasRun(int iScenario)
        {
            return (bool)_OutputData[0, iScenario];
        }

        /// <summary>
        /// The status row follows the output rows and holds the not-run text until RunScenario
        /// writes a result or an error message.
        /// </summary>
        public string GetScenarioRunStatus(int iScenario)
        {
            return (string)_OutputData[(OutputCount + 1), iScenario];
        }

        /// <summary>
        /// Number of columns in the input grid, or zero before data is set.
        /// </summary>
        public int ScenarioCount
        {
            get
            {
                if (_InputData == null)
                {
                    return 0;
                }
                return _InputData.GetLength(1);
            }
        }

        /// <summary>
        /// Counts the columns GetScenarioEnabled accepts, which is how many RunScenario calls
        /// RunAllActiveSenarios makes when it is not paused.
        /// </summary>
        public int GetActiveScenarioCount()
        {
            int nCount = 0;
            for (int k = 0; k < ScenarioCount; k++)
            {
                if (GetScenarioEnabled(k))
                    nCount++;
            }
            return nCount;
        }

        /// <summary>
        /// A macro name is used only while its matching Active flag is set; see
        /// GetScenarioMacroName.
        /// </summary>
        private string _beforeSetInputsMacroName = "";
        private string _beforeRunMacroName = "";
        private string _afterRunMacroName = "";

        private bool _beforeSetInputsMacroActive;
        private bool _beforeRunMacroActive;
        private bool _afterRunMacroActive;
        /// <summary>
        /// SaveCopy together with a non-blank SaveLocation makes each completed scenario save a
        /// copy of the case there.
        /// </summary>
        private bool _saveCopy;
        private string _saveLocation=string.Empty;
        /// <summary>
        /// Restart interval for RunAllActiveSenarios, used only when Restart is set: negative turns
        /// restarts off, zero restarts after every scenario, and n restarts after every n-th
        /// enabled scenario.
        /// </summary>
        private int _nCases;
        private bool _restart;
        /// <summary>
        /// When set, RunScenario re-initializes the case after the input request is built and
        /// before it is sent.
        /// </summary>
        private bool _reinitialize;

        public ScenarioRunner()
        {
        }

        /// <summary>
        /// Set from outside to stop the current scenario's polling and the loop in
        /// RunAllActiveSenarios.
        /// </summary>
        public bool PauseRun
        {
            get { return _PauseRun; }
            set { _PauseRun = value; }
        }


        /// <summary>
        /// Sets data with no run end time, so dynamic runs use the solver's plain Run.
        /// </summary>
        public void SetScenarioData(IVariable[] vars, int nInputs, object[,] inputData)
        {
            SetScenarioData(vars, nInputs, inputData, null, string.Empty);
        }

        /// <summary>
        /// Replaces all scenario data and discards earlier results.
        /// </summary>
        public void SetScenarioData(IVariable[] vars, int nInputs, object[,] inputData, double? runEndTime, string runEndTimeUnits)
        {
            _Variables = vars;
            _nInputs = nInputs;
            _InputData = inputData;
            _RunEndTime = runEndTime;
            _RunEndTimeUnits = runEndTimeUnits;
            // OutputCount already reflects the new variables here, so the grid gets one row per
            // output plus the flag and status rows.
            _OutputData = new object[OutputCount + 2, ScenarioCount];
            for (int i = 0; i < ScenarioCount; i++)
            {
                _OutputData[0, i] = false;
                _OutputData[(OutputCount + 1), i] = Global.GetString("NotRun", Global.TgtResStr.misc, "RunScenarioDialog");
            }

            // The simulation is taken from the first variable only.
            _Simulation = vars != null ? vars[0].Simulation as ZALDETIASimulation : null;

            _GetRequest = new CxsBatchRequestData();
            // Each output's node path and units are queued in output order, matching the rows
            // RunScenario fills from BatchGet.
            for (int i = 0; i < OutputCount; i++)
            {
                IVariable output = OutputVariable(i);
                CxsNode node = (output as IServiceProvider).GetService(typeof(CxsNode)) as CxsNode;
                _GetRequest.AddRequest(node.Path, ("value"), node.UnitsSpec);
            }
        }

        public object[,] GetScenarioOutputData()
        {
            return _OutputData;
        }

        public bool CanRunScenarios()
        {
            // Scenarios can run only while the simulation exposes a case through IServiceProvider
            // and that case is connected.
            CxsCase cxs = (_Simulation as IServiceProvider).GetService(typeof(CxsCase)) as CxsCase;
            return (cxs != null && cxs.IsConnected);
        }

        public void ReInitializeCase()
        {
            if (CanReInitializeCase())
                _Simulation.Initialize();
        }

        /// <summary>
        /// False when no simulation is set.
        /// </summary>
        public bool CanReInitializeCase()
        {
            bool bCanReInit = false;
            if (_Simulation != null)
                bCanReInit = _Simulation.CanInitialize();
            return bCanReInit;
        }

        public bool CanSaveCopyAs
        {
            get
            {
                return  _Simulation.CxsCase.CanSaveCopyAs;
            }
        }

        /// <summary>
        /// Does nothing when the case does not allow saving a copy.
        /// </summary>
        public void SaveCopyAs(string filePath)
        {
            if (_Simulation.CxsCase.CanSaveCopyAs)
                _Simulation.CxsCase.SaveCopyAs(filePath);
        }

        /// <summary>
        /// A case attached to an already running instance cannot be restarted; RestartCase applies
        /// the same rule.
        /// </summary>
        public bool CanRestartCase()
        {
            if (_Simulation.ConnectedToRunningCase)
                return false;
            return true;
        }

        /// <summary>
        /// Deactivates and reactivates the simulation, restoring its previous visibility only when
        /// reactivation succeeded. The Active checks read the property back, so a deactivation that
        /// did not take effect leaves the case active without a second toggle.
        /// </summary>
        public void RestartCase()
        {
            if (_Simulation.ConnectedToRunningCase)
                return;

            bool bVisible = _Simulation.Visible;
            _Simulation.Active = false;
            if (!_Simulation.Active)
            {
                _Simulation.Active = true;
            }
            if (_Simulation.Active)
            {
                _Simulation.Visible = bVisible;
            }
        }

        /// <summary>
        /// Runs the scenario in column index and records its outputs and status in _OutputData.
        /// Errors thrown during the run, including those from the checks after each macro, are
        /// caught and stored as the status with the has-run flag set, rather than passed on. The
        /// inner finally restores the solver's auto-solve value and run tracking and ends scenario
        /// mode if this call began it; the outer finally turns Excel alerts back on.
        /// </summary>
        public void RunScenario(int index)
        {
            try
            {
                // Clears a pause left over from a previous scenario so this one can poll.
                _PauseRun = false;
                CxsCase cxs = (_Simulation as IServiceProvider).GetService(typeof(CxsCase)) as CxsCase;
                // Leaves the output grid untouched, so the scenario still reads as not run.
                if (cxs == null || !cxs.IsConnected)
                    return;

                CxsSolver solver = cxs.Solver;
                // Saved so the inner finally can restore it after run tracking is forced on.
                bool track = solver.TrackRunState;

                bool begin = false;
                // The solver's own auto-solve value is captured only in auto-solve mode and
                // restored in the inner finally.
                bool bIsInAutoSolveMode = _Simulation.InAutoSolvingRunMode;
                CxsAutoSolveValue autoSolveMode = CxsAutoSolveValue.csoffAutoSolveValue;

                // Cleared first and set again only when the node read below returns 1; while it is
                // true the second polling loop keeps waiting, and a failed read leaves it false.
                _Simulation.WaitingForPostRunProcessing = false;
                try
                {
                    string sEconomicsActive = "Top.appModelV8.Settings.economics_active";
                    int? nEconomicsActive = CxsConverter.ValueToInt32(cxs.BatchGet(sEconomicsActive, "value", null));
                    if (nEconomicsActive.GetValueOrDefault(0) == 1)
                    {
                        _Simulation.WaitingForPostRunProcessing = true;
                    }
                             

                }
                catch
                {
                    //ignore this exception as no harm
                }

                if (bIsInAutoSolveMode)
                {
                    autoSolveMode = solver.AutoSolveValue;
                }

                try
                {
                    string sStartingscenario = Global.GetString("StartingScenario", Global.TgtResStr.misc, "RunScenarioDialog", new string[] { GetScenarioLabel(index) }); 
                   
                    _Simulation.LogMessage(sStartingscenario, log4net.Core.Level.Info);
                    try
                    {
                        // Macro failures are swallowed here as well as inside RunWorkbookMacro, so
                        // the scenario goes on to the state check.
                        RunWorkbookMacro(ScenarioMacro.BeforeSetInputs);
                    }
                    catch
                    {
                    }
                    // Re-checks state after the macro; a deactivated simulation or a missing
                    // solver aborts with a message naming the reason, which the catch below stores
                    // as the status.
                    if (_Simulation == null || !_Simulation.Active || solver == null)
                    {
                        string sreasonfailure= string.Empty;
                        if (_Simulation == null)
                        {
                            sreasonfailure = Global.GetString("SimulationIsNull", Global.TgtResStr.exception, "ScenarioRunner");
                        }
                        else if (!_Simulation.Active)
                        {
                            sreasonfailure = Global.GetString("SimulationIsNotActive", Global.TgtResStr.exception, "ScenarioRunner");
                        }
                        else if (solver == null)
                        {
                            sreasonfailure = Global.GetString("SolverIsNull", Global.TgtResStr.exception, "ScenarioRunner");
                        }
                        string sErrAfterUserMacroBeforeInputSet= Global.GetString("ErrorAfterUserMacroBeforeInputSet", Global.TgtResStr.exception, "ScenarioRunner", new string[] { sreasonfailure });
                        throw new Exception(sErrAfterUserMacroBeforeInputSet);
                    }
                    // Alerts stay off for the whole scenario and are turned back on by the outer
                    // finally.
                    Excel.Application app = Global.Application.UnderlyingObject as Excel.Application;
                    app.DisplayAlerts = false;
                        
                    // Run tracking must be on for the RunState polling below; begin is true only
                    // when this call started scenario mode.
                    solver.TrackRunState = true;
                    begin = BeginScenarioRuns();
                
                    // Set Inputs
                    CxsBatchRequestData setRequest = new CxsBatchRequestData();
                    //no need to set all inputs everytime but should be less than 1 second
                    for (int i = 0; i < InputCount; i++)
                    {
                        // Only non-null input cells are sent, so an empty cell keeps whatever
                        // value the case already holds.
                        object vals = GetScenarioInputValue(index, i);
                        if (vals != null)
                        {
                            CxsNode node = (InputVariable(i) as IServiceProvider).GetService(typeof(CxsNode)) as CxsNode;
                            setRequest.AddRequest(node.Path, ("value"), node.UnitsSpec, vals);
                        }
                    }

                    // Dynamic runs start from time zero: any simulation time above 1e-6 triggers a
                    // restart before the inputs are sent.
                    if (_Simulation.IsDynamicRunMode)
                    {
                        // Restart if the simulation time is not zero.
                        var simTime = solver.SimulationTime;
                        const double NOTZERO = 1e-06;
                        if (simTime > NOTZERO)
                        {
                            solver.Restart();
                        }
                    }

                    if (ReInitialize)
                    {
                        ReInitializeCase();
                    }

                    // Auto-solve switches to recalculate while inputs are set; the run step later
                    // switches it to always-solve.
                    if (bIsInAutoSolveMode)
                    {
                        solver.AutoSolveValue = CxsAutoSolveValue.csRecalculateAutoSolveValue;
                    }
                
                    if (setRequest.RequestsCount > 0)
                    {
                        // Messages are queued during the batch set, and the previous queuing
                        // setting is restored afterwards even on error.
                        bool bQueueMessages = _Simulation.QueueCxsMessages;
                        try
                        {
                            _Simulation.QueueCxsMessages = true;
                            cxs.BatchSet(setRequest);
                        }
                        catch (Exception ex)
                        {
                            // An error is tolerated only when its inner exception's message is
                            // exactly "refresh needed"; any other error, or one with no inner
                            // exception, is rethrown to the scenario catch.
                            if (ex.InnerException == null)
                            {
                                throw;
                            }
                            if (ex.InnerException.Message != "refresh needed")
                            {
                                throw;
                            }

                        }
                        finally
                        {
                            _Simulation.QueueCxsMessages = bQueueMessages;
                        }
                    }

                    try
                    {
                        RunWorkbookMacro(ScenarioMacro.BeforeSimulationRun);
                    }
                    catch
                    {
                    }

                    if (_Simulation == null || !_Simulation.Active || solver == null)
                    {
                        string sreasonfailure = string.Empty;
                        if (_Simulation == null)
                        {
                            sreasonfailure = Global.GetString("SimulationIsNull", Global.TgtResStr.exception, "ScenarioRunner");
                        }
                        else if (!_Simulation.Active)
                        {
                            sreasonfailure = Global.GetString("SimulationIsNotActive", Global.TgtResStr.exception, "ScenarioRunner");
                        }
                        else if (solver == null)
                        {
                            sreasonfailure = Global.GetString("SolverIsNull", Global.TgtResStr.exception, "ScenarioRunner");
                        }
                        string sErrAfterUserMacroBeforeRun = Global.GetString("ErrorAfterUserMacroBeforeRun", Global.TgtResStr.exception, "ScenarioRunner", new string[] { sreasonfailure });
                        throw new Exception(sErrAfterUserMacroBeforeRun);
                    }

                    // Run Case
                    string statusMessage = Global.GetString("RunCompleted", Global.TgtResStr.misc, this);
                    // RunRequested is set before starting, so the polling loop can tell when the
                    // solver has left that state.
                    solver.RunState = CxsSolverRunState.csrRunRequested;

                    // Dynamic runs either run for the end time or run freely; in auto-solve mode,
                    // setting always-solve starts the solve; otherwise a plain Run is used.
                    if (_Simulation.IsDynamicRunMode)
                    {
                        if (_RunEndTime.HasValue)
                        {
                            solver.RunFor(_RunEndTime.Value, _RunEndTimeUnits);
                        }
                        else
                        {
                            solver.Run();
                        }
                    }
                    else if (bIsInAutoSolveMode)
                    {
                        solver.AutoSolveValue = CxsAutoSolveValue.csAlwaysSolveAutoSolveValue;
                    }
                    else
                    {
                        solver.Run();
                    }

                   // The first loop waits for the solver to leave RunRequested and NoRun, checking
                   // before and after DoEvents, for up to 5000 ms in 100 ms steps (about 50
                   // sleeps). If that time runs out, bCompleted stays false and the second loop
                   // runs only while post-run processing is awaited.
                   bool bCompleted = false;
                    int iSleepTime = 100;
                    int nMaxTime = 5 * 1000;

                   while (nMaxTime > 0)
                   {
                      
                       if (bCompleted =(solver.RunState != CxsSolverRunState.csrRunRequested && solver.RunState != CxsSolverRunState.csrNoRun))
                            break;
                       System.Windows.Forms.Application.DoEvents();
                        if (PauseRun)
                        {
                            break;
                        }
                       if (bCompleted = (solver.RunState != CxsSolverRunState.csrRunRequested && solver.RunState != CxsSolverRunState.csrNoRun))
                           break;
                       System.Threading.Thread.Sleep(iSleepTime);
                        nMaxTime -= iSleepTime;
                    }
                    // The second loop runs while the solver has started or post-run processing is
                    // pending. A run state of failed, run failed, passed or pause pending clears
                    // bCompleted, so the loop ends once WaitingForPostRunProcessing is also false;
                    // with any other state it keeps polling every 100 ms. Apart from that, only
                    // PauseRun breaks it.
                    while (bCompleted || _Simulation.WaitingForPostRunProcessing)
                    {
                        System.Windows.Forms.Application.DoEvents();

                        if (PauseRun)
                        {
                            break;
                        }
                        switch (solver.RunState)
                        {
                            case CxsSolverRunState.csrFailed:
                            case CxsSolverRunState.csrRunFailed:
                            case CxsSolverRunState.csrPassed:
                            case CxsSolverRunState.csrPausePending:
                                bCompleted = false; 
                                break;
                        }
                        
                        System.Threading.Thread.Sleep(iSleepTime);
                    }
                   
                    // A paused scenario stores nothing: its has-run flag, outputs and status keep
                    // their earlier values.
                    if (!PauseRun)
                    { 
                    //Check custom status
                        string sCustomStatus = CxsConverter.ValueToString(solver.GetAttribute("status"));
                    // Check run status
                        if (!string.IsNullOrEmpty(sCustomStatus))
                        {
                            // A non-empty status attribute from the solver overrides the run-state
                            // mapping below.
                            statusMessage = Global.GetLocalizedRunStatusString(sCustomStatus);
                        }
                        else
                        {
                            // Without a custom status, a solver still in NoRun or RunRequested is
                            // reported as failed to start; unlisted states keep the RunCompleted
                            // text set before the run.
                            switch (solver.RunState)
                            {
                                case CxsSolverRunState.csrNoRun:
                                case CxsSolverRunState.csrRunRequested:
                                    statusMessage = Global.GetString("SolverFailedToStart", Global.TgtResStr.misc, this);
                                    break;
                                case CxsSolverRunState.csrPassed:
                                case CxsSolverRunState.csrPausePending:
                                    statusMessage = Global.GetString("RunCompleted", Global.TgtResStr.misc, this);
                                    break;
                                case CxsSolverRunState.csrFailed:
                                case CxsSolverRunState.csrRunFailed:
                                    statusMessage = Global.GetString("RunFailed", Global.TgtResStr.misc, this);
                                    break;
                            }
                        }

                        try
                        {
                            // The after-run macro runs before the outputs are read, so values it
                            // changes are what gets stored.
                            RunWorkbookMacro(ScenarioMacro.AfterSimulationRun);
                        }
                        catch
                        {
                        }
                        if (_Simulation == null || !_Simulation.Active || solver == null)
                        {
                            string sreasonfailure = string.Empty;
                            if (_Simulation == null)
                            {
                                sreasonfailure = Global.GetString("SimulationIsNull", Global.TgtResStr.exception, "ScenarioRunner");
                            }
                            else if (!_Simulation.Active)
                            {
                                sreasonfailure = Global.GetString("SimulationIsNotActive", Global.TgtResStr.exception, "ScenarioRunner");
                            }
                            else if (solver == null)
                            {
                                sreasonfailure = Global.GetString("SolverIsNull", Global.TgtResStr.exception, "ScenarioRunner");
                            }

                            string sErrAfterUserMacroAfterRun= Global.GetString("ErrorAfterUserMacroAfterRun", Global.TgtResStr.exception, "ScenarioRunner", new string[] { sreasonfailure });
                          
                            throw new Exception(sErrAfterUserMacroAfterRun);
                        }
                        //store the result
                        _OutputData[0, index] = true;
                        // Results come back in _GetRequest order and land in rows 1 onward.
                        object[] finalOutput = cxs.BatchGet(_GetRequest);
                       
                        for (int j = 0; j < finalOutput.Length; j++)
                        {
                            _OutputData[j + 1,index] = finalOutput[j];
                        }
						//write result
                        _OutputData[(OutputCount + 1), index] = statusMessage;

                        //SaveCopyAs
                        if (SaveCopy && !string.IsNullOrWhiteSpace(SaveLocation))
                        {
                            // A scenario with label "Case 1" in simulation "Sim" with extension
                            // ".xyz" becomes "Sim_Case1.xyz" in the save folder. An empty label
                            // is treated as an empty string.
                            string sNewName =(GetScenarioLabel(index) ?? string.Empty).Replace(" ", "");
                            string sext =System.IO.Path.GetExtension(_Simulation.FullCasePath);
                            sNewName = _Simulation.Name + "_" + sNewName+ sext;
                            string sSaveLocation = System.IO.Path.Combine(SaveLocation, sNewName);
                            SaveCopyAs(sSaveLocation);
                        }

                        string sCompletedscenario = Global.GetString("CompletedScenario", Global.TgtResStr.log, this,new string[]{GetScenarioLabel(index)});
                                        
                       
                        _Simulation.LogMessage(sCompletedscenario, log4net.Core.Level.Info);
                    }
                    // Returning here still runs both finally blocks.
                    return;
                    
                }
                catch (Exception ex)
                {
                   
                    // The exception text is wrapped in a localized message and stored as the
                    // status, with the scenario marked as run.
                    string msg = Global.GetString("ExceptionRunningScenario", Global.TgtResStr.misc, this, new string[] { ex.Message });
                    _OutputData[0, index] = true;
                    _OutputData[(OutputCount + 1), index] = msg;
                }
                finally
                {
                    // Restores auto-solve and tracking whether the run finished, failed or was
                    // paused.
                    if (bIsInAutoSolveMode)
                    {
                        solver.AutoSolveValue = autoSolveMode;
                    }
                    solver.TrackRunState = track;
                    if (begin)
                    {
                        EndScenarioRuns(); 
                    }
                }
            }
            finally
            {
                // Runs even on the early return taken when the case is not connected.
                Excel.Application app = Global.Application.UnderlyingObject as Excel.Application;
                app.DisplayAlerts = true;  
            }
        }

        /// <summary>
        /// Runs every enabled scenario in column order, stopping early once PauseRun is found set
        /// after a scenario.
        /// </summary>
        public void RunAllActiveSenarios()
        {
            if (SaveCopy)
            {
                // With SaveCopy set, a subfolder named from SaveLocation, the active workbook name
                // and the current local time is created, and SaveLocation is replaced by it. Every
                // copy saved in this batch therefore goes into the same folder, and a later batch
                // builds its folder inside this one. A failed directory creation is ignored.
                var directorypath = SaveLocation + System.IO.Path.DirectorySeparatorChar + Global.Application.ActiveWorkbook.Name + "_Scenarios_" + DateTime.Now.ToLocalTime().ToString("yyyy-dd-MM--HH_mm_ss");
                try
                {
                    System.IO.Directory.CreateDirectory(directorypath);
                }
                catch
                {
                    //ignore any exception.
                }
                SaveLocation = directorypath;
            }
            // Entering scenario mode once here makes each RunScenario's own BeginScenarioRuns
            // return false, so scenario mode stays on across the whole batch.
            bool begin = BeginScenarioRuns();
            int i = 0;
            // j counts enabled scenarios run so far, starting at 1.
            int j = 1;
            for (; i < ScenarioCount; i++)
            {
                if ((GetScenarioEnabled(i))) // Only enabled scenarios
                {
                    RunScenario(i);
                    if (PauseRun)
                    {
                        break;
                    }

                    // With NCases 3 the case restarts after the 3rd, 6th and 9th enabled scenario;
                    // with 0 it restarts after every one; a negative value or Restart off means no
                    // restarts.
                    if (Restart && NCases > -1)
                    {
                        if (NCases == 0 || j % NCases == 0)
                        {
                            RestartCase();
                        }
                    }
                    j++;
                }
            }

            if (begin)
                EndScenarioRuns();
        }

        /// <summary>
        /// Runs the configured macro for a step, but only when the active workbook contains this
        /// runner's simulation and the step's macro is active and named. Any failure from Excel is
        /// swallowed.
        /// </summary>
        private void RunWorkbookMacro(ScenarioMacro scenarioMacro)
        {
            if (Global.Application != null && Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.Simulations != null && Global.Application.ActiveWorkbook.Simulations.Contains(_Simulation))
            {
                try
                {
                    string macroName = GetScenarioMacroName(scenarioMacro);
                    if (!string.IsNullOrWhiteSpace(macroName))
                    {
                        //Spaces need to be escaped.
                        StringBuilder macroFullName = new StringBuilder();
                        // Builds a reference such as 'Book 1.xlsm'!Prep, quoting the workbook
                        // name; every optional Run argument is passed as Type.Missing, so the
                        // macro is called with none.
                        macroFullName.Append("'");
                        macroFullName.Append(Global.Application.ActiveWorkbook.UnderlyingObject.Name);   
                        macroFullName.Append("'");
                        macroFullName.Append("!");
                        macroFullName.Append(GetScenarioMacroName(scenarioMacro));
                        (Global.Application.UnderlyingObject as Microsoft.Office.Interop.Excel._Application).Run(macroFullName.ToString(),
                            Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing);
                    }
                }
                catch
                {
                    //ignore any exception.
                }
            }
        }

        public string BeforeSetInputsMacroName
        {
            set { _beforeSetInputsMacroName = value; }
            get { return _beforeSetInputsMacroName; }
        }

        public bool BeforeSetInputsMacroActive
        {
            set { _beforeSetInputsMacroActive = value; }
            get { return _beforeSetInputsMacroActive; }
        }
        
        public string BeforeRunMacroName
        {
            set { _beforeRunMacroName = value; }
            get { return _beforeRunMacroName; }
        }

        public bool BeforeRunMacroActive
        {
            set { _beforeRunMacroActive = value; }
            get { return _beforeRunMacroActive; }
        }

        public string AfterRunMacroName
        {
            set { _afterRunMacroName = value; }
            get { return _afterRunMacroName; }
        }

        public bool AfterRunMacroActive
        {
            set { _afterRunMacroActive = value; }
            get { return _afterRunMacroActive; }
        }

        /// <summary>
        /// Read by RunScenario and RunAllActiveSenarios; setting it saves nothing unless
        /// SaveLocation is non-blank when a scenario completes.
        /// </summary>
        public bool SaveCopy
        {
            set { _saveCopy = value; }
            get { return _saveCopy; }
        }

        public string SaveLocation
        {
            set { _saveLocation = value; }
            get { return _saveLocation; }
        }

        public int NCases
        {
            set { _nCases = value; }
            get { return _nCases; }
        }

        public bool Restart
        {
            set { _restart = value; }
            get { return _restart; }
        }

        public bool ReInitialize
        {
            set { _reinitialize = value; }
            get { return _reinitialize; }
        }
        
        /// <summary>
        /// Returns the name for a step only when its Active flag is set, or else an empty string
        /// that RunWorkbookMacro treats as no macro. The name is returned as stored, so a blank
        /// name with the flag set also runs nothing.
        /// </summary>
        private string GetScenarioMacroName(ScenarioMacro macro)
        {
            string macroName = String.Empty;
            switch (macro)
            {
                case ScenarioMacro.BeforeSetInputs:
                    if (BeforeSetInputsMacroActive)
                        macroName = _beforeSetInputsMacroName;
                    break;

                case ScenarioMacro.BeforeSimulationRun:
                    if (BeforeRunMacroActive)
                        macroName = _beforeRunMacroName;
                    break;

                case ScenarioMacro.AfterSimulationRun:
                    if (AfterRunMacroActive)
                        macroName = _afterRunMacroName;
                    break;
            }
            return macroName;
        }
                
    }
}
