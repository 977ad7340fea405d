using System;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// What a model variable controller still has to copy from one simulation: everything on its first
	/// update, then only the variables the simulation reported as changed since the last copy.
	/// </summary>
	internal class SimulationUpdateRecord
	{
		private IASWSimulation _simulation;
		private bool _initialFullUpdatePending = true;
		private VariableCollection _changedVariables;

		public SimulationUpdateRecord(IASWSimulation simulation)
		{
			_simulation = simulation;
		}

		public IASWSimulation Simulation
		{
			get { return _simulation; }
		}

		public bool InitialFullUpdatePending
		{
			get { return _initialFullUpdatePending; }
			set { _initialFullUpdatePending = value; }
		}

		public VariableCollection ChangedVariables
		{
			get { return _changedVariables; }
			set { _changedVariables = value; }
		}

		/// <summary>
		/// Adds the reported variables to the pending changes, each once.
		/// </summary>
		public void OnSimulationVariablesUpdated(SimulationVariablesUpdatedEventArgs e)
		{
			if (e.UpdatedVariables == null)
				return;
			if (_changedVariables == null)
				_changedVariables = new VariableCollection();
			foreach (IVariable v in e.UpdatedVariables)
			{
				if (!_changedVariables.Contains(v))
					_changedVariables.Add(v);
			}
		}
	}
}
