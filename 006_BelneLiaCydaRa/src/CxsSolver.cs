/*
 * Gives access to the "Top.Solver" object of a CxsCase by forwarding each property and action to
 * the case as BatchGet, BatchSet or InvokeAction calls. Property reads go through
 * GetSolverProperty, which defaults to the "value" attribute with an empty units string, and
 * CxsUtilities or CxsConverter turns the raw result into a typed value. Each run action has a
 * matching status property and a Can... flag, and both read GetActionStatus again on every access.
 * The snapshot members use a solver-level action when IsValidAction reports one, and otherwise
 * work on the "Snapshots" child object. RunState changes only through its setter or OnCaseMessage,
 * and OnCaseMessage acts only while TrackRunState is on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;

namespace BelneLia.CydaRa
{
    public class CxsSolver
    {
        /// <summary>
        /// Set once by the constructor and never checked for null, so a null case fails on the
        /// first member that uses it.
        /// </summary>
        private CxsCase _Case;
        private bool _TrackRunState;
        /// <summary>
        /// Holds the enum's default value until a run message arrives or a caller sets it, and it
        /// is not reset when tracking is switched off.
        /// </summary>
        private CxsSolverRunState _RunState;

        internal CxsSolver( CxsCase cxsCase )
        {
            _Case = cxsCase;
        }
        public CxsCase Case
        {
            get { return _Case; }
        }

        /// <summary>
        /// Controls if CxsSolver keeps track of the RunState
        /// </summary>
        public bool TrackRunState
        {
            get { return _TrackRunState; }
            set
            {
                // Returning early on an unchanged value stops the message sink from being
                // connected or disconnected twice in a row.
                if (value == _TrackRunState) return;
                _TrackRunState = value;
                if( _TrackRunState )
                {
                    // Turning tracking on connects the case's message sink, and turning it off
                    // disconnects it; RunState keeps whatever value it last had.
                    _Case.ConnectMessageSink();
                }
                else
                {
                    _Case.DisconnectMessageSink();
                }
            }
        }

        /// <summary>
        /// The Solver run state
        /// </summary>
        public CxsSolverRunState RunState
        {
            get { return _RunState; }
            set 
            { 
                _RunState = value; 
            }
        }

        /// <summary>
        /// Gets or sets the "RunMode" solver property
        /// </summary>
        public string RunMode
        {
            get { return CxsUtilities.AttributeValueToString(GetSolverProperty("RunMode")); }
            set { SetSolverProperty("RunMode", value); }
        }

        /// <summary>
        /// Returns a list of strings that represent the possible values for RunMode
        /// </summary>
        /// <returns>List of possible values for RunMode as a string</returns>
        public string[] GetValidRunModes()
        {
            // Reads the "option_list" attribute of RunMode rather than its "value" attribute.
            return CxsUtilities.AttributeValueToOptionList(GetSolverProperty("RunMode", "option_list"));
        }

        /// <summary>
        /// Returns the simulation environment; "Simulate" is returned when none is set.
        /// </summary>
        public string ActiveEnvironment
        {
            get 
            {
                string env = CxsUtilities.AttributeValueToString(GetSolverProperty("ActiveEnvironment"));
                // A null or empty environment value is reported as "Simulate", so reading this
                // property never returns an empty string.
                if (string.IsNullOrEmpty(env)) return "Simulate";
                return env;
            }
            set { SetSolverProperty("ActiveEnvironment", value); }
        }

        /// <summary>
        /// Returns a string array that represents the possible simulation environments
        /// </summary>
        /// <returns>List of possible values for ActiveEnvironment as a string</returns>
        public string[] GetValidEnvironments()
        {
            return CxsUtilities.AttributeValueToOptionList(GetSolverProperty("ActiveEnvironment", "option_list"));
        }

        /// <summary>
        /// Returns the current simulation time
        /// </summary>
        public double? SimulationTime
        {
            // Returns whatever ValueToDouble produces for the raw value, so callers must handle a
            // result without a value.
            get { return CxsUtilities.AttributeValueToReal( GetSolverProperty("SimulationTime"));}
        }

        /// <summary>
        /// Returns the current units of the "SimulationTime" property
        /// </summary>
        public string SimulationTimeUnits
        {
            get { return CxsUtilities.AttributeValueToString( GetSolverProperty( "SimulationTime", "uom")); }
        }

        /// <summary>
        /// Returns a list of valid units for SimulationTime
        /// </summary>
        public ReadOnlyCollection<String> SimulationTimeUnitsList
        {
            // Reads the "uom_options" attribute of SimulationTime, which is separate from the
            // current unit in "uom".
            get { return CxsUtilities.AttributeValueToUnitsCollection( GetSolverProperty("SimulationTime", "uom_options" )); }
        }

        public CxsAutoSolveValue AutoSolveValue
        {
            get 
            {
                return CxsConverter.ValueToAutoSolveValue(GetSolverProperty("Autosolve"));
            }
            set 
            {
                // Only CxsAutoSolveValue.On writes "On"; every other value writes "Off".
                string val = value == CxsAutoSolveValue.On ? "On" : "Off";
                SetSolverProperty("Autosolve", val);
            }
        }

        public CxsAutoSolveStatus AutoSolveStatus
        {
            get 
            {
                // Reads the "status" attribute of Autosolve rather than its value.
                string statusStr = CxsUtilities.AttributeValueToString(GetSolverProperty("Autosolve", "status"));
                CxsAutoSolveStatus result = CxsAutoSolveStatus.Unknown;
                if( !string.IsNullOrEmpty(statusStr) )
                {
                    // The comparison is ordinal and case-sensitive, so "idle" or any unlisted text
                    // leaves the result as Unknown.
                    if (string.Compare(statusStr, "Idle", StringComparison.Ordinal) == 0)
                        result = CxsAutoSolveStatus.Idle;
                    else if (string.Compare(statusStr, "RunPending", StringComparison.Ordinal) == 0)
                        result = CxsAutoSolveStatus.RunPending;
                    else if (string.Compare(statusStr, "Running", StringComparison.Ordinal) == 0)
                        result = CxsAutoSolveStatus.Running;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns True if the run will be synchronous
        /// </summary>
        public bool RunIsSynchronous
        {
            get
            {
                bool? val = CxsUtilities.AttributeValueToBoolean(GetSolverProperty("RunSynchronous"));
                // A missing value, or one that cannot be converted, counts as not synchronous.
                if (!val.HasValue) return false;
                return val.Value;
            }
        }

        /// <summary>
        /// Returns the value of an attribute on the Solver object
        /// </summary>
        /// <param name="attribute">a string that represents the attribute name</param>
        /// <returns>Returns the value of the attribute</returns>
        public object GetAttribute( string attribute )
        {
            // Targets the solver object itself with an empty units string, unlike
            // GetSolverProperty, which targets a child path.
            return _Case.BatchGet( "Top.Solver", attribute, string.Empty );
        }

        /// <summary>
        /// Sets the value of an attribute on the Solver object
        /// </summary>
        /// <param name="attribute">a string that represents the attribute name</param>
        /// <param name="value">the value to set the attribute to</param>
        public void SetAttribute(string attribute, object value)
        {
            _Case.BatchSet("Top.Solver", attribute, string.Empty, value);
        }

        public string[] GetValidActions()
        {
            return _Case.GetValidActions("Top.Solver");
        }

        public bool IsValidAction( string action )
        {
            return _Case.IsValidAction( "Top.Solver", action);
        }

        public CxsActionDescriptor GetActionDescriptor( string action)
        {
            return _Case.GetActionDescriptor("Top.Solver", action);
        }

        /// <summary>
        /// Returns the state of whether the action can be invoked along with a message explaining the state
        /// </summary>
        public CxsActionStatusDetails GetActionStatus( string action )
        {
            return _Case.GetActionStatus ("Top.Solver", action );
        }

        public object InvokeAction(string action, params object[] args)
        {
            return _Case.InvokeAction("Top.Solver", action, args);
        }

        public void Run()
        {
            // The params array is empty because Run takes no arguments.
            InvokeAction("Run");
        }

        public CxsActionStatusDetails RunActionStatus
        {
            get { return GetActionStatus("Run"); }
        }

        public bool CanRun
        {
            // Each read calls GetActionStatus again, and nothing is cached between reads.
            get { return RunActionStatus.CanInvoke; }
        }

        /// <summary>
        /// Runs the Solver for the time specified
        /// </summary>
        /// <param name="time">A Double Value that represents the amount of time to run the Solver</param>
        /// <param name="timeUnits">The units for time</param>
        public void RunFor( double time, string timeUnits )
        {
            // Arguments go in the order time, then units, for example 10.0 and "s"; passing an
            // explicit array keeps them as two separate arguments.
            InvokeAction("RunFor", new object[] { time, timeUnits});
        }

        public CxsActionStatusDetails RunForActionStatus
        {
            get { return GetActionStatus("RunFor"); }
        }

        public bool CanRunFor
        {
            get { return RunForActionStatus.CanInvoke; }
        }

        public void Step()
        {
            InvokeAction("Step");
        }

        public CxsActionStatusDetails StepActionStatus
        {
            get { return GetActionStatus("Step"); }
        }

        public bool CanStep
        {
            get { return StepActionStatus.CanInvoke; }
        }

        public void Pause()
        {
            InvokeAction("Pause");
        }
        
        public CxsActionStatusDetails PauseActionStatus
        {
            get { return GetActionStatus("Pause"); }
        }

        public bool CanPause
        {
            get { return PauseActionStatus.CanInvoke; }
        }

        public void Stop()
        {
            InvokeAction("Stop");
        }

        public CxsActionStatusDetails StopActionStatus
        {
            get { return GetActionStatus("Stop"); }
        }

        public bool CanStop
        {
            get { return StopActionStatus.CanInvoke; }
        }

        public void Restart()
        {
            InvokeAction("Restart");
        }

        public CxsActionStatusDetails RestartActionStatus
        {
            get { return GetActionStatus("Restart"); }
        }

        public bool CanRestart
        {
            get { return RestartActionStatus.CanInvoke; }
        }


        public void Initialize()
        {
            InvokeAction("Initialize");
        }

        public CxsActionStatusDetails InitializeActionStatus
        {
            get { return GetActionStatus("Initialize"); }
        }

        public bool CanInitialize
        {
            get { return InitializeActionStatus.CanInvoke; }
        }

        public bool SnapshotsSupported
        {
            get 
            {
                // A solver-level ListSnapshots action is enough to count as supported. Otherwise
                // support depends on the "Snapshots" child path being verified as Valid.
                if (IsValidAction("ListSnapshots")) return true;

                string snapesId = CxsPath.CombinePaths("Top.Solver", "Snapshots");
                CxsVerificationResult[] results = _Case.VerifyPathsAndUnits(new string[] { snapesId}, null);
                // The result must be non-null and non-empty, and its first entry must be Valid;
                // any other outcome means snapshots are not supported.
                return results != null && results.Length > 0 && results[0] == CxsVerificationResult.Valid; 
            }
        }

        public CxsSnapshotData SnapshotData
        {
            get 
            {
                // Returns null when the case is not connected, whereas LoadSnapshot and
                // CreateSnapshot throw in the same situation.
                if (!_Case.IsConnected) return null;

                CxsSnapshotData rval = null;
                if( IsValidAction("ListSnapshots"))
                {
                    // ListSnapshots returns an XML report, and an empty report yields null rather
                    // than an empty CxsSnapshotData.
                    string snapshotReportXml = CxsUtilities.AttributeValueToString(InvokeAction("ListSnapshots"));
                    if (string.IsNullOrEmpty(snapshotReportXml)) return null;
                    rval = new CxsSnapshotData();
                    XmlDocument doc = new XmlDocument();
                    // Setting XmlResolver to null stops LoadXml from resolving external DTDs or
                    // entities named in the report.
                    doc.XmlResolver = null;
                    doc.LoadXml(snapshotReportXml);
                    // Each child element of the root element describes one snapshot; text and
                    // comment nodes are skipped.
                    foreach( XmlNode node in doc.DocumentElement.ChildNodes)
                    {
                        if( node.NodeType == XmlNodeType.Element)
                        {
                            XmlElement el = node as XmlElement;
                            string snapshotId = el.GetAttribute("id");
                            foreach( XmlAttribute att in el.Attributes)
                            {
                                // Every attribute is stored under the snapshot's id, including
                                // "id" itself. An element without an id gets "" from GetAttribute,
                                // so all such elements share one key.
                                rval.StoreSnapshotAttribute(snapshotId, att.Name, att.Value);
                            }
                        }
                    }
                }
                else
                {
                    string snapesId = CxsPath.CombinePaths("Top.Solver", "Snapshots");
                    string[] snapshotChildren = _Case.GetChildPaths(new string[] { snapesId });
                    // No snapshot children returns null rather than an empty collection.
                    if (snapshotChildren == null || snapshotChildren.Length == 0) return null;
                    CxsBatchRequestData batchResult = _Case.BatchGetAllAttributes(snapshotChildren, null);

                    rval = new CxsSnapshotData();
                    foreach (string path in batchResult.CanonicalPaths)
                    {
                        // Each path's own "id" attribute becomes the key for everything stored
                        // from that path.
                        string snapId = CxsUtilities.AttributeValueToString(batchResult.GetValue(path, "id"));
                        foreach (string attribute in batchResult.CanonicalAttributes)
                        {
                            // Navigation and display attributes are skipped, so only snapshot data
                            // is stored.
                            if (attribute == "path" || attribute == "can_enter" ||
                                attribute == "browser_name" || attribute == "display_name" ||
                                attribute == "isleaf" || attribute == "has_children") continue;

                            object attVal = batchResult.GetValue(path, attribute);
                            rval.StoreSnapshotAttribute(snapId, attribute, attVal);
                        }
                    }
                }
                return rval;
            

            }
        }

        public void LoadSnapshot(string snapshotId)
        {
            // Throws instead of returning quietly, so callers must check the connection state
            // first.
            if (!_Case.IsConnected)
                throw new CxsCaseNotRunningException("Cannot load snapshots if the case is not running");

            if( IsValidAction("LoadSnapshot"))
            {
                InvokeAction("LoadSnapshot", snapshotId);
            }
            else
            {
                string snapesId = CxsPath.CombinePaths("Top.Solver", "Snapshots");
                // The fallback targets the child for this snapshot, built from the "Snapshots"
                // path plus the id, and invokes LoadSnapshot on it with no arguments.
                snapesId = CxsPath.CombinePathAndId(snapesId, snapshotId);
                _Case.InvokeAction(snapesId, "LoadSnapshot", null);
            }
        }

        public void CreateSnapshot(string description)
        {
            if (!_Case.IsConnected)
                throw new CxsCaseNotRunningException("Cannot create a snapshot if the case is not running");

            if( IsValidAction("CreateSnapshot"))
            {
                InvokeAction("CreateSnapshot", description);
            }
            else
            {
                string snapesId = CxsPath.CombinePaths("Top.Solver", "Snapshots");
                // The fallback invokes CreateSnapshot on the "Snapshots" container itself, because
                // no child exists yet for the new snapshot.
                _Case.InvokeAction(snapesId, "CreateSnapshot", new object[] { description} );
            }

        }


        public object GetSolverProperty(string propertyPath)
        {
            // Defaults to the "value" attribute and an empty units string.
            return GetSolverProperty(propertyPath, "value", string.Empty);
        }

        public object GetSolverProperty(string propertyPath, string attribute)
        {
            return GetSolverProperty(propertyPath, attribute, string.Empty);
        }


        public object GetSolverProperty(string propertyPath, string attribute, string units)
        {
            // Every solver property read ends here, with propertyPath combined under "Top.Solver".
            return _Case.BatchGet( CxsPath.CombinePaths("Top.Solver", propertyPath), attribute, units);
        }


        public void SetSolverProperty(string propertyPath, object value)
        {
            SetSolverProperty(propertyPath, "value", string.Empty, value);
        }

        public void SetSolverProperty(string propertyPath, string attribute, object value)
        {
            SetSolverProperty(propertyPath, attribute, string.Empty, value);
        }

        /// <summary>
        /// Sets a property on the solver. This can be a child of the solver.
        /// </summary>
        public void SetSolverProperty(string propertyPath, string attribute, string units, object value )
        {
            // Every solver property write ends here, with the same path combining as the reads.
            _Case.BatchSet(CxsPath.CombinePaths("Top.Solver", propertyPath), attribute, units, value);
        }
        /// <summary>
        /// Event sink for the Solver object which will update the RunState
        /// </summary>
        internal void OnCaseMessage(CxsMessageEventArgs args)
        {
            // Messages are ignored while tracking is off, so RunState can fall behind the real
            // solver state.
            if (!TrackRunState) return;
            foreach (CxsMessage msg in args.Messages)
            {
                // When one batch holds several run messages, the last one wins. For example,
                // RunStarted followed by RunCompleted leaves Completed, and other message types
                // change nothing.
                switch (msg.MessageType)
                {
                    case CxsMessageType.RunStarted:
                        RunState = CxsSolverRunState.Running;
                        break;
                    case CxsMessageType.RunPaused:
                        RunState = CxsSolverRunState.Paused;
                        break;
                    case CxsMessageType.RunCompleted:
                        RunState = CxsSolverRunState.Completed;
                        break;
                    case CxsMessageType.RunFailed:
                        RunState = CxsSolverRunState.Failed;
                        break;
                }
            }
        }
    }
}
