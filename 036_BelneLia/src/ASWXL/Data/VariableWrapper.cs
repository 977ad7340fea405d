/*
 * Keeps model variables and their data-table rows in step, and coordinates a variable table's
 * worksheet ranges with those rows. VariableWrapper holds one IVariable under an ID and listens to
 * its Changed event. It copies each changed attribute into the matching ModelVariableRow of its
 * owning controller, and exposes that controller's property descriptors as its own.
 * ModelVarTableController supplies the table, relation and feature names for variable tables and
 * wraps each range in a ModelVarTableWrapper. Its update paths raise the workbook's
 * LockSimulationUpdates flag and a nesting counter while data moves between Excel, rows and
 * variables, then restore them and push any changed values back to Excel.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;
using log4net;

using BelneLia.ASWXL.Collections;

#endregion Using directives


namespace BelneLia.ASWXL.Data
{
	#region VariableWrapper Class


	/// <summary>
	/// Pairs a row ID with a live variable. The constructor subscribes to Changed and adds a
	/// connection; Dispose undoes both and releases the variable.
	/// </summary>
	[Serializable]
	[Persistable( Flags=PersistType.DeclaredOnly, Version = 1 )]
	public class VariableWrapper : ISerializable, IDisposable, IDeserializationCallback, ICustomTypeDescriptor
	{
		private static readonly ILog log = LogManager.GetLogger( MethodBase.GetCurrentMethod().DeclaringType );

		/// <summary>
		/// Every sync method below returns early while _owner is null, so no row is read or written
		/// until an owner is set.
		/// </summary>
		[Persistable]
		ModelVariableController _owner = null;
		[Persistable]
		private int _id;
		[Persistable]
		private IVariable _inner;
		/// <summary>
		/// _savedVersion holds the persisted version read during deserialization.
		/// _IgnoreVariableChangeEvents is a suppression count, not a flag. Unlike the three fields
		/// above, neither carries a Persistable attribute.
		/// </summary>
		private int _savedVersion;
		private int _IgnoreVariableChangeEvents;

		public VariableWrapper(ModelVariableController owner, int id, IVariable inner)
		{
			// A wrapper without a variable cannot sync, so construction fails here rather than
			// later in the event handler.
			if (inner == null)
			{
				throw new ArgumentNullException("inner");
			}

			_id = id;
			_inner = inner;
			Owner = owner;

			// The subscription and AddConnection are matched by the unsubscribe and
			// RemoveConnection in Dispose.
			_inner.Changed += new VariableChangedEventHandler(InnerVariable_Changed);
			_inner.AddConnection();
		}

		/// <summary>
		/// Restores the marked fields, then re-attaches the Changed handler, because event
		/// subscriptions are not part of the persisted state. AddConnection is left to
		/// OnDeserialization, which runs after the whole graph has been rebuilt.
		/// </summary>
		private VariableWrapper(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Deserialize(this, info, context);

			if (_inner == null)
			{
				throw new SerializationException(Global.GetString("FailureSerializingVariable", Global.TgtResStr.exception, nameof(ModelVariableController)));
			}

			_inner.Changed += new VariableChangedEventHandler( InnerVariable_Changed );

			_savedVersion = PersistAssist.GetPersistVersion(this, info, context);
		}

		/// <summary>
		/// Runs the same release as explicit disposal when the wrapper was never disposed.
		/// </summary>
		~VariableWrapper()
		{
			Dispose();
		}

		internal void Dispose()
		{
			// Setting _inner to null at the end makes later calls do nothing, so an explicit
			// Dispose followed by the finalizer releases the variable only once.
			if (_inner != null)
			{
				_inner.RemoveConnection();
				_inner.Changed -= new VariableChangedEventHandler(InnerVariable_Changed);
				IDisposable d = _inner as IDisposable;
				if (d != null)
				{
					d.Dispose();
				}
				_inner = null;
			}
		}

		#region Public Methods

		public ModelVariableController Owner
		{
			get
			{
				return _owner;
			}
			set
			{
				_owner = value;
			}
		}

		public int ID
		{
			get
			{
				return _id;
			}
		}

		public IVariable Variable
		{
			get
			{
				return _inner;
			}
		}

		/// <summary>
		/// Acts as a nesting counter, and the handler stays detached while the count is non-zero.
		/// The handler is removed before the assignment and added after it, each only at zero, so
		/// exactly one subscription remains. For example, 0→1 detaches, 1→2 changes nothing, and
		/// 2→0 re-attaches.
		/// </summary>
		public int IgnoreVariableChangeEvents
		{
			get
			{
				return _IgnoreVariableChangeEvents;
			}

			set
			{
				if (_IgnoreVariableChangeEvents == 0 &&
					_inner != null)
					_inner.Changed -= new VariableChangedEventHandler(InnerVariable_Changed);
				_IgnoreVariableChangeEvents = value;
				if (_IgnoreVariableChangeEvents == 0 &&
					_inner != null)
					_inner.Changed += new VariableChangedEventHandler(InnerVariable_Changed);
			}
		}

		#endregion Public Methods

		#region ISerializable Members

		/// <summary>
		/// Serialization is handed to PersistAssist, the counterpart of the deserialization
		/// constructor.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Serialize(this, info, context);
		}

		#endregion ISerializable Members

		#region IDisposable Members

		void IDisposable.Dispose()
		{
			Dispose();
		}

		#endregion IDisposable Members

		#region Private Methods

		/// <summary>
		/// Finds this wrapper's row by ID and copies each column's value from the variable property
		/// of the same name. It writes only where ValueComparer reports a difference beyond 1e-06,
		/// so rounding noise leaves the row untouched. A null value becomes DBNull, because that is
		/// how a DataRow stores a missing value. Simulation is then rewritten as text.
		/// </summary>
		public void UpdateRowFromVariable()
		{
			if (Owner != null)
			{
				ASWXLData.ModelVariableRow row = Owner.DataTable.Rows.Find(ID) as ASWXLData.ModelVariableRow;
				if (row != null)
				{
					// we have the row so update the row (data) with the changing data (variable)
					PropertyDescriptorCollection pdc = Variable.GetProperties(null);
					foreach (DataColumn column in row.Table.Columns)
					{
						PropertyDescriptor pd = pdc.Find(column.ColumnName, false);
						object varValue  = pd.GetValue(Variable);
						object rowValue  = row[column];
						if (ValueComparer.Compare(varValue, rowValue, 1e-06) != 0)
						{
							row[column] = (varValue == null) ? (object)DBNull.Value : varValue;
						}
					}
					
					row.Simulation = Variable.Simulation.ToString();
				}
			}
		}

		public void UpdateVariableFromRow()
		{
			if (Owner != null)
			{
				ASWXLData.ModelVariableRow row = Owner.DataTable.Rows.Find(ID) as ASWXLData.ModelVariableRow;
				if (row != null)
				{
					PropertyDescriptorCollection pdc = Variable.GetProperties(null);
					foreach (DataColumn column in row.Table.Columns)
					{
						PropertyDescriptor pd = pdc.Find(column.ColumnName, false);
						object varValue = pd.GetValue(Variable);
						object rowValue = row[column];
						if (ValueComparer.Compare(varValue, rowValue, 1e-06) != 0)
						{
							varValue = row[column];
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles a change to a single attribute. The attribute name must match both a column of
		/// the owner's table and a property of the variable. If the column, the row or the property
		/// is missing, the change is dropped without error. Unlike UpdateRowFromVariable, it writes
		/// without comparing values first.
		/// </summary>
		private void InnerVariable_Changed(object sender, VariableChangeEventArgs e)
		{
			if (Owner != null)
			{
				DataColumn c = Owner.DataTable.Columns[e.Attribute];

				if (c != null)
				{
					ASWXLData.ModelVariableRow r = Owner.DataTable.Rows.Find(ID) as ASWXLData.ModelVariableRow;
					if (r != null)
					{
						// update row with changed data from variable
						PropertyDescriptorCollection pdc = Variable.GetProperties(null);
						PropertyDescriptor pd = pdc.Find(e.Attribute, false);
						if (pd != null)
						{
							object value = pd.GetValue(Variable);
							r[e.Attribute] = (value == null) ? (object)DBNull.Value : value;
						}
					}
				}
			}
		}

		#endregion Private Methods

		#region IDeserializationCallback Members

		/// <summary>
		/// Called once the serialized graph is complete. It supplies the AddConnection that the
		/// deserialization constructor skips, so a restored wrapper ends up connected like a newly
		/// built one.
		/// </summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			if (_inner != null)
			{
				_inner.AddConnection();
			}
		}

		#endregion IDeserializationCallback Members

		#region ICustomTypeDescriptor Members

		/// <summary>
		/// Apart from properties, type information comes from TypeDescriptor with noCustomTypeDesc
		/// set to true. That avoids calling back into this implementation and recursing.
		/// </summary>
		public TypeConverter GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public String GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		/// <summary>
		/// Returns the wrapper itself, so property descriptors receive it as the component.
		/// </summary>
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		/// <summary>
		/// Every wrapper shows the owner's shared descriptor set and ignores the attributes filter.
		/// Owner must be set before a grid or binding asks for properties.
		/// </summary>
		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			return Owner.Properties;
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() 
		{
			return Owner.Properties;
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public String GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}
	
		#endregion ICustomTypeDescriptor Members
	}

	#endregion VariableWrapper Class

	#region ModelVarTableController Class

	/// <summary>
	/// Specialises the parent-table controller for model variable tables. The overrides supply
	/// table, relation and feature names, the wrapper type and the child controller. The lock logic
	/// keeps simulation updates held while Excel and data are being reconciled.
	/// </summary>
	[CallTrace(CallTraceOptions.Both)]
	[Serializable]
	[Persistable(Flags = PersistType.DeclaredOnly)]
	public class ModelVarTableController : ParentTableController
	{
		/// <summary>
		/// _oldSimLock records the workbook's simulation lock as it was when the counter left zero,
		/// so the outermost release can restore it.
		/// </summary>
		bool _oldSimLock = false;	// simulation lock
		int _counter = 0;           // nesting count of the sheet calculate lock

		public ModelVarTableController(ASWXLDataController owner)
			: base(owner)
		{
		}

		protected ModelVarTableController(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region ASWXLDataController Overrides

		// table names
		public override string ParentTable { get { return "ModelVarTable"; } }
		public override string ChildTable { get { return "ModelVariable"; } }
		public override string ListTable { get { return "ModelVarTableList"; } }

		// relations
		public override string AttributeTable { get { return "ModelAttribute"; } }
		public override string TableToAttributeRelation { get { return "ModelVarTableModelAttribute"; } }
		public override string TableToListRelation { get { return "ModelVarTableModelVarTableList"; } }
		public override string ListToChildRelation { get { return "ModelVariableModelVarTableList"; } }

		// Xml features
		public override string CreateTableFeature { get { return "InsertVarTable"; } }
		public override string MoveTableFeature { get { return "MoveVarTable"; } }
		public override string ModifyTableFeature { get { return "ModifyVarTable"; } }
		public override string RemoveTableFeature { get { return "RemoveVarTable"; } }
		public override string AddChildFeature { get { return "AddVariables"; } }
		public override string RemoveChildFeature { get { return "RemoveVariables"; } }

		public override TableWrapper CreateTableWrapper(Workbook owner, Range range, ParentTableController controller, int ID)
		{
			return new ModelVarTableWrapper(owner, range, controller, ID);
		}

		public override ChildTableController ChildTableController
		{
			get
			{
				// The child rows of these tables are the ones managed by the owner's
				// ModelVariableController.
				return Owner.ModelVariableController;
			}
		}

		#endregion ASWXLDataController Overrides

		#region Event Processing

		/// <summary>
		/// A table counts as broken when its row's Status equals Disconnected, compared
		/// case-insensitively. A null status or a missing row does not count, and the scan stops at
		/// the first hit.
		/// </summary>
		public bool HasBrokenTables()
		{
			bool hasBrokenTables = false;
			ICollection tables = Tables.Values;
			if (tables != null)
			{
				foreach (object table in tables)
				{
					ModelVarTableWrapper wrapper = table as ModelVarTableWrapper;
					if (wrapper != null)
					{
						ASWXLData.ModelVarTableRow row = wrapper.DataTable.Rows.Find(wrapper.DataRow) as ASWXLData.ModelVarTableRow;
						if (row != null && !row.IsStatusNull() && (string.Compare(row.Status, "Disconnected", true) == 0))
						{
							hasBrokenTables = true;
							break;
						}
					}
				}
			}
			return hasBrokenTables;
		}

		#endregion Event Processing

		#region UpdateFromExcel/Data Overrides

		/// <summary>
		/// Order matters: variable objects are loaded from their rows first, because the table
		/// wrappers read them, and only then does the base read the ranges. Only the call that
		/// turned the simulation lock on turns it off again and pushes variables back into rows,
		/// refreshing Excel if any row changed. A caller that already held the lock keeps it.
		/// </summary>
		public override void UpdateVariablesFromExcel()
		{
			// Raising the counter first means that on an outermost call, the lock state is
			// captured before it is set true below.
			SheetCalculateLock++;
			bool oldLockSim = Owner.Workbook.LockSimulationUpdates;
			if (!oldLockSim)
			{
				Owner.Workbook.LockSimulationUpdates = true;
			}
			try
			{
				// first get the modelvariable rows into variable object, as that can be needed by wrappers
				Owner.ModelVariableController.UpdateVariablesFromRows();

				// now the wrappers can get it
				base.UpdateVariablesFromExcel();
			}
			finally
			{
				if (!oldLockSim)
				{
					Owner.Workbook.LockSimulationUpdates = oldLockSim;
					bool updated = Owner.Workbook.DataSetController.ModelVariableController.UpdateRowsFromVariables();
					if (updated)
					{
						UpdateExcelFromData();
					}
				}
				// Dropping the counter last lets the outermost setter run its own row-to-variable
				// pass and refresh after the lock is released.
				SheetCalculateLock--;
			}
		}

		/// <summary>
		/// Nesting counter for calculation work. Going from 0 to any value captures the current
		/// simulation lock. Returning to 0 releases the lock if it was off at capture time, reloads
		/// variables from rows, and refreshes Excel when at least one variable changed. Setting the
		/// current value again does nothing.
		/// </summary>
		internal int SheetCalculateLock
		{
			get
			{
				return _counter;
			}

			set
			{
				if (_counter != value)
				{
					if (_counter == 0)
					{
						_oldSimLock = Owner.Workbook.LockSimulationUpdates;
					}
					_counter = value;
					if (_counter == 0)
					{
						if (!_oldSimLock)
						{
							Owner.Workbook.LockSimulationUpdates = false;
						}
						int changedVariables = Owner.Workbook.DataSetController.ModelVariableController.UpdateVariablesFromRows();
						if (changedVariables > 0)
						{
							UpdateExcelFromData();
						}
					}
				}
			}
		}

		#endregion UpdateFromExcel/Data Overrides

		#region ModelVarTableWrapper class

		/// <summary>
		/// Wraps one variable-table range. Its IRangeOwner tag is the same text as RangeTag, and
		/// Execute does nothing and returns null.
		/// </summary>
		[Serializable]
		[Persistable(Flags = PersistType.DeclaredOnly)]
		public class ModelVarTableWrapper : ParentTableController.TableWrapper, IRangeOwner
		{
			/// <summary>The Tag this wrapper gives its ranges.</summary>
			public const string RangeTag = "ModelVariableTable";

			private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

			public ModelVarTableWrapper(Workbook owner, Range range, ParentTableController controller, int ID)
				: base(owner, range, controller, ID)
			{
			}

			protected ModelVarTableWrapper(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}

			~ModelVarTableWrapper()
			{
				Dispose();
			}

			#region IRangeOwner Members

			string IRangeOwner.Tag { get { return "ModelVariableTable"; } }

			object IRangeOwner.Execute(object args) { return null; }

			/// <summary>
			/// Returns true when two values match within tolerance. Two scalars go to
			/// ValueComparer. Two arrays must share rank and total length, and are compared element
			/// by element with each offset by its own lower bounds, so a 1-based Excel array can
			/// match a 0-based one. An array against a scalar, or a rank above 2, counts as
			/// unequal.
			/// </summary>
			private bool CompareArrays(object original, object modified, object tolerance)
			{
				bool originalIsArray = (original != null ? original.GetType().IsArray : false);
				bool modifiedIsArray = (modified != null ? modified.GetType().IsArray : false);
				if (originalIsArray && modifiedIsArray)
				{
					Array origArr = (Array)original;
					Array modifiedArr = (Array)modified;
					if (origArr.Rank == modifiedArr.Rank &&
						origArr.Length == modifiedArr.Length)
					{
						int rank = modifiedArr.Rank;
						int rows = origArr.GetLength(0);
						int origRow = origArr.GetLowerBound(0);
						int modifiedRow = modifiedArr.GetLowerBound(0);
						if (rank == 1)
						{
							for (int i = 0; i < rows; ++i)
								if (ValueComparer.Compare(origArr.GetValue(origRow + i), modifiedArr.GetValue(modifiedRow + i), tolerance) != 0)
									return false;
							return true;
						}
						else if (rank == 2)
						{
							int columns = origArr.GetLength(1);
							int origCol = origArr.GetLowerBound(1);
							int modifiedCol = modifiedArr.GetLowerBound(1);
							for (int r = 0; r < rows; ++r)
								for (int c = 0; c < columns; ++c)
									if (ValueComparer.Compare(origArr.GetValue(origRow + r, origCol + c), modifiedArr.GetValue(modifiedRow + r, modifiedCol + c), tolerance) != 0)
										return false;
						}
						else
							return false;
						return true;
					}
				}
				else if (!originalIsArray && !modifiedIsArray)
				{
					return ValueComparer.Compare(original, modified, tolerance) == 0;
				}
				return false;
			}

			/// <summary>
			/// Reads the range into the table with Excel suspended. If this call took the
			/// simulation lock, it releases it and pushes variable values into rows. When anything
			/// changed, the sheet is rewritten. In interactive mode with info logging on, the value
			/// before the edit is then compared with what the sheet now shows, and a difference is
			/// logged as a value that could not be set.
			/// </summary>
			public override UpdateErrors UpdateFromRange(Range range, bool interactive, bool formulasOnly)
			{
				UpdateErrors ue = UpdateErrors.NoChange;
				Controller.SuspendExcel++;
				bool suspended = true;
				bool oldLockSim = Controller.Owner.Workbook.LockSimulationUpdates;
				if (!oldLockSim)
				{
					Controller.Owner.Workbook.LockSimulationUpdates = true;
				}
				try
				{
					// The pre-edit value is captured only for interactive edits, since only those
					// are checked afterwards.
					object originalValue = (interactive ? range.Value2 : null);
					ue = base.UpdateFromRange(range, interactive, formulasOnly);
					// Clearing suspended before the decrement stops the finally block from
					// decrementing a second time. If the base call throws, the finally block does
					// the decrement instead.
					suspended = false;
					Controller.SuspendExcel--;
					if (!oldLockSim)
					{
						Controller.Owner.Workbook.LockSimulationUpdates = false;
						IntArray errors = new IntArray();
						bool updated = Controller.Owner.ModelVariableController.UpdateRowsFromVariables(/*checkall*/false);
						if (updated || ue != 0)
						{
							Controller.UpdateExcelFromData();
							if (interactive && log.IsInfoEnabled)
							{
								object newValue = range.Value2;
								if (!CompareArrays(originalValue, newValue, 1e-06))
								{
									log.Info(Global.GetString("ValInRangeCouldNotBeSet", Global.TgtResStr.log, "ModelVarTableWrapper", RangeManager.GetAddress(range)));
								}
							}
						}
					}
				}
				finally
				{
					// Restores the lock on the exception path too; on success it is already false
					// at this point.
					if (!oldLockSim)
					{
						Controller.Owner.Workbook.LockSimulationUpdates = false;
					}
					if (suspended)
					{
						Controller.SuspendExcel--;
					}
				}
				return ue;
			}
			#endregion IRangeOwner Members
		}
		#endregion ModelVarTableWrapper class
	}
	#endregion ModelVarTableController Class
}
