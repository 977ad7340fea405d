namespace BelneLia.CydaRa
{

  public enum CxsActionStatus
  {
    CanInvoke = 0,
    CanInvokeWithWarnings = 1,
    CannotInvoke = 2,
  }

  public enum CxsAutoSolveStatus
  {
    Unknown = 0,

    Idle = 1,
    RunPending = 2,
    Running = 3,
  }

  public enum CxsAutoSolveValue
  {
    /// <summary>
    /// Autosolve is not supported by the application
    /// </summary>
    NotSupported = 0,

    Off = 1,
    On = 2,

    // Names the ASWXL add-in (036) uses for the same values.
    csoffAutoSolveValue = Off,
    csRecalculateAutoSolveValue = On,
    csAlwaysSolveAutoSolveValue = On,
  }

  public enum CxsMessageFilterBy
  {
    Severity = 0,

    System = 1,
    Number = 2,
    Type = 3,
    SuppressAll = 4
  }

  public enum CxsMessageFilterOperand
  {
    Lower = 0,

    Only = 1,
    Except = 2
  }

  public enum CxsMessageSeverity
  {
    /// <summary>
    /// Severities run from most to least serious, so a lower number is more severe; SystemError
    /// sits below TerminalError at -1.
    /// </summary>
    SystemError = -1,

    TerminalError = 0,

    SevereError = 1,
    Error = 2,
    Warning = 3,
    Information = 4,
    Diagnostic = 5,
  }

  public enum CxsMessageType
  {
    GeneralInformation = 0,

    GeneralError = 1,
    GeneralWarning = 2,
    RunStarted = 3,
    RunFailed = 4,

    RunCompleted = 5,
    RunStepCompleted = 6,
    RunPaused = 7,
    SolverStateChanged = 8,
    DocumentClosed = 9,
    ActionStarted = 10,

    ActionFailed = 11,
    ActionCompleted = 12,
    Custom = 13,
	
    /// <summary>
    /// Values 14 to 30 are left unassigned; these members are numbered explicitly, so they must
    /// keep their numbers.
    /// </summary>
    EconAnalysisCompleted = 31,
    RunPostProcessingCompleted = 32,
    OptimizerStarted = 33,
    OptimizerCompleted = 34,
    // Sent when a stream's composition changes; the stream group selection page refreshes its conditional list.
    StreamCompositionChanged = 35,

    SimStarting = RunStarted,
    SimCompleted = RunCompleted,
    SimAborted = RunFailed,
    SimInterrupted = RunPaused,
    OtherAscEvent = Custom,
    // Names the results summary view models use.
    SimulationRunStarted = RunStarted,
    SimulationRunFinished = RunCompleted,
    SimulationRunAborted = SimAborted,
    SimulationRunFailed = RunFailed,
    // Names the batch operation view models use.
    CxsMessageSolver = RunStarted,
    CxsMessagePause = RunPaused,
    CxsMessageTerminate = RunFailed,
    CxsMessageComplete = RunCompleted,
    CxsMessageReport = GeneralInformation,
    DataChange = 36,
    GeneratedByAposBe = 37,
    Information = GeneralInformation,
    User = Custom,
    // Names the reactor forms' view models use.
    SimulationRunPaused = RunPaused,
    SimulationRunCompleted = RunCompleted,
    ComplexMessage = Custom,
    // Names the flowsheeting options view models use.
    Cf = DataChange,
    // Kinds the flash and heat exchanger result views listen for (the case's system, data sheet and run-class messages).
    System = 38,
    DataSheetOpened = 39,
    DataSheetClosed = 40,
    PropertySpecOpened = 41,
    CASE = 42,
    Mark = 43,
    Lumped = 44,
    Calculation = 45,
    Flowsheeting = 46,
    FREESTRUCTMSG = 47,
    DATAMODELMSG = 48,
    STRUCTMSG = 49,
    SEQUENTIALMODULEMSG = 50,
    DataChanged = DataChange,
    SYSTEMMSG = System,
    // Names the physical property analysis, estimation and regression view models use.
    RunFinished = RunCompleted,
    ResultsAvailable = RunPostProcessingCompleted,
    RefreshDataOnUI = DataChange,
    CTCASESTATUS = CASE,
    STREAMSRESULT = RunCompleted,
    BLOCKRESULT = RunCompleted,
    STREAMSRESULTSCLEARED = DataChange,
  }

  public enum CxsNodeRefreshUnboundNodeAction
  {
    Default = 0,

    RemoveUnboundNodes = 1,
    ReplaceWithNull = 2,
    Leave = 3
  }

  public enum CxsNodeRefreshUpdateSetting
  {
    Default = 0,

    ExcludeKnownConstants = 1,
    UpdateAll = 2,
    UpdateInclusionsOnly = 3,
    UpdateNone = 4
  }

  public enum CxsNodeRefreshValidationSetting
  {
    Default = 0,

    ValidateOnlyUnboundNodes = 1,
    ValidateAllNodes = 2,
    ValidateNone = 3
  }

  // Node value type
  public enum CxsNodeValueType
  {
    Unknown = 0,

    Real = 1,
    String = 2,
    Integer = 3,
    Enumeration = 4,
    Boolean = 5,
    None = 6
  }

  /// <summary>
  /// Defines server types
  /// </summary>
  public enum CxsRemotingOption
  {
    InProcess = 0,
    RemoteService = 1,

    // Names the ASWXL add-in (036) uses.
    RunCaseLocally = InProcess,
    RunCaseRemotely = RemoteService,
    Mandatory = RemoteService
  }

  public enum CxsSearchExpressionOperator
  {
    /// <summary>
    /// Members after And take implicit sequential numbers, so inserting one shifts all later
    /// values.
    /// </summary>
    And = 0,	

    Or,	

    Equal,

    NotEqual,

    LessThan,

    LessThanOrEqual,
    GreaterThan,
    GreaterThanOrEqual,
    Contains,
    StartsWith,
    EndsWith,
    Like,
    IsOneOf,
    Between,
    IsNull,

    // Names the ASWXL add-in (036) uses.
    StringContains = Contains,
    StringStartsWith = StartsWith,
    StringEndsWith = EndsWith
  }

  public static class CxsSolverNodeConstants
  {
    /// <summary>
    /// The solver node's absolute path; the remaining paths and actions are names used relative to
    /// it.
    /// </summary>
    public const string SolverPath = "Top.Solver";

    public const string RunModePath = "RunMode";

    public const string ActiveEnvironmentPath = "ActiveEnvironment";

    public const string SimulationTimePath = "SimulationTime";
    public const string RunSynchronousPath = "RunSynchronous";

    public const string SnapshotsPath = "Snapshots";

    public const string AutoSolvePath = "Autosolve";

    public const string RunAction = "Run";

    public const string StepAction = "Step";

    public const string PauseAction = "Pause";

    public const string RestartAction = "Restart";

    public const string StopAction = "Stop";

    public const string InitializeAction = "Initialize";

    public const string RunForAction = "RunFor";

    public const string ListSnapshotsAction = "ListSnapshots";

    public const string LoadSnapshotAction = "LoadSnapshot";

    public const string CreateSnapshotAction = "CreateSnapshot";
  }

  public enum CxsSolverRunState
  {
    Unknown = 0,

    Idle = 1,
    Running = 2,
    Failed = 3,
    Completed = 4,
    Paused = 5,

    // Names the ASWXL add-in (036) uses for the same states.
    csrNoRun = Idle,
    csrRunRequested = Running,
    csrRunFailed = Failed,
    // 036's scenario runner also names a failure apart from a failed run (same message); the
    // engine itself reports Failed.
    csrFailed = 6,
    csrPassed = Completed,
    csrPausePending = Paused,
    // Name the results summary view models use for a solver not yet run.
    Uninitialized = Unknown,
    // Names the batch operation view models use.
    CxsSolverRunStateBusy = Running,
    Suspended = Paused,
    // Names the flowsheeting options view models use.
    Converged = Completed,
  }

}
