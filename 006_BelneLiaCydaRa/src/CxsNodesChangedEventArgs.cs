using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Event arguments for an event that sends change records for nodes.
	/// </summary>
	public class CxsNodesChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Records are kept in the order added; nothing stops two records for the same node.
		/// </summary>
		private List<CxsNodesChangedRecord> _ChangeRecords;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CxsNodesChangedEventArgs()
		{
			_ChangeRecords = new List<CxsNodesChangedRecord>();
		}

		/// <summary>
		/// Add a new change record to the current record list.
		/// </summary>
		/// <param name="record">Change record to add.</param>
		public void AddChange(CxsNodesChangedRecord record)
		{
			_ChangeRecords.Add(record);
		}

		/// <summary>
		/// Number of change records in the event arguments.
		/// </summary>
		public int RecordCount
		{
			get
			{
				return _ChangeRecords.Count;
			}
		}

		/// <summary>
		/// List of the change records in the arguments.
		/// </summary>
		public ReadOnlyCollection<CxsNodesChangedRecord> ChangeRecords
		{
			get
			{
				return new ReadOnlyCollection<CxsNodesChangedRecord>(_ChangeRecords);
			}
		}

		/// <summary>
		/// Determines if one of the change records is for a give node or not.
		/// </summary>
		/// <param name="node">Node to check.</param>
		/// <returns>True if one of the change records is for the node, false if not.</returns>
		public bool ContainsNode(CxsNode node)
		{
			foreach (CxsNodesChangedRecord record in _ChangeRecords)
			{
				// Matches by reference, so a different node object with the same path is not found
				// here; use ContainsPath for that.
				if (object.ReferenceEquals(record.Node, node))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Determines if one of the change records is for a given path or not.
		/// </summary>
		/// <param name="path">Path to check</param>
		/// <returns>True if one of the change records is for the path, false if not.</returns>
		public bool ContainsPath(string path)
		{
			foreach (CxsNodesChangedRecord record in _ChangeRecords)
			{
				// Ordinal comparison, so paths differing only in case count as different.
				if (string.Compare(record.Node.Path, path, StringComparison.Ordinal) == 0)
				{
					return true;
				}
			}

			return false;
		}
	}
}
