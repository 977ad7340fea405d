using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using BelneLia.CydaRa;
using log4net;
using log4net.Core;

namespace BelneLia.ASWXL.ZALDETIA
{
	/// <summary>
	/// A workbook simulation run through the CydaRa engine: its case (SimulationCase, linked to a
	/// file or embedded in the workbook), the variables bound to paths of the case, and the solver
	/// commands. Variables are cached per path and kept while anything holds them.
	/// </summary>
	[Serializable, Persistable(Flags = PersistType.DeclaredOnly)]
	[TypeConverter(typeof(ZALDETIASimulationTypeConverter))]
	public class ZALDETIASimulation : ASWSimulation, ISimulation, INotifyPropertyChanged, ISerializable, IServiceProvider, IDisposable
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(ZALDETIASimulation));

		/// <summary>Number of variables the last search matched.</summary>
		public static int LastMatchCount;

		[Persistable] private SimulationCase _case;
		[Persistable] private string _name = string.Empty;
		[Persistable] private string[] _descriptionLines = new string[0];
		[Persistable] private Guid _guid = Guid.NewGuid();

		private Dictionary<string, ZALDETIACacheVariable> _variables = new Dictionary<string, ZALDETIACacheVariable>(StringComparer.OrdinalIgnoreCase);
		private VariableHolder _held = new VariableHolder();
		private PropertyDescriptorCache _propCache = new PropertyDescriptorCache();
		private EventMessageArray _events = new EventMessageArray();
		private ZALDETIATreeCacheVariable _root;
		private int _nextUniqueID;
		private bool _connectedToRunningCase;
		private DateTime _lastSolveTime = DateTime.MinValue;

		public event PropertyChangedEventHandler PropertyChanged;

		public ZALDETIASimulation()
		{
			PersistAssist.Initialize(this);
			_case = new SimulationCase();
			_case.ZALDETIASim = this;
		}

		public ZALDETIASimulation(string filename) : this()
		{
			Filename = filename;
		}

		protected ZALDETIASimulation(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Deserialize(this, info, context);
			if (_case == null)
				_case = new SimulationCase();
			_case.ZALDETIASim = this;
			_case.RecallFixup(this, info, context);
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Serialize(this, info, context);
		}

		#region Case

		public CxsCase CxsCase { get { return _case != null ? _case.Case : null; } }

		/// <summary>The simulator application the case file belongs to, from its extension.</summary>
		public string ApplicationTag
		{
			get { return ZALDETIASimulationFactory.GetApplicationTagFromExtension(Path.GetExtension(_case.FilePath ?? string.Empty)); }
		}

		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(CxsCase)) return CxsCase;
			if (serviceType == typeof(CxsSolver)) return CxsCase != null && CxsCase.IsConnected ? CxsCase.Solver : null;
			return null;
		}

		public override string Filename
		{
			get { return _case.FilePath; }
			set
			{
				_case.FilePath = value;
				if (string.IsNullOrEmpty(_name))
					_name = Path.GetFileNameWithoutExtension(value);
				OnPropertyChanged("Filename");
			}
		}

		public override string FullCasePath { get { return _case.FullCasePath; } }
		public string OriginalCaseFilePath { get { return _case.OriginalFilePath; } }
		public string WorkingDirectory { get { return _case.WorkingDirectory; } set { _case.WorkingDirectory = value; } }

		public bool EmbedCaseInExcel
		{
			get { return _case.EmbedCase; }
			set { _case.EmbedCase = value; OnPropertyChanged("EmbedCaseInExcel"); }
		}

		public bool IsCaseCurrentlyEmbedded() { return _case.EmbedCase && !_case.EmbeddedCaseIsNull(); }

		/// <summary>Embeds the case file at the given path into the workbook.</summary>
		public void EmbedCaseNow(string filePathToCase)
		{
			_case.EmbedCase = true;
			_case.SwitchToCase(filePathToCase);
			OnPropertyChanged("EmbedCaseInExcel");
		}

		public void RemoveEmbeddedCase()
		{
			_case.RemoveEmbeddedCase();
			OnPropertyChanged("EmbedCaseInExcel");
		}

		public override void ExportCaseToFile(string fileName)
		{
			if (_case.EmbedCase)
				_case.ExportEmbeddedCase(fileName);
			else if (CxsCase.IsConnected)
				CxsCase.SaveCopyAs(fileName);
			else
				File.Copy(_case.FullCasePath, fileName, true);
		}

		// The case's remoting requirements, which SimulationCase saves with the workbook and opens the case with.
		public bool RunCaseRemotely
		{
			get { return CxsCase.RemotingRequirements.RemotingOption == CxsRemotingOption.RunCaseRemotely; }
			set { CxsCase.RemotingRequirements.RemotingOption = value ? CxsRemotingOption.RunCaseRemotely : CxsRemotingOption.RunCaseLocally; }
		}
		public string RemoteHost { get { return CxsCase.RemotingRequirements.RemoteHostname ?? string.Empty; } set { CxsCase.RemotingRequirements.RemoteHostname = value; } }
		public int RemotePort { get { return CxsCase.RemotingRequirements.RemotePort; } set { CxsCase.RemotingRequirements.RemotePort = value; } }

		public bool ConnectedToRunningCase { get { return _connectedToRunningCase && Active; } }

		public override bool ConnectToRunningCase(object runningCase)
		{
			_connectedToRunningCase = _case.AttachToRunningCase(runningCase);
			if (_connectedToRunningCase)
				OnActivated();
			return _connectedToRunningCase;
		}

		/// <summary>Attaches to the running case opened from the given file.</summary>
		public bool ConnectToRunningCaseGivenCasePath(string casePath)
		{
			CxsCase.CaseFilePath = casePath;
			return ConnectToRunningCase(null);
		}

		#endregion

		#region Identity

		public override string Name { get { return string.IsNullOrEmpty(_name) ? _case.FileName ?? string.Empty : _name; } }

		/// <summary>Renames the simulation after its case file.</summary>
		public void SetName(string fileName)
		{
			_name = Path.GetFileNameWithoutExtension(fileName);
			OnPropertyChanged("Name");
		}

		public string Label { get { return Name; } }
		public override string Description { get { return string.Join(Environment.NewLine, _descriptionLines); } set { DescriptionLines = (value ?? string.Empty).Split(new string[] { Environment.NewLine }, StringSplitOptions.None); } }
		public string[] DescriptionLines { get { return _descriptionLines; } set { _descriptionLines = value ?? new string[0]; OnPropertyChanged("Description"); } }
		public Guid InstanceGuid { get { return _guid; } }
		public EventMessageArray Events { get { return _events; } }
		public bool LockUpdates { get; set; }
		public bool RunningScenarios { get; set; }
		public bool WaitingForPostRunProcessing { get; set; }

		public bool QueueCxsMessages
		{
			get { return CxsCase.QueueNodeAssignments; }
			set { CxsCase.QueueNodeAssignments = value; }
		}

		public override string ToString() { return Name; }

		#endregion

		#region Activation

		public override bool Active
		{
			get { return _case.IsConnected; }
			set
			{
				if (value == Active)
					return;
				if (value)
				{
					if (_case.Activate())
						OnActivated();
				}
				else
				{
					DisconnectVariables();
					_case.Deactivate();
					_connectedToRunningCase = false;
					RaiseActiveChanged();
					OnPropertyChanged("Active");
				}
			}
		}

		private void OnActivated()
		{
			foreach (ZALDETIACacheVariable var in _variables.Values)
				var.ResetNode(CxsCase.ResolveNode(var.Path));
			RaiseOnConnect(true);
			RaiseActiveChanged();
			OnPropertyChanged("Active");
		}

		public override bool Visible
		{
			get { return Active && CxsCase.Visible; }
			set
			{
				if (Active && CxsCase.Visible != value)
				{
					CxsCase.Visible = value;
					RaiseVisibleChanged();
				}
			}
		}

		public override bool IsValid { get { return !string.IsNullOrEmpty(_case.FilePath); } }
		public override CalculateState CalculateState { get { return Active ? CalculateState.Stopped : CalculateState.Disconnected; } }
		public override string Status { get { return Active ? CxsCase.Status : string.Empty; } }
		public override DateTime LastSolveTime { get { return _lastSolveTime; } }

		/// <summary>The case tree, from its top node, while the case is open.</summary>
		public object Root
		{
			get
			{
				if (!Active)
					return null;
				if (_root == null)
					_root = new ZALDETIATreeCacheVariable(this, _propCache, null, CxsCase.TopNode);
				return _root;
			}
		}

		#endregion

		#region Solver

		private CxsSolver Solver { get { return Active ? CxsCase.Solver : null; } }

		public override bool CanRun() { return Solver != null && Solver.CanRun; }
		public override bool Run()
		{
			if (!CanRun() || !RaiseOnBeforeCalculate())
				return false;
			Solver.Run();
			_lastSolveTime = DateTime.Now;
			RaiseOnSimulationRunMessage(SimulationRunMessageType.RunStopped);
			return true;
		}
		public override bool CanStep() { return Solver != null && Solver.CanStep; }
		public override bool Step() { if (!CanStep()) return false; Solver.Step(); return true; }
		public override bool CanStop() { return Solver != null && Solver.CanStop; }
		public override bool Stop() { if (!CanStop()) return false; Solver.Stop(); return true; }
		public override bool CanPause() { return Solver != null && Solver.CanPause; }
		public override bool Pause() { if (!CanPause()) return false; Solver.Pause(); return true; }
		public override bool CanRestart() { return Solver != null && Solver.CanRestart; }
		public override bool Restart() { if (!CanRestart()) return false; Solver.Restart(); return true; }
		public override bool CanInitialize() { return Solver != null && Solver.CanInitialize; }
		public override bool Initialize() { if (!CanInitialize()) return false; Solver.Initialize(); return true; }

		public override bool SolverIsRunning { get { return Solver != null && Solver.RunState == CxsSolverRunState.csrRunRequested; } }
		public override string[] ValidRunModes() { return Solver != null ? Solver.GetValidRunModes() : new string[0]; }
		public override string RunMode
		{
			get { return Solver != null ? Solver.RunMode : string.Empty; }
			set { if (Solver != null && Solver.RunMode != value) { Solver.RunMode = value; RaiseOnRunModeChanged(); } }
		}
		public bool IsDynamicRunMode { get { return string.Equals(RunMode, "Dynamic", StringComparison.OrdinalIgnoreCase); } }
		public override bool InAutoSolvingRunMode { get { return Solver != null && Solver.AutoSolveValue != CxsAutoSolveValue.csoffAutoSolveValue; } }
		public override bool AutoSolveEnabled
		{
			get { return InAutoSolvingRunMode; }
			set { if (Solver != null) Solver.AutoSolveValue = value ? CxsAutoSolveValue.csAlwaysSolveAutoSolveValue : CxsAutoSolveValue.csoffAutoSolveValue; }
		}
		public override string[] ValidTimeUnits() { return Solver != null ? new List<string>(Solver.SimulationTimeUnitsList).ToArray() : new string[0]; }
		public override string SimulationTimeUnits { get { return Solver != null ? Solver.SimulationTimeUnits : string.Empty; } }
		public override string[] ValidEnvironments() { return Solver != null ? Solver.GetValidEnvironments() : new string[0]; }
		public override string ActiveEnvironment
		{
			get { return Solver != null ? Solver.ActiveEnvironment : string.Empty; }
			set { if (Solver != null && Solver.ActiveEnvironment != value) { Solver.ActiveEnvironment = value; RaiseOnActiveEnvironmentChanged(); } }
		}

		public bool SnapshotsSupported { get { return Solver != null && Solver.SnapshotsSupported; } }
		public void LoadSnapshot(string snapshotId) { Solver.LoadSnapshot(snapshotId); Update(); }

		public override void Update() { UpdateWithMode(SynchronizeMode.SendAndReceive); }

		/// <summary>Reads the bound variables' values back from the case.</summary>
		public override void UpdateWithMode(SynchronizeMode mode)
		{
			if (!Active)
				return;
			List<CxsNode> nodes = new List<CxsNode>();
			foreach (ZALDETIACacheVariable var in _variables.Values)
				if (var.Node != null) nodes.Add(var.Node);
			CxsCase.RefreshNodes(nodes);
			foreach (ZALDETIACacheVariable var in _variables.Values)
				var.UpdateCache();
			if (WillRaiseOnSimulationVariablesUpdated)
				RaiseOnSimulationVariablesUpdated(new List<IVariable>(_variables.Values).ToArray());
		}

		public override object InvokeNodeAction(string nodePath, string action) { return CxsCase.InvokeAction(nodePath, action); }
		public override object InvokeNodeAction1(string nodePath, string action, object input1) { return CxsCase.InvokeAction(nodePath, action, input1); }
		public override object InvokeNodeAction2(string nodePath, string action, object input1, object input2) { return CxsCase.InvokeAction(nodePath, action, input1, input2); }
		public override object InvokeNodeActionEx(string nodePath, string action, params object[] inputs) { return CxsCase.InvokeAction(nodePath, action, inputs); }

		public override object[] BatchGet(string[] paths, string[] attributes, string[] units)
		{
			object[] values = new object[paths.Length];
			for (int i = 0; i < paths.Length; i++)
				values[i] = CxsCase.BatchGet(paths[i], attributes[i], units != null ? units[i] : null);
			return values;
		}

		public override void BatchSet(string[] paths, string[] attributes, string[] units, object[] values)
		{
			for (int i = 0; i < paths.Length; i++)
				CxsCase.BatchSet(paths[i], attributes[i], units != null ? units[i] : null, values[i]);
		}

		#endregion

		#region Variables

		public PropertyDescriptorCache PropCache { get { return _propCache; } }

		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return _propCache.Properties; }

		public int NextUniqueID() { return ++_nextUniqueID; }

		/// <summary>Counts a hold on a variable; a variable no longer held leaves the cache.</summary>
		public void HoldVariable(ZALDETIAVariableBase var, bool hold)
		{
			IVariable v = var as IVariable;
			if (v == null)
				return;
			if (hold)
			{
				_held.Add(v);
			}
			else if (_held.Contains(v))
			{
				_held.Remove(v);
				if (!_held.Contains(v))
					_variables.Remove(v.Path);
			}
		}

		/// <summary>The variable of a case path (moniker), made and cached on first use; null when the case has no such path.</summary>
		public ZALDETIACacheVariable ResolveVariable(string path)
		{
			ZALDETIACacheVariable var;
			if (string.IsNullOrEmpty(path))
				return null;
			if (_variables.TryGetValue(path, out var))
				return var;
			if (Active && CxsCase.VerifyPaths(new string[] { path })[0] != CxsVerificationResult.NoError)
				return null;
			var = new ZALDETIACacheVariable(this, _propCache, Active ? CxsCase.ResolveNode(path) : null);
			var.Path = path;
			_variables[path] = var;
			return var;
		}

		/// <summary>
		/// Maps the position of each path in paths to its variable; paths the case does not hold are
		/// left out (ISimulation's callers match the results to their rows by that position).
		/// </summary>
		public Hashtable BindToPaths(string[] paths)
		{
			Hashtable result = new Hashtable();
			for (int i = 0; i < paths.Length; i++)
			{
				ZALDETIACacheVariable var = ResolveVariable(paths[i]);
				if (var != null)
					result[i] = var;
			}
			return result;
		}

		/// <summary>
		/// Maps each path to its variable; paths the case does not hold are left out, or (with
		/// reportMissing) mapped to null.
		/// </summary>
		public Hashtable BindToPaths(string[] paths, bool reportMissing)
		{
			Hashtable result = new Hashtable();
			foreach (string path in paths)
			{
				ZALDETIACacheVariable var = ResolveVariable(path);
				if (var != null || reportMissing)
					result[path] = var;
			}
			return result;
		}

		public IVariable BindToVariable(IVariable reference) { return reference == null ? null : ResolveVariable(reference.Path); }

		public VariableCollection GetVariablesUsingPaths(string[] paths)
		{
			VariableCollection result = new VariableCollection();
			foreach (DictionaryEntry entry in BindToPaths(paths))
				result.Add((IVariable)entry.Value);
			return result;
		}

		public VariableCollection GetVariablesFromCaseInfo(CxsCaseInfo caseInfo)
		{
			return caseInfo == null || caseInfo.ItemMonikers == null ? null : GetVariablesUsingPaths(CxsCase.ConvertMonikersToPaths(caseInfo.ItemMonikers));
		}

		/// <summary>Moves the variable of oldPath to newPath; null when the new path is not in the case.</summary>
		public IVariable ReplaceVariable(string oldPath, string newPath)
		{
			ZALDETIACacheVariable var = ResolveVariable(oldPath);
			if (var == null || (Active && CxsCase.VerifyPaths(new string[] { newPath })[0] != CxsVerificationResult.NoError))
				return null;
			_variables.Remove(oldPath);
			var.Path = newPath;
			if (Active)
				var.ResetNode(CxsCase.ResolveNode(newPath));
			_variables[newPath] = var;
			return var;
		}

		public bool IsMatchToCurSimPath(string pathToCheck)
		{
			return string.Compare(Path.GetFullPath(pathToCheck), FullCasePath, StringComparison.OrdinalIgnoreCase) == 0;
		}

		/// <summary>Writes an attribute of a variable's node to the case.</summary>
		public bool SetVariableCacheAttribute(ZALDETIACacheVariable var, string attr, object value)
		{
			if (!Active || var.Node == null)
				return false;
			try
			{
				CxsCase.BatchSet(var.Node.Path, attr, var.Node.UnitsSpec, value);
				return true;
			}
			catch (Exception e)
			{
				LogException(attr, e);
				return false;
			}
		}

		/// <summary>Starts a search below startPath; the matches are read with getMatchedVariables.</summary>
		public void FindMatchingVariables(string startPath, CxsSearchExpression expression, int maxDepth, CxsSearchEngine searchEngine)
		{
			searchEngine.Case = CxsCase;
			searchEngine.StartPath = startPath;
			searchEngine.SearchExpression = expression;
			searchEngine.MaximumSearchDepth = maxDepth;
			searchEngine.BeginSearch();
		}

		public VariableCollection getMatchedVariables(CxsSearchEngine searchEngine)
		{
			List<string> paths = new List<string>();
			foreach (CxsNode node in searchEngine.MatchedNodes)
				paths.Add(node.Path);
			LastMatchCount = paths.Count;
			return GetVariablesUsingPaths(paths.ToArray());
		}

		private void DisconnectVariables()
		{
			foreach (ZALDETIACacheVariable var in _variables.Values)
				var.ResetNode(null);
			_root = null;
		}

		#endregion

		#region Logging

		public bool CanLogMessage(Level level) { return log.Logger.IsEnabledFor(level); }

		public void LogMessage(string msg, Level level)
		{
			log.Logger.Log(typeof(ZALDETIASimulation), level, msg, null);
		}

		public void LogException(string msg, Exception e)
		{
			log.Error(msg, e);
		}

		#endregion

		protected void OnPropertyChanged(string property)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(property));
		}

		public void Dispose()
		{
			Active = false;
			_case.Dispose();
		}
	}
}
