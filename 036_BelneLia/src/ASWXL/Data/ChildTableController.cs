/*
 * Abstract controller for a child data table, which it takes from its parent controller during
 * initialization. Column changes in that table go to the parent unless SuspendExcel is raised or a
 * forward is already running, and any data refresh requested while a change is handled waits until
 * the handler returns. PostRestoreInitialize brings a restored table's "version" extended property
 * up to 1.2 and turns a double CondValue column into a string column. RemoveRows first clears
 * associated Tag2Model rows and references held by the parent, profile and scenario controllers,
 * then deletes the rows. UpdateRangeList writes each row's linked range addresses into its Ranges
 * column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

using log4net;

using BelneLia.ASWXL.Collections;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	///   Class representing a dynamic simulation workbook table.
	/// </summary>
	[Persistable(Flags=PersistType.DeclaredOnly), Serializable, CallTrace(CallTraceOptions.Both)]
	public abstract class ChildTableController : BaseTableController
	{ 
		///
		/// Public Constructors
		///

		public ChildTableController( ASWXLDataController owner ) 
			: base(owner) 
		{
		}

		protected ChildTableController( SerializationInfo info, StreamingContext context )
			: base(info, context)
		{
		}

		protected override void Initialize()
		{
			// This has to come before base.Initialize, because EnableEvents subscribes on
			// _dataTable without a null check.
			_dataTable = ParentTableController.ChildDataTable;

			base.Initialize ();
		}

		public abstract ParentTableController ParentTableController
		{
			get;
		}

		public override void PostRestoreInitialize()
		{
			if (DataTable != null)
			{
				Version v = null;

				if (DataTable.ExtendedProperties.Contains("version"))
				{
					object o = DataTable.ExtendedProperties["version"];

					if (o is Version)
					{
						v = o as Version;
					}
					else if (o is string)
					{
						v = new Version((string) o);
					}
				}

				// A table with no version, or a version below 1.1, is stamped 1.1 and has every
				// row's Ranges recomputed; for example, a stored string "1.0" parses to 1.0 and
				// takes this branch.
				if (v == null || v.Major < 1 || (v.Major == 1 && v.Minor < 1))
				{
					DataTable.ExtendedProperties["version"] = v = new Version(1, 1);
					foreach (DataRow dr in DataTable.Rows)
					{
						UpdateRangeList(dr);
					}
				}

				// v cannot be null here, because the step above assigns 1.1 when it was null; the
				// step from 1.1 to 1.2 changes only the stamp.
				if (v.Major < 1 || (v.Major == 1 && v.Minor < 2))
				{
					DataTable.ExtendedProperties["version"] = v = new Version(1, 2);
				}

				// V1.3 Data type update
				DataColumn dc = DataTable.Columns["CondValue"];

				// No 1.3 stamp is written, so the column's type alone decides whether this
				// conversion runs.
				if (dc != null && dc.DataType == typeof(double))
				{
					// An empty column can change its type in place.
					if (DataTable.Rows.Count == 0)
					{
						dc.DataType = typeof(string);
					}
					else
					{
						// The type of a column holding data cannot change, so the values move to a
						// new string column that then takes the old column's name and position.
						int ordinal = dc.Ordinal;
						DataColumn sc = DataTable.Columns.Add("CondValue_v13", typeof(string));
						// While SuspendExcel is raised, OnDataTableColumnChanged returns early, so
						// filling the new column sends nothing to the parent.
						SuspendExcel++;
						try
						{
							foreach (DataRow dr in DataTable.Rows)
							{
								// Deleted rows cannot be read and are skipped.
								if (dr.RowState == DataRowState.Deleted) continue;
								// Rows that were Unchanged are accepted again after the copy, so
								// the conversion does not leave them marked Modified.
								bool unchanged = dr.RowState == DataRowState.Unchanged;
								object val = dr[dc];
								// Invariant culture keeps a fixed decimal point, so 2.5 becomes
								// "2.5" whatever the locale; DBNull stays DBNull.
								dr[sc] = val == DBNull.Value ? DBNull.Value : (object) Convert.ToString(val, CultureInfo.InvariantCulture);
								if (unchanged) dr.AcceptChanges();
							}
						}
						finally
						{
							SuspendExcel--;
						}
						// The old column is removed first, so its name is free for the new column.
						DataTable.Columns.Remove(dc);
						sc.ColumnName = "CondValue";
						sc.SetOrdinal(ordinal);
					}
				}
			}
		}

		protected override void EnableEvents()
		{
			_dataTable.ColumnChanged += new DataColumnChangeEventHandler(DataTable_ColumnChanged);
		}

		protected override void DisableEvents()
		{
			if (_dataTable != null)
			{
				_dataTable.ColumnChanged -= new DataColumnChangeEventHandler(DataTable_ColumnChanged);
			}
		}

		///
		///  Public Properties
		///

		//virtual ProfileModelVarTableController
		//virtual ScenarioStudyTableController.

		public virtual ParentTableController ProfileModelVarTableController
		{
			get {return null;}
		}

		public virtual ParentTableController ScenarioStudyTableController
		{
			get {return null;}
		}

		//DataTable

		public DataTable DataTable
		{
			get	{return _dataTable;	}
		}

		//SuspendExcel

		public int SuspendExcel
		{
			get { return _suspendExcelCount; }
			set 
			{ 
				if (_suspendExcelCount != value)
				{
					// The count is clamped at zero like SuspendNotifies; OnDataTableColumnChanged
					// only checks whether it is zero.
					_suspendExcelCount = value < 0 ? 0 : value; 
				}
			}
		}

		// SuspendDataRefresh

		public int SuspendDataRefresh
		{
			get { return _suspendDataRefresh; }
			set
			{
				if (_suspendDataRefresh != value)
				{
					_suspendDataRefresh = value < 0 ? 0 : value;
					// When the count falls back to zero and a refresh was requested in the
					// meantime, that refresh runs once here.
					if (_suspendDataRefresh == 0 && _requireDataRefresh)
					{
						DataRefresh();
					}
				}
			}
		}

		/// Protected Methods
		///

		protected virtual void OnDataTableRefresh()
		{
		}

		/// Public Methods
		///

		public void DataRefresh()
		{
			// While refresh is suspended the request is only recorded; the SuspendDataRefresh
			// setter replays it later.
			if (SuspendDataRefresh != 0)
			{
				_requireDataRefresh = true;
			}
			else
			{
				_requireDataRefresh = false;
				OnDataTableRefresh();
			}
		}

		///
		///  Private Member Variables
		///


		private int _suspendExcelCount;

		private int _suspendDataRefresh;
		protected bool _requireDataRefresh;

		private DataTable _dataTable;

		///
		///  Protected Member Variables
		///
		protected  bool ignoreInternalEvents;

		///
		///  Private Event Handlers
		///

		private void DataTable_ColumnChanged (object sender, DataColumnChangeEventArgs e)
		{
			// Refreshes requested inside the handler are held until the matching decrement in the
			// finally block.
			SuspendDataRefresh++;
			
			try
			{
				OnDataTableColumnChanged(sender, e);
			}
			finally
			{
				SuspendDataRefresh--;
			}
		}

		protected virtual void OnDataTableColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// ignoreInternalEvents blocks reentry while the parent handles a change, so column
			// changes made during that call are not forwarded again.
			if (ignoreInternalEvents || _suspendExcelCount != 0) return;

			this.ignoreInternalEvents= true;

			try
			{
				this.ParentTableController.OnChildColumnChanged(sender, e);
			}
			finally
			{
				this.ignoreInternalEvents= false;
			}
		}

		///
		///  Public Methods
		///

			
		public virtual void RemoveRows(int[] rows)
		{
			// MUST COPY rows First.  Because it be rearranged during this function. 
			int[] rowsc = (int[]) rows.Clone();
			// The sorted copy lets the final loop delete from the highest id down.
			Array.Sort(rowsc);

			List<int> idList;

			// This receives the caller's array, not the sorted copy; the default returns an empty
			// list, so nothing is removed from Tag2Model unless a subclass overrides it.
			idList = GetAssociatedTag2ModelRowIds(rows);
			if (idList.Count > 0)
			{
				Global.Application.ActiveWorkbook.DataSetController.Tag2ModelListController.ChildTableController.RemoveRows(idList.ToArray());
			}

			// The dictionary maps each TableID to the ids being removed that have linked rows in
			// that table; null means there is nothing to clear.
			ListDictionary dict = BuildReferenceList(rowsc);
			if (dict != null)
			{
				IDictionaryEnumerator idEnum = dict.GetEnumerator();
				while (idEnum.MoveNext())
				{
					int key = (int) idEnum.Key;
					int[] sortedRows = ((IntArray)idEnum.Value).ToArray();
					// remove the reference to this row.
					ParentTableController.RemoveIDsFromTable(key, sortedRows);
				}
			}

			// ProfileModelVarTableController and ScenarioStudyTableController return null by
			// default, in which case their builders return null and the step is skipped.
			ListDictionary profileModelDict = BuildProfileReferenceList(rowsc);
			if (profileModelDict != null)
			{
				IDictionaryEnumerator idEnum = profileModelDict.GetEnumerator();
				while (idEnum.MoveNext())
				{
					int key = (int) idEnum.Key;
					int[] sortedRows = ((IntArray)idEnum.Value).ToArray();
					// remove the reference to this row.
					ProfileModelVarTableController.RemoveIDsFromTable(key, sortedRows);
				}
				
			}

			ListDictionary scenarioReferenceDict = BuildScenarioReferenceList(rowsc);
			if (scenarioReferenceDict != null)
			{
				IDictionaryEnumerator idEnum = scenarioReferenceDict.GetEnumerator();
				while (idEnum.MoveNext())
				{
					int key = (int) idEnum.Key;
					int[] sortedRows = ((IntArray)idEnum.Value).ToArray();
					// remove the reference to this row.
					ScenarioStudyTableController.RemoveIDsFromTable(key, sortedRows);
				}
				
			}

			// Rows.Find looks rows up by primary key, so the ids are key values; ids with no row
			// are ignored.
			for (int i=rowsc.Length-1;i>=0;i--)
			{
				DataRow row = DataTable.Rows.Find(rowsc[i]);

				if (row != null)
				{
					DataTable.Rows.Remove(row);
				}
			}
		}

		public virtual bool AreIDsReferenced(int[] ids)
		{
			// Returns true at the first id whose row has a child row in any of this table's child
			// relations; ids with no row count as unreferenced.
			for (int i = ids.Length - 1; i >= 0; --i)
			{
				DataRow row = DataTable.Rows.Find(ids[i]);

				if (row != null)
				{
					foreach (DataRelation dr in DataTable.ChildRelations)
					{
						DataRow[] childRows = row.GetChildRows(dr);

						if (childRows != null && childRows.Length > 0)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		// Computes the references for the indicated rows and returns
		// them in lists grouped by table.
		private ListDictionary BuildReferenceList(int[] ids)
		{
			// If the parent table is empty there can be no references, so null is returned at
			// once.
			DataTable searchTable = ParentTableController.ParentDataTable;
			if (searchTable.Rows.Count == 0) return null;

			ListDictionary tables = new ListDictionary();

			foreach (int id in ids)
			{
				DataRow row = DataTable.Rows.Find(id);
				if (row != null)
				{
					DataRow[] childRows = row.GetChildRows(ParentTableController.ListToChildRelation);
					if (childRows != null && childRows.Length > 0)
					{
						foreach (DataRow childRow in childRows)
						{
							// For example, id 7 with linked rows in tables 3 and 5 goes into both
							// lists, and only once in each, because of the Contains check.
							int tableID = (int) childRow["TableID"];

							IntArray sortedList;

							if (tables.Contains(tableID))
							{
								sortedList = tables[tableID] as IntArray;
							}
							else
							{
								tables[tableID] = sortedList = new IntArray();
							}

							if (!sortedList.Contains(id))
							{
								sortedList.Add(id);
							}
						}
					}
				}
			}


			return tables.Count == 0 ? null : tables;
		}

		/// <summary>
		/// Groups ids the same way as BuildReferenceList, but through the profile controller's
		/// ModelToAttributeRelation.
		/// </summary>
		private ListDictionary BuildProfileReferenceList(int[] ids)
		{
			if (this.ProfileModelVarTableController != null)
			{
				DataTable searchTable =  this.ProfileModelVarTableController.ParentDataTable;
				if (searchTable.Rows.Count == 0) return null;

				ListDictionary tables = new ListDictionary();

				foreach (int id in ids)
				{
					DataRow row = DataTable.Rows.Find(id);
					if (row != null)
					{
						DataRow[] childRows = row.GetChildRows(ProfileModelVarTableController.ModelToAttributeRelation);
						if (childRows != null && childRows.Length > 0)
						{
							foreach (DataRow childRow in childRows)
							{
								int tableID = (int) childRow["TableID"];

								IntArray sortedList;

								if (tables.Contains(tableID))
								{
									sortedList = tables[tableID] as IntArray;
								}
								else
								{
									tables[tableID] = sortedList = new IntArray();
								}

								if (!sortedList.Contains(id))
								{
									sortedList.Add(id);
								}
							}
						}
					}
				}


				return tables.Count == 0 ? null : tables;
			}

			return null;
		}

		/// <summary>
		/// Works like BuildProfileReferenceList, but for the scenario controller.
		/// </summary>
		private ListDictionary BuildScenarioReferenceList(int[] ids)
		{
			if (this.ScenarioStudyTableController != null)
			{
				DataTable searchTable =  this.ScenarioStudyTableController.ParentDataTable;
				if (searchTable.Rows.Count == 0) return null;

				ListDictionary tables = new ListDictionary();

				foreach (int id in ids)
				{
					DataRow row = DataTable.Rows.Find(id);
					if (row != null)
					{
						DataRow[] childRows = row.GetChildRows(ScenarioStudyTableController.ModelToAttributeRelation);
						if (childRows != null && childRows.Length > 0)
						{
							foreach (DataRow childRow in childRows)
							{
								int tableID = (int) childRow["TableID"];

								IntArray sortedList;

								if (tables.Contains(tableID))
								{
									sortedList = tables[tableID] as IntArray;
								}
								else
								{
									tables[tableID] = sortedList = new IntArray();
								}

								if (!sortedList.Contains(id))
								{
									sortedList.Add(id);
								}
							}
						}
					}
				}


				return tables.Count == 0 ? null : tables;
			}

			return null;
		}

		public void UpdateRangeList(int id)
		{
			// Find returns null for an unknown id, and the DataRow overload ignores null.
			UpdateRangeList(DataTable.Rows.Find(id));
		}

		public void UpdateAllRanges()
		{
			foreach (DataRow row in DataTable.Rows)
			{
				UpdateRangeList(row);
			}
		}

		public void UpdateRangeList(DataRow vRow)
		{
			if (vRow != null)
			{
				//Compute new set of ranges
				StringBuilder sb = new StringBuilder();
				DataRow[] rangeRows = vRow.GetChildRows(ParentTableController.ListToChildRelation);

				if (rangeRows != null)
				{
					foreach (DataRow rangeRow in rangeRows)
					{
						// A linked row whose values cannot be read, or whose address lookup
						// throws, is skipped; the other ranges are still added.
						try
						{
							int tableID = (int) rangeRow["TableID"];
							int offset = (int) rangeRow["RowOffset"];

							string rangeAddress = ParentTableController.GetRangeAddress(tableID, offset);
							if (rangeAddress != null && rangeAddress.Length > 0)
							{
								// For example, addresses A and B give "A;B"; null or empty
								// addresses add nothing.
								if (sb.Length != 0)
								{
									sb.Append(';');
								}
								sb.Append(rangeAddress);
							}
						}
						catch
						{
						}
					}
				}

				// The column is always written, so a row with no linked rows gets an empty string.
				vRow["Ranges"] = sb.ToString();
			}
		}
		public virtual List<int> GetAssociatedTag2ModelRowIds(int[] ids)
		{
			// By default there are no associated Tag2Model rows.
			return new List<int>();
		}
	}
}
