/*
 * COM dispatch interface for a simulation case, covering configuration, solver state, run control,
 * node actions and batched value access. Because the interface is ComImport and IDispatch-only,
 * each DispId must match the one the COM object answers to, or a call reaches the wrong member.
 * The Category and Description attributes group and label the properties in a property grid. Run
 * control comes in Can and action pairs, such as CanRun with Run and CanStep with Step.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using BelneLia.ASWXL.ZALDETIA;

namespace BelneLia.ASWXL
{
    [ComImport]
    [Guid ("a770cf70-60c5-4c1e-8afc-feeaa31b7c13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface IOSESimulation
    {
        /// <summary>
        /// Get the name of the simulation.
        /// </summary>
        [DispId(1)]
        [Category("Configuration")]
        [Description("Short description of the simulation")]
        [Localizable(true)]
        string Name { get ; }

        [DispId(2)]
        [Category("Configuration")]
        [Description("Long description of the simulation")]
        [Localizable(true)]
        string Description { get ; set ; }

        /// <summary>
        /// FileNameEditor gives this property a file-open dialog when it is edited in a property
        /// grid.
        /// </summary>
        [DispId(3)]
        [Category("System")]
        [Description("File location of simulation")]
        [Editor(
            typeof(FileNameEditor),
            typeof(System.Drawing.Design.UITypeEditor)
            )]
        string Filename { get ; set ; }

        /// <summary>
        /// This simulation in a fully qualified path location.
        /// </summary>
        [DispId(4)]
        string FullCasePath { get ; }

        [DispId(6)]
        [Category("Solver")]
        [Description ("Calculation state of the simulation.")]
        CalculateState CalculateState { get ; }

        [DispId(7)]
        [Category("Startup/Shutdown")]
        [Description ("Gets or sets whether the simulation is currently active or not.  (Setting this property will activate the simulation).")]
        bool Active { get ; set ; }

        [DispId(8)]
        [Category("System")]
        [Description ("Gets whether simulation information is valid and consistant.")]
        bool IsValid { get ; }

        [DispId(9)]
        [Category("Startup/Shutdown")]
        [Description ("Gets or sets whether the simulation is currently visible or not.")]
        bool Visible { get ; set ; }

        /// <summary>
        /// Stop, Pause, Restart, Initialize, Run and Step return a bool, while Update and
        /// UpdateWithMode return nothing.
        /// </summary>
        [DispId(13)]
        bool Stop ();

        [DispId (14)]
        bool Pause ();

        [DispId (15)]
        void Update ();

        [DispId (16)]
        bool Restart ();

        [DispId (18)]
        bool Initialize ();

        /// <summary>
        /// The DateTime result crosses IDispatch as a COM DATE value.
        /// </summary>
        [DispId(19)]
        [Category("Information")]
        [Description("Time the last simulation completed a solve")]
        DateTime LastSolveTime { get ; }

        [DispId(20)]
        [Category("Information")]
        [Description ("Returns the current solver status.")]
        string Status { get ; }

        /// <summary>
        /// SynchronizeMode has None as 0, ReceiveOnly as 2 and SendAndReceive as 3, and Full is
        /// another name for 3.
        /// </summary>
        [DispId (23)]
        void UpdateWithMode (SynchronizeMode mode);

        [DispId (24)]
        string[] ValidRunModes ();

        [DispId (25)]
        string RunMode { get ; set ; }

        [DispId (26)]
        bool InAutoSolvingRunMode { get ; }

        [DispId (27)]
        bool AutoSolveEnabled { get ; set ; }

        [DispId (30)]
        bool CanRun ();

        [DispId (31)]
        bool Run ();

        [DispId (32)]
        bool SolverIsRunning { get ; }

        [DispId (33)]
        string[] ValidTimeUnits ();

        [DispId (34)]
        string SimulationTimeUnits { get ; }

        /// <summary>
        /// Nodes are addressed by a string path and actions by name. The Ex, 1 and 2 variants add a
        /// params array, one input or two inputs, and every variant returns object.
        /// </summary>
        [DispId (35)]
        object InvokeNodeAction (string nodePath, string action);

        [DispId (39)]
        string [] ValidEnvironments ();

        [DispId (40)]
        string ActiveEnvironment {get; set;}

        [DispId (41)]
        object InvokeNodeActionEx (string nodePath, string action, params object[] inputs);

        [DispId (42)]
        object InvokeNodeAction1 (string nodePath, string action, object input1);

        [DispId (43)]
        object InvokeNodeAction2(string nodePath, string action, object input1, object input2);

        /// <summary>
        /// The running case is taken as a plain object, so its type is not checked at compile time.
        /// </summary>
        [DispId (44)]
        bool ConnectToRunningCase (object runningCase);

        [DispId (45)]
        bool CanInitialize ();

        [DispId (46)]
        bool CanRestart ();

        [DispId (47)]
        bool CanPause ();

        [DispId (48)]
        bool CanStop ();

        [DispId (49)]
        bool CanStep ();

        [DispId (50)]
        bool Step ();

        /// <summary>
        /// BatchGet takes path, attribute and unit arrays and returns an object array. BatchSet
        /// takes the same three arrays plus an object array of values.
        /// </summary>
        [DispId(51)]
        object[] BatchGet(string [] paths, string [] attributes, string [] units);

        [DispId(52)]
        void BatchSet(string [] paths, string [] attributes, string [] units, object [] values);
    }
}
