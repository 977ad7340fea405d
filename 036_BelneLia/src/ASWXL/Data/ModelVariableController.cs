using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.ComponentModel;

using BelneLia.ASWXL.ZALDETIA;
using BelneLia.ASWXL.Forms;
using BelneLia.ASWXL.Collections;

using BelneLia.CydaRa;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// Controller for the model variables.
	/// </summary>
	[Serializable]
	[Persistable(Flags=PersistType.DeclaredOnly)]
	[CallTrace(CallTraceOptions.Both)]
	public class ModelVariableController : ChildTableController, IModelVariableController
	{
		/// <summary>
		/// Kept in ordinal sort order because OnDataTableColumnChanged looks names up with
		/// Array.BinarySearch; a new entry added out of order would go unmatched and its row would
		/// not be refreshed.
		/// </summary>
		private readonly string[] conditionColumns= new string[] 
		{
			"Lower","LowerClamp","Upper","UpperClamp","Value"
		};

		/// <summary>
		/// Hashtable of the model variable [wrappers] indexed by their
		/// model variable IDs.
		/// </summary>
		[Persistable(Flags=PersistType.InitializeNew)]
		private Hashtable _variables;

		/// <summary>
		/// PropertyDescriptorCollection of the model variable properties
		/// </summary>
		private PropertyDescriptorCollection  _props;

		/// <summary>
		/// Add ID to Simulation map to prevent multithreading errors when updating 
		/// Value and CondValue columns
		/// </summary>
		private Hashtable _simLockMap = new Hashtable();

		private List<SimulationUpdateRecord> _simUpdateRecords = new List<SimulationUpdateRecord>();
      
		/// <summary>
		/// Constructs a new ModelVariable controller.
		/// </summary>
		/// <param name="owner"></param>
		public ModelVariableController(ASWXLDataController owner) : base(owner)
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected ModelVariableController(SerializationInfo info, StreamingContext context):base(info,context)
		{
		}

		/// <summary>
		/// Enables the events.
		/// </summary>
		protected override void EnableEvents()
		{
			base.EnableEvents ();
			DataTable.RowDeleting+=new DataRowChangeEventHandler(dataTable_RowDeleting);
			Owner.Workbook.Simulations.AddValueChanged("Name",new TypedListValueChangedHandler(Simulations_OnValueChanged));
			Owner.Workbook.Simulations.ListChanged += new ListChangedEventHandler(Simulations_ListChanged);
			Owner.Workbook.Simulations.OnSimulationVariablesUpdated += new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulations_OnSimulationVariablesUpdated);
		}

		/// <summary>
		/// Disables the events.
		/// </summary>
		protected override void DisableEvents()
		{
			if( DataTable!=null)
				DataTable.RowDeleting-=new DataRowChangeEventHandler(dataTable_RowDeleting);

			if (Owner!=null && Owner.Workbook!=null && Owner.Workbook.Simulations!=null)
			{
				Owner.Workbook.Simulations.RemoveValueChanged("Name",new TypedListValueChangedHandler(Simulations_OnValueChanged));
				Owner.Workbook.Simulations.OnSimulationVariablesUpdated -= new EventHandler<SimulationVariablesUpdatedEventArgs>(Simulations_OnSimulationVariablesUpdated);
			}

			base.DisableEvents();
		}

		void Simulations_OnSimulationVariablesUpdated(object sender, SimulationVariablesUpdatedEventArgs e)
		{
			// One record per simulation collects change notifications. A record is made the first
			// time a simulation reports changes, and it is reused after that.
			foreach (SimulationUpdateRecord r in _simUpdateRecords)
			{
				if (r.Simulation == e.Simulation)
				{
					r.OnSimulationVariablesUpdated(e);

					return;
				}
			}

			SimulationUpdateRecord rec = new SimulationUpdateRecord(e.Simulation);
			rec.OnSimulationVariablesUpdated(e);

			_simUpdateRecords.Add(rec);
		}


		/// <summary>
		/// Disposes of the controller's resources.
		/// </summary>
		protected override void Dispose()
		{
			base.Dispose();
			if (_variables!=null)
			{
				IDictionaryEnumerator enumerator = _variables.GetEnumerator();
				while (enumerator.MoveNext())
				{
					VariableWrapper variable=enumerator.Value as VariableWrapper;
					if (variable!=null)
					{
						variable.Dispose();
					}
				}
				// Each wrapper is disposed before the map is cleared and released. Dispose runs
				// after the base class has already been disposed.
				_variables.Clear();
			}
			_variables=null;
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Return the Parent Controller 
		/// </summary>
		public override ParentTableController ParentTableController
		{
			get
			{
				return Owner.ModelVarTableController;
			}
		}

		/// <summary>
		/// Return the Profile Model Var Parent Controller
		/// </summary>
		public override ParentTableController ProfileModelVarTableController
		{
			get
			{
				return Owner.ProfileModelVarTableController;
			}
		}

		public override ParentTableController ScenarioStudyTableController
		{
			get
			{
				return Owner.ScenarioStudyTableController;
			}
		}



		/// <summary>
		/// Initializes the controller.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			UpdateProperties();
		}

		/// <summary>
		/// Called after the controller has been restored.
		/// </summary>
		public override void PostRestoreInitialize()
		{
			foreach (DataColumn column in DataTable.Columns)
			{
				if (column.ReadOnly && !column.AutoIncrement)
				{
					if (null == column.Expression || 0 == column.Expression.Length)
					{
						// Read-only columns prevent the data table from loading,
						// so they are made writable here.
						column.ReadOnly = false;
					}
				}
			}

			// We need to call this method here, otherwise the
			// workbook save will fail later.
			if (_variables.Count != DataTable.Rows.Count)
			{
				// set flag to indicate attempt to recover connection to simulation
				// namely variables
				Owner.RecoverState |= ASWXLDataController.RecoverFlags.Attempted;
				RecoverVariables();

				// If they're still not restored, we have to kill the
				// corresponding rows here.

				if (_variables.Count != DataTable.Rows.Count)
				{
					List<string> pathList1 = new List<string>();

					foreach (object obj in _variables.Values)
					{
						VariableWrapper var = obj as VariableWrapper;
						if (var!=null)
						{
							pathList1.Add (var.Variable.Path);
						}
					}

					List<string> pathList2 = new List<string>();
					for(int i=0;i<DataTable.Rows.Count ;i++)
					{
						DataRow dr=DataTable.Rows[i];
						string path1 = string.Empty;
						string path2 = string.Empty;
						if (dr!=null)
						{
							bool pathNull = true;
							if (dr["Path"]!=System.DBNull.Value)
							{
								path1 = (string)dr["Path"];
								if (!String.IsNullOrEmpty(path1))
								{
									// A path stored with a leading "Top." still matches a bound
									// variable whose path has no prefix. For example, "Top.B1.T"
									// is also checked as "B1.T".
									if (path1.StartsWith("Top."))
									{
										path2 = path1.Substring(4);
									}
									else
									{
										path2 = path1;
									}

									pathNull = false;
								}

							}
							// Unrecovered rows have "*****" put in front of their Description, and
							// their ID is logged. The rows themselves stay in the table.
							if (pathNull || !pathList1.Contains(path1) && !pathList1.Contains(path2))
							{
								pathList2.Add(path1);

								string name = string.Empty;
								try
								{
									name=(string)dr["Description"];
								}
								catch
								{}

								try
								{
									dr["Description"] = "*****" + name;
								}
								catch
								{}

								int id = -1;
								try
								{
									ASWXLData.ModelVariableRow row = dr as ASWXLData.ModelVariableRow;
									if (null!=row)
										id = row.ID;
								}
								catch
								{
								}
								string log;
								log=Global.GetString("RecoveryOfModelVarFail", Global.TgtResStr.log, "ModelVariableController", id.ToString());
								log = string.Format(log);
								BaseTableController.log.Error(log);
							}
						}
					}
					String message1 = Global.GetString("RecoveryFailureMsg", Global.TgtResStr.messageBox, "ModelVariableController", pathList2.Count.ToString());
					String message2 = Global.GetString("RecoveryFailureMsg2", Global.TgtResStr.messageBox, "ModelVariableController");
					String caption =Global.AppDisplayName;
					MessageBox.Show(message1 + "\r\n\r\n" + message2, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

					// hack to disconnect from simulation
					if (Owner.Workbook.ActiveSimulation != null)
						Owner.Workbook.ActiveSimulation.Active = false;

					// set flag to indicate connection to simulation but missed model variables
					Owner.RecoverState |= ASWXLDataController.RecoverFlags.PartialModelVarRecovery;
				}
				else
				{
					String message = Global.GetString("RecoverySuccessMsg", Global.TgtResStr.messageBox, "ModelVariableController");
					String caption =Global.AppDisplayName;
					MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			
			bool needToAddReadOnly = false;
			bool needToAddOptions = false;
			if( DataTable!=null ) 
			{
				Version dataSetVersion=null;
				if(DataTable.ExtendedProperties.Contains("version")==true )
				{
					Object o=DataTable.ExtendedProperties["version"];
					if( o is Version)
						dataSetVersion=o as Version;
					else if( o is string)
						dataSetVersion=new Version((string) o);
				}
				// Tables saved before version 1.2 have no ReadOnly data and no option flags.
				// Tables saved at 1.2 have ReadOnly but no option flags. Both are filled in from
				// the live variables below.
				if( dataSetVersion==null ||dataSetVersion.Major<1 || (dataSetVersion.Major==1 && dataSetVersion.Minor<2) )
				{
					// Apparently, the data set did not have a version number
					// before, or it had something that's a version earlier 
					// than 1.2.  Because there are some fields we will have
					// to populate now that may not have been populated
					// before.                
					needToAddReadOnly = true;
					needToAddOptions = true;
				}
				else if (dataSetVersion.Major==1 && dataSetVersion.Minor<3) 
				{
					needToAddOptions=true;
				}
			}

			base.PostRestoreInitialize();
			UpdateProperties();

			if (needToAddReadOnly || needToAddOptions)
			{
				DataColumn readonlyColumn = DataTable.Columns["ReadOnly"];
				DataColumn idColumn = DataTable.Columns["ID"];
				if (null!=readonlyColumn && null!= idColumn)
				{
					PropertyDescriptorCollection lastvar=null;
					PropertyDescriptor readonlyDescriptor = null;
					foreach (DataRow dr  in  DataTable.Rows)
					{
						int id = (int) dr[idColumn];
						IVariable var = GetVariable(id);
						if (null!=var)
						{
							PropertyDescriptorCollection pdc = var.GetProperties();
							if (needToAddReadOnly)
							{
								// The ReadOnly descriptor is looked up again only when the
								// property collection changes from the previous row.
								if (pdc!=lastvar)
								{
									readonlyDescriptor = pdc.Find("ReadOnly",false);
								}
								if (null!=readonlyDescriptor)
								{
									Object value = readonlyDescriptor.GetValue(var);
									dr[readonlyColumn] = ((null==value)? System.DBNull.Value : value);
								}
							}

							if (needToAddOptions)
							{
								if (pdc!= null && pdc!=lastvar)
								{
									foreach (PropertyDescriptor p in pdc)
									{
										if (var.HasPropertyOptionList(p.Name))
										{
											DataColumn column= (DataTable.Columns[p.Name]);
											if(column!= null)
												column.ExtendedProperties["MayHaveOptions"]=true;
										}
									}
								}
							}

							lastvar = pdc;
						}
					}
				}
			}

			// Refresh stays suspended during the full row update, and the finally block always
			// releases it.
			SuspendDataRefresh++;

			Version v = Owner.Workbook.GetPrevStoredVersion();
			// Workbooks saved before major version 27 had no unit clamping stored, so it is
			// switched on for every variable.
			int maj = 27;
			if (v.Major > 0 && v.Major < maj)
			{
				SetUnitsClamp(null, true);
			}

			// At this point, other tables are already restored, so that we can
			// go about updating our columns.
			try
			{
				IntArray changedRows = new IntArray();
				this.UpdateAllRowsFromVariables(ref changedRows);
			}
			catch
			{
			}
			finally
			{
				_requireDataRefresh = false;
				SuspendDataRefresh--;
			}
			// Sheets are written only after the rows are updated from the variables, so that Excel
			// shows the values that were restored.
			this.ParentTableController.UpdateExcelFromData();
			
			// Update the condition columns of all rows
			foreach (ASWXLData.ModelVariableRow row in  this.DataTable.Rows)
			{
				RefreshRow(row);
			}
		}
		#region Properties
		/// <summary>
		/// Gets a collection of the model variable's properties
		/// </summary>
		internal PropertyDescriptorCollection Properties
		{
			get
			{
				return _props;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// This function must be called whenever the row definitions
		/// change or when the simulation changes (thereby adding more
		/// properties).
		/// </summary>
		public void UpdateProperties()
		{
			// This list must stay sorted for Array.BinarySearch. These columns are always
			// read-only in the property grid, whatever the simulation says.
			string[] readOnlyPropertyList =
				new string[]{"Container", "Container_Category", "Container_Type",
					     "Dimension", "Ranges", "Simulation"};

			// The base descriptor set is built once and not rebuilt when columns change. Columns
			// whose names start with '$' are left out.
			if (_props == null)
			{
				int columnsSize = DataTable.Columns.Count;
                
				ArrayList list = new ArrayList(DataTable.Columns.Count);
                
				for (int i = 0; i < columnsSize; i++)
				{
					DataColumn column = DataTable.Columns[i];
					// Hack Alert!
					if (column.ColumnName[0] == '$')
						continue;

					DataColumnPropertyDescriptor d = new DataColumnPropertyDescriptor(column);
					if (Array.BinarySearch(readOnlyPropertyList, column.ColumnName) >= 0)
						d.SetReadOnly(true);
					list.Add(d);
				}
				_props = new PropertyDescriptorCollection((PropertyDescriptor[])list.ToArray(typeof(PropertyDescriptor)));
			}

			if (Owner.Workbook != null)
			{
				foreach (ISimulation sim in Owner.Workbook.Simulations)
				{
					ZALDETIASimulation zaldetiaSim = sim as ZALDETIASimulation;
					if (zaldetiaSim == null)
						continue;
					PropertyDescriptorCollection  simProps = zaldetiaSim.GetItemProperties(null);
					foreach (DataColumn column in DataTable.Columns)
					{
						// A column the simulation does not describe is read-only when added here.
						// For columns that already exist, it is read-only only when the simulation
						// has no property list at all.
						PropertyDescriptor simProp = (simProps==null)?null:simProps.Find(column.ColumnName,true);
						PropertyDescriptor myProp = _props.Find(column.ColumnName,true);
						if (myProp==null)
						{
							DataColumnPropertyDescriptor newProp = new DataColumnPropertyDescriptor(column);
							string d = (simProp==null)? null: simProp.Description;
							if (simProp is VariablePropertyDescriptor)
							{
								newProp.UsesGenericAttribGetSetDesc = (simProp as VariablePropertyDescriptor).DefaultAttribDescUsed;
							}

							if (d!=null && d.Length>0)
								newProp.SetDescription(d);
							newProp.SetReadOnly((simProp==null)? true : simProp.IsReadOnly);
							if (Array.BinarySearch(readOnlyPropertyList, column.ColumnName) >= 0)
							{
								newProp.SetReadOnly(true);
							}
							string c = (simProp==null)? null: simProp.Category;
							if (c!=null && c.Length>0)
								newProp.SetCategory(c);
							_props.Add(newProp);
						}
						else
						{
							DataColumnPropertyDescriptor dcpd=myProp as DataColumnPropertyDescriptor;
							if (dcpd!=null)
							{
								string d = (simProp==null)? null: simProp.Description;
								if (simProp is VariablePropertyDescriptor)
								{
									(myProp as DataColumnPropertyDescriptor).UsesGenericAttribGetSetDesc = (simProp as VariablePropertyDescriptor).DefaultAttribDescUsed;
								}
								if (d!=null && d.Length>0)
									dcpd.SetDescription(d);
								// A read-only data column overrides an editable simulation
								// property.
								if (column.ReadOnly)
								{
									// give preference to readonly column overriding model's property
									dcpd.SetReadOnly(true);
								}
								else
								{
									dcpd.SetReadOnly((simProp==null)? simProps==null : simProp.IsReadOnly);
								}
								if (Array.BinarySearch(readOnlyPropertyList, column.ColumnName) >= 0)
								{
									dcpd.SetReadOnly(true);
								}
								string c = (simProp==null)? null: simProp.Category;
								if (c!=null && c.Length>0)
									dcpd.SetCategory(c);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Add a new variable to the data set.
		/// </summary>
		/// <param name="variable"></param>
		/// <returns>ID of the row added</returns>
		public int AddVariable(IVariable variable)
		{
			DataRow dummy=null;
			return AddVariable(variable, out dummy);
		}

		private int AddVariable(IVariable variable, out DataRow dataRow)
		{
			// Internal events are off while the row is filled, so column changes are not pushed
			// back to the variable. Because of the early exits below, the flag is not restored on
			// every path.
			bool oldIgnoreInternalEvents = ignoreInternalEvents;
			ignoreInternalEvents = true;
			bool updateProperties=false;
			// First...add the row..
			DataRow row =
				DataTable.NewRow();
			// Now...update the data set schema to reflect
			// the new variables.
			
			foreach (PropertyDescriptor d in variable.GetProperties())
			{
				// Each new property the variable exposes adds a table column. The property list is
				// rebuilt once afterwards, not once per column.
				DataColumn column = DataTable.Columns[d.Name];
				if (null == column)
				{
					Type t = d.PropertyType;
					if (t == typeof(object))
						column = DataTable.Columns.Add(d.Name);
					else
						column = DataTable.Columns.Add(d.Name, d.PropertyType);

					column.Caption = d.DisplayName;

					if (d is IPropertyColumn)
					{
						IPropertyColumn pc = d as IPropertyColumn;
						column.ExtendedProperties["Priority"] = pc.Priority;
						column.ExtendedProperties["Options"] = pc.Options;
					}
					column.ExtendedProperties["ReadOnly"]=d.IsReadOnly;
					updateProperties=true;
				}
				else
				{
					column.ReadOnly = d.IsReadOnly;
				}

				if (variable.HasPropertyOptionList(d.Name))
				{
					column.ExtendedProperties["MayHaveOptions"]=true;
				}
				Object o = d.GetValue(variable);
				try
				{
					// A value the column type cannot take is left unset, and the row is still
					// added.
					row[column] = (null==o)? System.DBNull.Value : o;
				}
				catch  // May or may not be there.
				{}
			}
			if (updateProperties)
			{
				UpdateProperties();
			}

			// Now try to calculate the clamping
			ASWXLData.ModelVariableRow myRow = row as ASWXLData.ModelVariableRow;
			{
				// Calculate the clam values for the bounds.
				double lower;
				double upper;
				// Both clamps start on only when both bounds parse and Lower is strictly below
				// Upper. Equal or reversed bounds leave the clamps unset, and RefreshRow treats an
				// unset clamp as on.
				if (!myRow.IsLowerNull() && double.TryParse(myRow.Lower, NumberStyles.Any, null,out lower) &&
					!myRow.IsUpperNull() && double.TryParse(myRow.Upper, NumberStyles.Any, null, out upper))
				{
					// Make sure this is above the lower limit..
					if (lower<upper)
					{
						myRow.LowerClamp = true;
						myRow.UpperClamp = true;
					}
				}
			}
			myRow.Simulation=variable.Simulation.ToString();
			myRow.Path=variable.Path;

			// Finally...add into the table.
			DataTable.Rows.Add(row);

			// Finally..finally...we need to keep track
			// of this wrapper so we can access it again
			// later.
			VariableWrapper wrapper =
				new VariableWrapper(this, myRow.ID, variable);
			// The wrapper is registered under the row ID that the table generates on Rows.Add.
			// That ID is only known after the row is in the table.
			_variables.Add(myRow.ID, wrapper);

			// Set the clamp on entered variable. 
			SetUnitsClamp(new int[]{myRow.ID},true);

			ignoreInternalEvents = oldIgnoreInternalEvents;
			dataRow = myRow;
			return myRow.ID;
		}

		public int[] GetInstantVariableIDs(IVariable[] variables)
		{
			// IDs line up with the input array only while AddVariables returns one row per
			// variable. Slots it does not fill stay 0.
			int[] ids = new int[variables.Length];
			DataRow [] rows = null;

			rows = AddVariables(variables, true);

			if (rows != null)
			{
				for (int i=0; i < rows.Length; i++)
					ids[i] = ((int) rows[i]["ID"]);
			}

			return ids;
		}

		public DataRow[] AddVariables(IVariable[] variables)
		{
			return AddVariables(variables, false);
		}

		/// <summary>
		/// Returns the value of the column as a string, or an empty string if it is null.
		/// </summary>
		/// <param name="row"></param>
		/// <param name="column"></param>
		/// <returns></returns>
		private static String GetColumnAsString(DataRow row, DataColumn column)
		{			
			Object o = row[column];

			if (o != System.DBNull.Value)
				return (String) o;

			return String.Empty;
		}

		/// <summary>
		/// Add multiple variables to the model var table. NOTE that
		/// the addition may not be done in the sequential order 
		/// (because existing variables may be skipped).
		/// </summary>
		/// <param name="variables"></param>
		/// <returns>Return the added model variable rows. </returns>
		public DataRow[] AddVariables(IVariable[] variables, bool bSuppressMsgs)
		{

			List<System.Data.DataRow> rows = new List<System.Data.DataRow>();
			// Add when current MVO is empty
			// In this case there is no need to check if the variable already exists
			if (DataTable.Rows.Count == 0)
			{
				// Simply add all the selected variables	
				for (int i = 0; i < variables.Length; i++)
				{
					System.Data.DataRow newdr;
					this.AddVariable(variables[i], out newdr);
					rows.Add(newdr);
				}
			}
			else
			{				
				// Create a data column collection
				DataColumn Simcol = DataTable.Columns["Simulation"];
				DataColumn Pathcol = DataTable.Columns["Path"];		

				// Dictionary saves the list of MVO row paths
				Dictionary<string,string> tmpDic = new Dictionary<string,string>();
				foreach (ASWXLData.ModelVariableRow tmpdr in DataTable.Rows)
				{
					string tmpSim = GetColumnAsString(tmpdr, Simcol);
			
					if (!String.IsNullOrEmpty(tmpSim))
					{								
						// Set the model MVO tmp key = SIMULATIONNAME.PATH				
						// This is meant to solve the cloned simulations
						// issue.  When different clones are open, as soon as
						// we refer back to the model variables in the clone
						// control key SIMULATIONNAME.PATH, we get an exception
						// impacting all the already added variables.
						string tmpPath = GetColumnAsString(tmpdr, Pathcol);
						if (!String.IsNullOrEmpty(tmpPath))
						{
							string tmpID = tmpdr.ID.ToString();
							string tmpKey = tmpSim.Trim() + "."+ tmpPath.Trim() ;
							
							// Paths are also used by linking, we may blindly 
							// create the model variable using the using the 
							// same path and different sim
							if (!tmpDic.ContainsKey(tmpKey))
							{
								tmpDic.Add(tmpKey, tmpID);
							}
						}
					}
				}
				bool bDuplicate = false;
				// Number of Variables already existing in the MVO
				int nCountDuplicate = 0;
				int nTotalAdd = variables.Length;
				for (int i = 0; i < variables.Length; i++)
				{          
					string tmpVarSimPath = variables[i].Simulation.Name.Trim() + "."+ variables[i].Path.Trim();
					if  (tmpDic.ContainsKey(tmpVarSimPath))
					{
						// In silent mode the row that already exists is returned for a duplicate.
						// This lets callers such as GetInstantVariableIDs get an ID for every
						// input, though a duplicate not found in the table is skipped and the
						// array ends up shorter.
						if (bSuppressMsgs)
						{
							DataRow dup = DataTable.Rows.Find(tmpDic[tmpVarSimPath]);
							if (dup != null)
								rows.Add(dup);
						}
						bDuplicate = true;
						nCountDuplicate++;
					}
					else
					{						
						// We only get here when the variable is not already in the mvo.
						DataRow tmpDR; 
						this.AddVariable(variables[i], out tmpDR);
						rows.Add(tmpDR);
					}
				}
				if (!bSuppressMsgs)
				{
					if (bDuplicate)
					{
						if (nCountDuplicate == nTotalAdd)
						{
							MessageBox.Show(Global.ExcelWin, Global.GetString("AllVarsAddedAlreadyInOrganizer", Global.TgtResStr.messageBox, "ModelVariableController"), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						}
						else
						{
							System.Text.StringBuilder msg = new System.Text.StringBuilder();
							msg.Append(Global.GetString("SomeVarsAlreadyInOrganizer", Global.TgtResStr.messageBox, "ModelVariableController"));
							msg.Append("\r\n\r\n");
							msg.Append(Global.GetString("TotalNumVarsAttemptedToAdd", Global.TgtResStr.messageBox, "ModelVariableController"));
							msg.Append("  ");
							msg.Append(nTotalAdd.ToString());
							msg.Append("\r\n\r\n");
							msg.Append(Global.GetString("TotalNumVarsNotAdded", Global.TgtResStr.messageBox, "ModelVariableController"));
							msg.Append("  ");
							msg.Append(nCountDuplicate.ToString());
							msg.Append("\r\n\r\n");
							msg.Append(Global.GetString("NumNewVarsAdded", Global.TgtResStr.messageBox, "ModelVariableController"));
							msg.Append("  ");
							msg.Append(rows.Count.ToString());
							MessageBox.Show(Global.ExcelWin, msg.ToString(), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
						}
					}
				}
			}
			return rows.ToArray();
		}

		/// <summary>
		/// Remove a variable from the data set. Do nothing if there is no variable of the
		/// given id.
		/// </summary>
		/// <param name="id"></param>
		public void RemoveVariable(int id)
		{
			if (_variables.ContainsKey(id))
			{
				VariableWrapper var = _variables[id] as VariableWrapper;
				if (var!=null)
				{
					var.Dispose();
				}
				_variables.Remove(id);
			}
		}

		/// <summary>
		/// Returns the variable given the ID. Null if the id doesn't exist.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public IVariable GetVariable(int id)
		{
			if (_variables.ContainsKey(id))
			{
				return (_variables[id] as VariableWrapper).Variable;
			}
			return null;
		}

		/// <summary>
		/// Returns true if any of the given IDs are referenced in another
		/// table.
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		public override bool AreIDsReferenced(int[] ids)
		{
			foreach (int id in ids)
			{
				// Assumes each ID is in the table. Returns true as soon as one row is used by a
				// table list or a tag mapping.
				ASWXLData.ModelVariableRow row = DataTable.Rows.Find(id) as ASWXLData.ModelVariableRow;
				ASWXLData.ModelVarTableListRow[] list = row.GetModelVarTableListRows();
				if (list.Length != 0)
					return true;
				ASWXLData.Tag2ModelRow[] tag2ModelRowList=row.GetTag2ModelRows();
				if (tag2ModelRowList.Length != 0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Override to prevent changing read-only columns.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void OnDataTableColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			ASWXLData.ModelVariableRow row = e.Row as ASWXLData.ModelVariableRow;
			DataColumn column = e.Column;
			string colName = column.ColumnName;

			// path is handled specially (links may be broken/restored in response to the change)
			if (0 == string.Compare(colName,"Path", StringComparison.OrdinalIgnoreCase))
			{
				if (ignoreInternalEvents)
					return;

				if (e.ProposedValue is System.DBNull)
					return;

				// Setting the flag stops the LinkCondition assignments from coming back into this
				// handler.
				ignoreInternalEvents = true;
				try
				{

					ZALDETIACacheVariable ivar = GetVariable(row.ID) as  ZALDETIACacheVariable;
					if (null != ivar)
					{
						ivar.Path = (string)e.ProposedValue;
						// bind if able
						if (null != ivar.Node)
							row.LinkCondition = "Good";
						else
							row.LinkCondition = "Bad";
					}

					if (Global.Application != null && Global.Application.Organizer != null && Global.Application.Organizer.ActiveControl != null && Global.Application.Organizer.ActiveControl is Forms.ModelVariableControl)
					{
						ModelVariableControl mvControl = Global.Application.Organizer.ActiveControl as ModelVariableControl;
						mvControl.ActiveControl = null;
						mvControl.UpdatePropertyGridSelection();
					}

					ASWXLData.ModelVariableRow dvrow = DataTable.Rows.Find(e.Row["ID"]) as ASWXLData.ModelVariableRow;
					if (null != dvrow)
					{
						ASWXLData.ModelVarTableListRow[] mvtListRows = dvrow.GetModelVarTableListRows();
						ASWXLData.Tag2ModelRow[] tag2ModelRowList = dvrow.GetTag2ModelRows();
						if (null != mvtListRows && 0 != mvtListRows.Length)
						{
							Owner.ModelVarTableController.UpdateExcelFromData();
						}
					}
				}
				catch
				{}
				finally
				{
					ignoreInternalEvents = false;
				}
				return;
			}

			// these updates are unexpected and may cause reentrancy
			if (0 <= Array.BinarySearch(conditionColumns, 0, conditionColumns.Length, colName))
			{
				RefreshRow(row);		
			}

			if (ignoreInternalEvents)
				return;
			ignoreInternalEvents = true;
			SuspendDataRefresh++;
			try
			{
				// Try to update the variable..if we fail
				// nothing really is too harmfull.
				bool updateVariable = (0 == string.Compare(colName, "Ranges", StringComparison.Ordinal) ||
						       0 == string.Compare(colName, "Value", StringComparison.Ordinal));

				// During version upgrades, an unchanged Units value is not
				// pushed back to the variable.
				if (!updateVariable && Owner.DoingVersionUpgrades && 0 == string.Compare(e.Column.ColumnName, "Units", StringComparison.Ordinal))
				{
					// During a version upgrade, a Units write that leaves the text unchanged is
					// also skipped. Without this, reloading an old workbook would push units to
					// every variable.
					try
					{
						string oldUnits = string.Empty;
						if (row[column] != DBNull.Value)
							oldUnits = (string)row[column];

						string newUnits = string.Empty;
						if (e.ProposedValue != null && e.ProposedValue != System.DBNull.Value)
							newUnits = (string)e.ProposedValue;

						if (0 == string.Compare(oldUnits, newUnits, StringComparison.Ordinal))
							updateVariable = true;
					}
					catch
					{}
				}

				if (!updateVariable)
				{
					// CondValue has no property of its own; it is written back through the
					// variable's Value property.
					if (colName.CompareTo("CondValue") == 0)
					{
						column = DataTable.Columns["Value"];
						colName = column.ColumnName;
					}

					VariableWrapper vw = _variables[row.ID] as VariableWrapper;
					if (vw != null)
					{
						IVariable var = vw.Variable;
						if (!var.Simulation.Active && colName == "Units")
						{
							String message = Global.GetString("DisplayUnitsChangedWhenNotActive", Global.TgtResStr.messageBox, "ModelVariableController", row.Name);
							String caption = Global.AppDisplayName;
							MessageBox.Show(Global.ExcelWin, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
						}

						PropertyDescriptorCollection  props = var.GetProperties();
						if (props != null)
						{
							PropertyDescriptor prop = 
								props.Find(colName,false);
							if (null != prop)
							{
								try
								{
									// While the variable is being set, its change events are
									// counted as ignored, so its notification does not write the
									// row again while the row is being edited.
									vw.IgnoreVariableChangeEvents++;

									if ( prop.IsReadOnly) // Should not happen, but just in case.
									{
										try
										{
											// Just in case...set the column back to what
											// it was on the variable.
											Object sv = prop.GetValue(var);
											row[column] = ((null==sv)? System.DBNull.Value : sv);										
											return;
										}
										catch
										{
											// Something's wrong.  Just ignore and and return.
											return;
										}
									}
									object setVal = e.ProposedValue;
									if (e.ProposedValue==System.DBNull.Value)
									{
										setVal = null;
									}

									// For Real variables, bound text that does not parse as a
									// number is put back to the variable's current bound, and the
									// row is refreshed.
									if (0 == string.Compare(e.Column.ColumnName, "Lower", false) ||
										0 == string.Compare(e.Column.ColumnName, "Upper", false))
									{

										try
										{
											// Holds the edited bound to a number only when the
											// row's Type is "Real". Other types pass through as
											// they are.
											if (e.Row["Type"] != null && 
												0 == string.Compare(e.Row["Type"].ToString(), "Real", false))
											{
												// Verify that we have a real value
												double var2;
												if (!double.TryParse(setVal.ToString(), out var2))
												{
													// We don't have a valid number, so set the value back to its previous state
													e.Row[column] = prop.GetValue(var).ToString();
													RefreshRow(row);
													return;
												}
											}
										}
										catch
										{
											RefreshRow(row);
											return;
										}
									}

									// Update the variable and get the result.
									prop.SetValue(var, setVal);
									object sv2 = prop.GetValue(var);

									try
									{
										// If the variable stored a different value than the one
										// proposed (rounded, clamped or rejected), the row takes
										// on what the variable actually holds. Values within 1e-6
										// of each other count as equal.
										if (0 != ValueComparer.Compare(sv2, e.ProposedValue, 1e-006))
										{
											if (e.Row[column] is string)
												e.Row[column] = ((null == sv2) ? System.DBNull.Value.ToString() : sv2.ToString());
											else
												e.Row[column] = ((null == sv2) ? System.DBNull.Value : sv2);
											return;
										}
									}
									catch
									{
										e.Row[column] = ((null == sv2) ? System.DBNull.Value : sv2);
										return;
									}

									DataRefresh();                    
								}
								finally // Ingore variable change events.
								{
									vw.IgnoreVariableChangeEvents--;
								}
							}
						}
					}
				}
			}
			finally // Ignore internal events...
			{
				ignoreInternalEvents = false;
				SuspendDataRefresh--;
			}
			base.OnDataTableColumnChanged(sender, e);
		}

		/// <summary>
		/// Set the value of the unit clamping property in all Node objects 
		/// associated with the input model variables. 
		/// </summary>
		/// <param name="rowIds"></param>
		/// <param name="isClamped"></param>
		public void SetUnitsClamp(int[] rowIds, bool isClamped = true)
		{
			// A null list means every row in the table.
			if (rowIds == null)
				rowIds = GetAllVariableIDs().ToArray();
			foreach (int rowid in rowIds)
			{
				ASWXLData.ModelVariableRow mvtRow = DataTable.Rows.Find(rowid) as ASWXLData.ModelVariableRow;
				if (mvtRow != null)
				{
					VariableWrapper vw = _variables[mvtRow.ID] as VariableWrapper;
					if (null != vw && null != vw.Variable && vw.Variable is ZALDETIACacheVariable && (vw.Variable as ZALDETIACacheVariable).Node != null)
					{
						(vw.Variable as ZALDETIACacheVariable).Node.UnitsClamped = isClamped;
					}
				}
			}			
		}
		/// <summary>
		/// Unit settings are derived from the Simulation 
		/// </summary>
		/// <param name="rowIds"></param>
		/// <param name="rowsNotUpdated"></param>
		public bool SetUnitsToSimUnits(int[] rowIds, ref List<Int32> rowsNotUpdated)
		{
			// Returns false without changing anything when a simulation that owns one of the rows
			// is inactive. Otherwise clamping is turned off, every involved simulation is
			// received, the rows and sheets are refreshed, and clamping is turned back on.
			rowsNotUpdated = new List<int>(rowIds);
			// Get a list of the simulations associated with the model (input variables)
			List<ISimulation> listSims = new List<ISimulation>();
			foreach (int rowid in rowIds)
			{
				ASWXLData.ModelVariableRow mvtRow = DataTable.Rows.Find(rowid) as ASWXLData.ModelVariableRow;
				if (mvtRow != null)
				{
					VariableWrapper vw = _variables[mvtRow.ID] as VariableWrapper;
					if (null != vw && null != vw.Variable && vw.Variable is ZALDETIACacheVariable && (vw.Variable as ZALDETIACacheVariable).Node != null)  // Is not subject to local settings.
					{
						if (!listSims.Contains((vw.Variable as ZALDETIACacheVariable).Simulation))
						{
							listSims.Add((vw.Variable as ZALDETIACacheVariable).Simulation);
							if (!(vw.Variable as ZALDETIACacheVariable).Simulation.Active)
							{
								if (!(vw.Variable as ZALDETIACacheVariable).Simulation.Active)
								{
									String caption = Global.AppDisplayName;
									String message = Global.GetString("PleaseActivate", Global.TgtResStr.messageBox, this) + " " + (vw.Variable as ZALDETIACacheVariable).Simulation.Name;
									DialogResult result = MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
									
									return false;
								}
							}
						}
					}
				}
			}
	
			List<int> rowUpdateErrs = new List<int>();
			// Turn Unit Clamping off
			foreach (int rowid in rowIds)
			{
				bool handleOk = false;
				ASWXLData.ModelVariableRow mvtRow = DataTable.Rows.Find(rowid) as ASWXLData.ModelVariableRow;
				if (mvtRow != null)
				{
					VariableWrapper vw = _variables[mvtRow.ID] as VariableWrapper;
					if (null != vw && null != vw.Variable && vw.Variable is ZALDETIACacheVariable && (vw.Variable as ZALDETIACacheVariable).Node != null)  // Is not subject to local settings.
					{
						bool didPass = false;
						try
						{
							(vw.Variable as ZALDETIACacheVariable).Node.UnitsClamped = false;
						}
						catch (Exception e)
						{
							log.Warn("Error setting unit clamping of variable to false", e);
							didPass = true;
						}
						if (!didPass)
						{
							if (!(vw.Variable as ZALDETIACacheVariable).Node.UnitsClamped)  // We just checked that one exists.
							{
								handleOk = true;
							}
						}
					}
				}
				else if (!handleOk)
				{
					 if (!rowUpdateErrs.Contains(rowid))
						rowUpdateErrs.Add(rowid);
				}
			}

			Workbook book = Owner.Workbook;

			// Updates and calculation are suspended in the same order they are released in the
			// finally block, so the counters stay balanced even when the refresh throws.
			Global.Application.SuspendUpdates++;
			book.RangeManager.SheetCalculateLock++;
			Global.Application.SuspendCalculations++;
			try
			{
				foreach (ISimulation sim in listSims)
				{
					sim.UpdateWithMode(SynchronizeMode.ReceiveOnly); 
				}

				IntArray rows = new IntArray();
				book.DataSetController.ModelVariableController.UpdateAllRowsFromVariables(ref rows);
				book.DataSetController.ModelVarTableController.UpdateExcelFromData();
				book.DataSetController.ProfileModelVarTableController.UpdateExcelFromData();
			}
			catch
			{
			}
			finally
			{
				Global.Application.SuspendCalculations--;
				book.RangeManager.SheetCalculateLock--;
				Global.Application.SuspendUpdates--;
			}

			// Turn Unit Clamping on
			foreach (int rowid in rowIds)
			{
				bool handleOk = false;
				ASWXLData.ModelVariableRow mvtRow = DataTable.Rows.Find(rowid) as ASWXLData.ModelVariableRow;
				if (mvtRow != null)
				{
					VariableWrapper vw = _variables[mvtRow.ID] as VariableWrapper;
					if (null != vw && null != vw.Variable && vw.Variable is ZALDETIACacheVariable && (vw.Variable as ZALDETIACacheVariable).Node != null)  // Is not subject to local settings.
					{
						bool didPass = false;
						try
						{
							(vw.Variable as ZALDETIACacheVariable).Node.UnitsClamped = true;
						}
						catch (Exception e)
						{
							log.Warn("Error setting unit clamping of variable to true", e);
							didPass = true;
							if (!rowUpdateErrs.Contains(rowid))
								rowUpdateErrs.Add(rowid);
						}
						// A row counts as done when setting the clamp did not throw or the node
						// reports it clamped. Missing rows and unbound rows count as failures.
						if (!didPass || (vw.Variable as ZALDETIACacheVariable).Node.UnitsClamped)  // We just checked that one exists.
						{
							handleOk = true;
						}
					}
				}
				if (!handleOk)
				{
					 if (!rowUpdateErrs.Contains(rowid))
						rowUpdateErrs.Add(rowid);
				}
			}
			bool retVal = rowUpdateErrs.Count == 0;
			rowsNotUpdated = rowUpdateErrs;
			return retVal;
		}

		/// <summary>
		/// Check each of the rows in the DataTable to be sure that its
		/// variable is still referenced in the simulation. (This is called
		/// when performing a CheckLinks operation in the ModelVariableControl.
		/// 
		/// </summary>
		/// <returns>
		/// True if any were broken (which will autoselect the Links tab in the MVO). Else false;
		/// </returns>
		public bool CheckBrokenLinks(bool CheckForNew = false)
		{
			// Paths can be verified only for rows of the active simulation whose case is loaded.
			// Rows of other simulations are marked "Good" unless their path is empty.
			bool anyBroken = false;
			
			// Get a handle on the active simulation.
			ZALDETIASimulation zaldetiaSim = Global.Application.ActiveWorkbook.ActiveSimulation as ZALDETIASimulation;

			foreach (DataRow dr in DataTable.Rows)
			{
				bool isNewBroken = false;
				ASWXLData.ModelVariableRow row = dr as ASWXLData.ModelVariableRow;
				IVariable var = null;
				if (row != null)
				{
					// In CheckForNew mode, rows that were already "Bad" do not set anyBroken
					// again, so only new breaks count.
					if (CheckForNew && !row.IsLinkConditionNull() && 0 == String.Compare(row.LinkCondition, "Bad", true))
					{
						isNewBroken = true;
					}
					var = GetVariable((int)row["ID"]);
				}

				bool pathNull = false;
				try
				{
					if (!row.IsPathNull())
					{
						pathNull = string.IsNullOrEmpty(row.Path);
					}
					else
					{
						pathNull = true; // this one broke for sure
						anyBroken = true;
					}
				}
				catch (System.Data.StrongTypingException)
				{
					pathNull = true; // this one broke for sure
					anyBroken = true;
				}
				catch
				{}
				bool pathMayBeBroken = false;

				// First check to see if we can find the path in the simulation...
				/// Can't verify if simulation is not yet active.
				if (null != zaldetiaSim && null != zaldetiaSim.CxsCase && !pathNull && row.Simulation == zaldetiaSim.Name)
				{
					CxsVerificationResult[] pathResult = zaldetiaSim.CxsCase.VerifyPaths(new string[] { row.Path });

					if (pathResult[0] != CxsVerificationResult.NoError)
					{
						pathMayBeBroken = true;
						if ((CheckForNew && !isNewBroken) || (!CheckForNew))
							anyBroken = true;
					}
				}

				// A missing or unverified path is reset to the bound variable's path, and the row
				// is marked "Bad" so the user can fix it. Rows with no bound variable fall through
				// and are marked "Good".
				if ((pathMayBeBroken || pathNull) && (null != var && !String.IsNullOrEmpty(var.Path)))
				{
					// Re-acquire the path in another way.
					// Set the link to BAD, but give the user
					// a chance to fix it.
					try
					{
						row.Path = var.Path;
						row.LinkCondition = "Bad";
						if (row.Simulation == Global.Application.ActiveWorkbook.ActiveSimulation.Name)
						{
							String log = Global.GetString("VariableNotInSim", Global.TgtResStr.log, this) + var.Path;
							BaseTableController.log.Warn(log);
						}
					}
					catch
					{}

					continue;
				}

				// If we're here, then everything is normal.
				row.LinkCondition = "Good";
			}

			return anyBroken;
		}


		/// <summary>
		/// Attempt to restore broken links. Called from the MVO Check Links button. These links can only be broken
		/// if their path in the simulation is bad.  Alert users to this condition, and highlight the Links tab in the MVO.
		/// </summary>
		public void RefreshPathValues()
		{
			// Asks about broken links only when some were found, and opens the organizer only when
			// the workbook is connected and both features can be used.
			bool anyChecker = CheckBrokenLinks();
			if (anyChecker)
			{
				bool canOpen = (Global.Application.ActiveWorkbook != null && Global.Application.ActiveWorkbook.IsConnected && Global.Application.ActiveWorkbook.CanAccessFeature("ShowOrganizer") && Global.Application.ActiveWorkbook.CanAccessFeature("ViewVariableAccess"));
				if (!canOpen)
				{
					MessageBox.Show(Global.GetString("BrokenLinksLocked", Global.TgtResStr.messageBox, this), Global.GetString("BrokenLinks", Global.TgtResStr.messageBoxTitle, this), System.Windows.Forms.MessageBoxButtons.OK,
									System.Windows.Forms.MessageBoxIcon.Warning);
					return;
				}
				DialogResult result;
				{

					result = MessageBox.Show(Global.GetString("BrokenLinks", Global.TgtResStr.messageBox, this), Global.GetString("BrokenLinks", Global.TgtResStr.messageBoxTitle, this), System.Windows.Forms.MessageBoxButtons.OKCancel,
												System.Windows.Forms.MessageBoxIcon.Warning, 
												System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}
				if (result == DialogResult.OK)
				{
					/// Emulate Model Variable drill down selection onto Link option - create Organizer if needed
					/// which in turn should assign ModelVariable controller to presenter for Model Variables
					/// and then check links by mimicking user selection

					if (Global.Organizer == null)
					{
						Global.Application.ConstructModelVariableOrganizer();
					}
					// This nav path must match the organizer's item names for the Links selection
					// to resolve.
					string appNavItemSelectionString = "Variable Access|Model Variables";
					Global.Application.ActiveWorkbook.Preferences["MVO.SelectedLink"] = appNavItemSelectionString;
					Global.Application.Organizer.SelectedNavItem = appNavItemSelectionString;
					Global.Application.Organizer.Show();

					Global.Application.Organizer.Refresh();

					if (Global.Application.Organizer.ActiveController != null)
					{
						ModelVariableControl mvControl = Global.Application.Organizer.ActiveController.Control as ModelVariableControl;
						if (mvControl != null)
						{
							mvControl.PerformCheckLinks();
						}
					}

				}
			}
		}

		/// <summary>
		/// Try to change the path of a broken link. If the new path successfully binds, the old path variable
		/// is added to the model variable as a property of the model variable, and removed from the workbook.
		/// </summary>
		/// <param name="row">Model variable row to change the path for</param>
		/// <param name="newPath">New path from the simulation. User either chose from list in Cxs Path Name Picker control, or entered manually</param>
		/// <returns></returns>
		public bool TryChangePath(ASWXLData.ModelVariableRow row, string newPath)
		{
			// Returns false when the path is empty, is not verified in the old variable's case, is
			// already used by another row in the same case, or when ReplaceVariable throws. The
			// old variable is removed from the workbook only after the rebind succeeds.
			if (String.IsNullOrEmpty(newPath)) return false;
			bool exists = false;
			IVariable oldvar = GetVariable(row.ID);
			IVariable newvar = null;

			/// Before we can add the new path to the model variable, we need to remove the old one.
			if (oldvar == null) return false;
			try
			{
				ZALDETIASimulation ASIsim = oldvar.Simulation as ZALDETIASimulation;
				if (ASIsim == null) return false;
				CxsCase ASIcxscase = ASIsim.CxsCase;
				if (ASIcxscase == null) return false;
				bool found = (ASIcxscase.VerifyPaths(new string[] { newPath })[0] == CxsVerificationResult.NoError);
				if (!found) newvar = null;
				if (! found) return false;
				if (DoesVariableExistInOrganizer(oldvar.Simulation,newPath))
				{
					return false;
				}
				/// This ASIreplacevariable will throw an exception if the path you enter is not in the simulation object, etc.
				newvar = ASIsim.ReplaceVariable(oldvar.Path, newPath);
			}
			catch
			{
				return false;
			}
			/// We need to pull out all the information about the old path...units, tags, etc.
			exists = AddVariable(newvar, row.ID);
			// Do not remove ObjectData if it belongs to active variable  
			if (exists && Owner.Workbook !=null && Owner.Workbook.Variables != null && Owner.Workbook.Variables.Contains(oldvar))
				Owner.Workbook.Variables.Remove(oldvar);
			return exists;
		}

		private bool DoesVariableExistInOrganizer(ISimulation newVarSim, string newVarPath)
		{
			// Look in MVO 
			foreach (DataRow mvorow in DataTable.Rows)
			{
				ASWXLData.ModelVariableRow mvotherRow = mvorow as ASWXLData.ModelVariableRow;
				IVariable mvovar = null;
				if (mvotherRow != null)
				{
					mvovar = GetVariable((int)mvotherRow["ID"]);
				}
				// Two rows count as the same variable when their paths match and their simulations
				// share a CxsCase Id. So cloned simulations whose cases differ can each hold the
				// same path.
				if (mvovar != null && mvovar.Path == newVarPath && mvovar.Simulation != null)
				{
					ZALDETIASimulation ivarsim = mvovar.Simulation as ZALDETIASimulation;
					if (ivarsim != null && ivarsim.CxsCase != null && newVarSim != null && newVarSim is ZALDETIASimulation && (newVarSim as ZALDETIASimulation).CxsCase != null && (String.Compare(ivarsim.CxsCase.Id, (newVarSim as ZALDETIASimulation).CxsCase.Id) == 0))
					{
						// Found in org
						return true;
					}
				}
			}

			return false; 
		}
		/// <summary>
		/// Responds to the row deleting event of the table.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataTable_RowDeleting(object sender, System.Data.DataRowChangeEventArgs e)
		{
			if (e.Action == DataRowAction.Delete)
			{
				ASWXLData.ModelVariableRow row = e.Row as ASWXLData.ModelVariableRow;
				// The variable wrapper is disposed when its row is being deleted, so a deleted row
				// leaves no live binding behind.
				RemoveVariable(row.ID);
			}
		}

		/// <summary>
		/// Reflects changes in the simulation names to the ModelVariableTable
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Simulations_OnValueChanged(object sender, TypedListChangedEventArgs e)
		{
			// Simulation names are rewritten while loading is suspended. Rows with no bound
			// variable get a null simulation.
			DataTable.BeginLoadData();
			foreach (ASWXLData.ModelVariableRow row in DataTable.Rows)
			{
				IVariable var = GetVariable(row.ID);
				if (var!=null)
				{
					row.Simulation = var.Simulation.ToString();
				}
				else
				{
					row.SetSimulationNull();
				}
			}   
			DataTable.EndLoadData();
		}

		/// <summary>
		/// Update the rows of model variable table from the model variable objects.
		/// 
		/// Calling UpdateRowsFromVariables() should flush the changes
		/// in the proxy variable objects to our MVO table.  This involves one big 'push' 
		/// from all the variables to all the columns; it is big, but we have to do it 
		/// or our unit, value, and bounda changes won't appear.
		/// </summary>
		public bool UpdateRowsFromVariables()
		{
			IntArray dummy = null;
			return UpdateRowsFromVariables(SynchronizeMode.None, ref dummy);
		}

		/// <summary>
		/// Updates all the rows from the variables.
		/// </summary>
		public bool UpdateRowsFromVariables(bool updateSimulations)
		{
			IntArray dummy = null;
			return UpdateRowsFromVariables(updateSimulations ? SynchronizeMode.Full : SynchronizeMode.None, ref dummy);
		}

		/// <summary>
		/// Updates all the rows from the variables.
		/// </summary>
		public bool UpdateRowsFromVariables(SynchronizeMode updateSimulations)
		{
			IntArray dummy = null;
			return UpdateRowsFromVariables(updateSimulations, ref dummy);
		}

		/// <summary>
		/// Updates all the rows from the variables.
		/// </summary>
		public bool UpdateRowsFromVariables(bool updateSimulations, ref IntArray rows)
		{
			return UpdateRowsFromVariables(updateSimulations ? SynchronizeMode.Full : SynchronizeMode.None, ref rows);
		}

		/// <summary>
		/// Updates all the rows from the variables.
		/// </summary>
		public bool UpdateRowsFromVariables(SynchronizeMode updateSimulations, ref IntArray rows)
		{
			if (updateSimulations != SynchronizeMode.None)
				foreach (ISimulation sim in Owner.Workbook.Simulations)
				sim.UpdateWithMode(updateSimulations);

			// Call updateallrowsfromvariables when sim has not been updated in this session

			bool updateAll = false;

			VariableCollection changedVars = null;
			List<VariableCollection> changedLists = new List<VariableCollection>();

			// Records are created here for simulations that are active but have not reported yet,
			// so that they get their initial full update.
			foreach (ISimulation sim in Owner.Workbook.Simulations)
			{
				if (sim.Active)
				{
					SimulationUpdateRecord updateRec = null;

					IASWSimulation asim = sim;

					foreach (SimulationUpdateRecord rec in _simUpdateRecords)
					{
						if (rec.Simulation == asim)
						{
							updateRec = rec;
							break;
						}
					}

					if (updateRec == null)
					{
						updateRec = new SimulationUpdateRecord(asim);

						_simUpdateRecords.Add(updateRec);
					}

					// A simulation's first update after its record is created always forces a full
					// row pass. After that, only the variables it reported as changed are copied,
					// and the pending list is cleared so they are not copied twice.
					if (updateRec.InitialFullUpdatePending)
					{
						updateRec.InitialFullUpdatePending = false;

						updateAll = true;
					}
					else
					{
						// Each active simulation's change list is kept and applied on this pass.
						changedVars = updateRec.ChangedVariables;
						if (changedVars != null)
							changedLists.Add(changedVars);

						updateRec.ChangedVariables = null;
					}
				}
			}

			if (updateAll)
				return UpdateAllRowsFromVariables(ref rows);

			bool anyUpdated = false;
			foreach (VariableCollection list in changedLists)
			{
				if (list.Count != 0 && UpdateOnlyRowsFromVariables(list, ref rows))
					anyUpdated = true;
			}
			return anyUpdated;
		}

		public bool UpdateOnlyRowsFromVariables(VariableCollection varlist, ref IntArray rows)
		{
			bool updateVariable = false;

			Global.Application.SuspendUpdates++;

			try
			{

				PropertyDescriptorCollection lastvar=null;
				PropertyDescriptor[] props=null;

				// BinarySearch below needs varlist to be sorted by the same order the search uses.
				// Calling it without sorting first gives wrong misses.
				varlist.Sort();

				IDictionaryEnumerator enumerator = _variables.GetEnumerator();
				while (enumerator.MoveNext())
				{
					VariableWrapper wrapper =
						enumerator.Value as VariableWrapper;
					if (null!=wrapper)
					{
						int index=varlist.BinarySearch(wrapper.Variable);
						if (index>=0)
						{
							double tolerence = .000001;
							ASWXLData.ModelVariableRow row =
								DataTable.Rows.Find(enumerator.Key) as ASWXLData.ModelVariableRow;
							bool changed = false;

							row.BeginEdit();

							IVariable variable=wrapper.Variable;
							if ( variable!=null)
							{
								DataColumnCollection columns = row.Table.Columns;
								PropertyDescriptorCollection current = variable.GetProperties();
								PropertyDescriptor[] actual = null;
								// Variables that share one PropertyDescriptorCollection instance
								// reuse the column map built for the previous variable. The lookup
								// is done again only when the collection changes.
								if (null!=lastvar && current.Equals(lastvar))
								{
									actual=props;
								}
								else
								{
									actual= GetPropertyDescriptorsForColumns(columns,current);
									lastvar=current;
									props=actual;
								}

								// tolerance, used when comparing float and double numbers
								for (int i=0; i<columns.Count; i++)
								{
									DataColumn column=columns[i];
									PropertyDescriptor p=actual[i];
									if (p!=null)
									{
										// get value of the variable
										object variable_value = p.GetValue(variable);

										if (column.ColumnName.Equals("Value"))
										{
											// Value text may need its decimal separator changed
											// for the current culture before it is compared with
											// the row.
											variable_value = CheckForSpecial8(variable, variable_value, NumberFormatInfo.InvariantInfo.NumberDecimalSeparator, NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
										}

										object row_value = row[column];

										if (null != variable_value || row_value != System.DBNull.Value)
										{
											// since the internal dataset uses fp for storing it's data, and variable uses doubles, we need to use an epsilon comparer
											if (0 != ValueComparer.Compare(variable_value, row_value, tolerence))
											{
												try
												{
													if (String.Compare(p.Name, "Value", true) == 0 && variable_value != null)
													{
														// Handle upper and lower clamp row measurement
														try
														{
															// When a new Value lies outside a bound, the bound
															// is widened on both the variable and the row. For
															// example, Lower "5" and Value 3 give Lower = "3".
															if (row["Lower"] != System.DBNull.Value && (ValueComparer.Compare(variable_value, row.Lower) < 0))
															{
																variable.SetPropertyValue("Lower", variable_value);
																row.Lower = variable_value.ToString();
															}
														}
														catch
														{
														}
														try
														{
															if (row["Upper"] != System.DBNull.Value && (ValueComparer.Compare(variable_value, row.Upper) > 0))
															{
																variable.SetPropertyValue("Upper", variable_value);
																row.Upper = variable_value.ToString();
															}
														}
														catch
														{
														}
													}

													bool prevro = column.ReadOnly;
													
													try
													{
														// Columns can be read-only to the user, so the flag
														// is lifted just for this write and then put back.
														column.ReadOnly = false;

														// Columns that already hold a string get the value
														// as text, which keeps the type of the stored cell.
														if (row[column] is string)
														{
															row[column] = ((null == variable_value) ? System.DBNull.Value.ToString() : variable_value.ToString());
														}
														else
														{
															row[column] = ((null == variable_value) ? System.DBNull.Value : variable_value);
														}

														changed = true;
													}
													finally
													{
														column.ReadOnly = prevro;
													}
												}
												catch // Can't set the property...keep going
												{
												}
											}
										}
									}
								}
							}

							row.EndEdit();

							if (changed)
							{
								updateVariable = true;
								if (null!=rows)
								{
									rows.Add(row.ID); // Accept must be called on table before this is called.
								}
							}

						}
					}
				}
			}
			finally
			{
				Global.Application.SuspendUpdates--;
			}

			return updateVariable;
		}

		private static Nullable<bool> NeedCultureConversion = null;

		static void SetCultureConversion()
		{
			NeedCultureConversion = !NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(NumberFormatInfo.InvariantInfo.NumberDecimalSeparator);
		}

		public static object CheckForSpecial8(IVariable var, object varValue, string from, string to)
		{
			if (!(varValue is string))
				return varValue;

			string sValue = varValue as string;

			// The culture check runs once, on first use, and is cached for the life of the
			// process.
			if (!NeedCultureConversion.HasValue)
				SetCultureConversion();

			// Convert the decimal separator for the data-set input values
			if (NeedCultureConversion == true)
			{
				try
				{
					if (sValue.IndexOf(from) == -1)
						return varValue;

					// The separator is swapped only for Input.VALUE paths under the two data-set
					// subtrees. For example, with a culture that uses ',' the text "1.5" becomes
					// "1,5". Text without the invariant separator is returned as it is.
					if (var.Path.IndexOf("Input.VALUE") != -1)
					{
						if (var.Path.StartsWith("Top.appModel.Properties.Data") || var.Path.StartsWith("Top.appModel.Model Analysis Tools.Data-Fit.Data-Set"))
							sValue = sValue.Replace(from, to);
					}
				}
				catch
				{
					return varValue;
				}
			}

			return sValue;
		}

		/// <summary>
		/// Updates all the rows from the variables.
		/// </summary>
		/// <returns>True if any of the rows were changed</returns>
		public bool UpdateAllRowsFromVariables(ref IntArray rows)
		{
			bool updateVariable = false;

			Global.Application.SuspendUpdates++;

			try
			{
				PropertyDescriptorCollection lastvar=null;
				PropertyDescriptor[] props=null;
				foreach (ASWXLData.ModelVariableRow row in DataTable.Rows)
				{
					// tolerance, used when comparing float and double numbers
					double tolerence = .000001;
					bool changed = false;

					row.BeginEdit();

					IVariable variable=GetVariable(row.ID);
					if ( variable!=null)
					{
						DataColumnCollection columns = row.Table.Columns;
						PropertyDescriptorCollection current = variable.GetProperties();
						if (current==null)
							continue;
						PropertyDescriptor[] actual = null;
						if (null!=lastvar && current.Equals(lastvar))
						{
							actual=props;
						}
						else
						{
							actual= GetPropertyDescriptorsForColumns(columns,current);
							lastvar=current;
							props=actual;
						}
						for (int i=0; i<columns.Count; i++)
						{
							DataColumn column=columns[i];
							PropertyDescriptor p=actual[i];
							if (p!=null)
							{
								// get value of the variable
								object variable_value = p.GetValue(variable);
								object row_value = row[column];

								if (null != variable_value || row_value != System.DBNull.Value)
								{
									// since the internal dataset uses fp for storing it's data, and variable uses doubles, we need to use an epsilon comparer
									if (0 != ValueComparer.Compare(variable_value, row_value, tolerence))
									{
										try 
										{
											if (String.Compare(p.Name, "Value", true) == 0 && variable_value != null)
											{
												// Handle upper and lower clamp row measurement
												try
												{
													// Unlike the partial update, there is no DBNull
													// check here. A null bound makes the comparison or
													// the typed accessor throw, and the empty catch
													// skips widening it.
													if (ValueComparer.Compare(variable_value, row.Lower)<0)
													{
														variable.SetPropertyValue("Lower", variable_value);
														row.Lower = variable_value.ToString();
													}
												}
												catch
												{
												}
												try
												{
													if (ValueComparer.Compare(variable_value, row.Upper) > 0)
													{
														variable.SetPropertyValue("Upper", variable_value);
														row.Upper = variable_value.ToString();
													}
												}
												catch
												{
												} 
											}

											bool prevro = column.ReadOnly;
											try
											{
												column.ReadOnly = false;										
												row[column] = ((null==variable_value)? System.DBNull.Value : variable_value);
												changed = true;
											}
											finally
											{
												column.ReadOnly = prevro;
											}

										}
										catch // Can't set the property...keep going
										{
										}
									}
								}
							}
						}
					}

					row.EndEdit();

					if (changed)
					{
						updateVariable = true;
						
						if (null!=rows)
						{
							rows.Add(row.ID); // Accept must be called on table before this is called.
						}
					}
				}
			}
			finally
			{
				Global.Application.SuspendUpdates--;
			}

			return updateVariable;
		}

		/// <summary>
		/// Update the variables from the table.
		/// </summary>
		public int UpdateVariablesFromRows()            
		{
 			int returnVariablesChanged=0;

			// Simulation updates are locked while rows are written. The lock is released only if
			// this method took it, so a caller's lock stays in place.
			bool oldLock = Owner.Workbook.LockSimulationUpdates;
			if (!oldLock)
				Owner.Workbook.LockSimulationUpdates=true;

			try
			{
				foreach (ASWXLData.ModelVariableRow row in DataTable.Rows)
				{
					IVariable variable=GetVariable(row.ID);
					if ( variable != null)
					{
						PropertyDescriptorCollection current = variable.GetProperties();
						if( current!=null)
						{
							foreach(DataColumn column in row.Table.Columns)
							{                
								string propName=column.ColumnName;
								// Again, a little hack to set the h/w correctly.
								if (propName.CompareTo("CondValue")==0) 
								{
									propName="Value";
								}                
								PropertyDescriptor p = current.Find(propName,true);
	                                
								if (p!=null && p.IsReadOnly==false)
								{
									object varValue =
										p.GetValue(variable);
									object rowValue =
										row[column];                          
	                                
									// tolerance, used when comparing float and double numbers
									double tolerence = .000001;
	                                
									// Note that normally, Value and CondValue are not the
									// same.
									if( 0 !=ValueComparer.Compare(varValue, rowValue, tolerence) )
									{
										if (rowValue==System.DBNull.Value)
										{
											rowValue = null;
										}
										p.SetValue(variable, rowValue);

										object newValue =
											p.GetValue(variable);
										// A write the variable changed or rejected brings the row
										// back to the old variable value and is not counted. The
										// return value counts only writes that were accepted as
										// sent.
										if (0 ==ValueComparer.Compare(newValue, rowValue, tolerence))
										{
											returnVariablesChanged++;
										}
										else
										{
											// Unhappily, we don't catch an exception here ...
											// just restore the previous value and keep going.
											try
											{
												row[column] =
													((null==varValue)? System.DBNull.Value : varValue);
											}
											catch
											{
											}
										}
									}

								}
							}

						}
					}
				}
			}
			finally
			{
				if (!oldLock)
					Owner.Workbook.LockSimulationUpdates=oldLock;
			}
			return  returnVariablesChanged ;
		}

		/// <summary>
		/// Adds one or more Variables to the organizer.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void AddVariablesHandler(object sender, AddVariablesEventArgs e)
		{
			VariableCollection variables = e.Selection;
			if ((null != variables) && (variables.Count>0))
			{
				foreach (IVariable var in variables)
				{
					AddVariable(var);
				}
			}
		}

		/// <summary>
		/// Attempt to recover the model variables from an existing simulation.
		/// </summary>
		private void RecoverVariables()
		{
			// Rebuilds the map from scratch. Rows are grouped by simulation name so that each
			// simulation binds its paths in one call.
			_variables.Clear();

			// Perform try-catch since Recover Variables is called from PostRestoreInitialize()
			try
			{
				DataColumn idCol = DataTable.Columns["ID"];
				DataColumn simCol = DataTable.Columns["Simulation"];
				DataColumn pathCol = DataTable.Columns["Path"];
				int size = DataTable.Rows.Count;
				Hashtable groupHash = new Hashtable();
				SimulationCollection col = Owner.Workbook.Simulations;
				for (int i = 0; i < size; i++)
				{
					ASWXLData.ModelVariableRow row = DataTable.Rows[i] as ASWXLData.ModelVariableRow;
					ISimulation sim = null;
					string name = (string)row[simCol];
					if (col.ContainsKey(name))
						sim = col[name];
					// A row whose simulation is not in the workbook is skipped; later rows are
					// still grouped.
					if (null == sim)
						continue;
					if (groupHash.ContainsKey(sim))
					{
						(groupHash[sim] as ArrayList).Add(row);
					}
					else
					{
						ArrayList variables = new ArrayList();
						variables.Add(row);
						groupHash[sim] = variables;
					}
				}

				IDictionaryEnumerator hashEnum = groupHash.GetEnumerator();
				while (hashEnum.MoveNext())
				{
					ISimulation sim = hashEnum.Key as ISimulation;
					ArrayList rowColl = hashEnum.Value as ArrayList;
					int[] ids = new int[rowColl.Count];
					List<string> paths = new List<string>();
					List<string> pathIDs = new List<string>();
					List<int> boundIds = new List<int>();

					for (int i = 0; i < rowColl.Count; i++)
					{
						ASWXLData.ModelVariableRow row = rowColl[i] as ASWXLData.ModelVariableRow;
						ids[i] = (int)row[idCol];
						string path = string.Empty;

						try
						{
							path = (string)row[pathCol];
						}
						catch
						{
						}
						if (!string.IsNullOrEmpty(path))
						{
							paths.Add(path);
							boundIds.Add(ids[i]);
						}
						else
						{
							// A row with no path adds its DisplayName to a side list and does not
							// add to paths. BindToPaths results are matched by position in paths
							// through boundIds.
							pathIDs.Add((string)row["DisplayName"]);
						}
					}
					string[] pathsArray = paths.ToArray(); ;
					Hashtable table = sim.BindToPaths(pathsArray);


					IDictionaryEnumerator tableEnum = table.GetEnumerator();
					while (tableEnum.MoveNext())
					{
						// In summary, a variable in addition with Valueset cannot be bound at run time, we need to handle the exception
						try
						{
							int pos = (int)tableEnum.Key;
							IVariable variable = tableEnum.Value as IVariable;

							// In summary, a variable in addition with Valueset cannot be bound at run time, we need to avoid an unhandled exception
							if (variable == null)
								continue;

							int keyID = boundIds[pos];
							_variables.Add(keyID, new VariableWrapper(this, keyID, variable));
						}
						catch
						{
						}
					}
				}
			}
			catch (Exception)
			{
				// Fail silently.
			}
		}

		/// <summary>
		/// Overriden to refresh the variables.
		/// </summary>
		protected override void OnDataTableRefresh()
		{
			base.OnDataTableRefresh ();
			UpdateRowsFromVariables(false);
		}
		/// <summary>
		/// Remove the indicated rows from the model variable table.
		/// </summary>
		/// <param name="rows"></param>
		public override void RemoveRows(int[] rows)
		{
			base.RemoveRows(rows);
		}

		/// <summary>
		/// Returns an array of variable objects given an array
		/// of model variable IDs.
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		public object[] GetVariables(int[] ids)
		{
			ArrayList wrappers = new ArrayList(ids.Length);
			for (int i=0; i<ids.Length; i++)
			{
				VariableWrapper wrapper = _variables[ids[i]] as VariableWrapper;
				if (null != wrapper)
					wrappers.Add (wrapper);
			}
			return wrappers.ToArray();
		}

		/// <summary>
		/// Get the appropriate PropertyDescriptors for the columns.
		/// </summary>
		/// <param name="columns"></param>
		/// <param name="pdc"></param>
		/// <returns></returns>
		private PropertyDescriptor[] GetPropertyDescriptorsForColumns(DataColumnCollection columns, PropertyDescriptorCollection pdc)
		{

			// Builds a table of property descriptors with one slot per column. The property names
			// are sorted together with their original indices, so each column needs only one
			// binary search. A slot stays null when the variable has no property of that column's
			// name.
			string[] props = new string[pdc.Count];
			int[] indices = new int[pdc.Count];
			for (int i=0; i<pdc.Count; i++)
			{
				props[i] = pdc[i].Name;
				indices[i] = i;
			}
			
			IComparer comparer = new CaseInsensitiveComparer();
			Array.Sort(props,indices, comparer);

			int size = columns.Count;
			PropertyDescriptor[] retList = new PropertyDescriptor[columns.Count];
			for (int i=0; i<size; i++)
			{
				DataColumn column = columns[i];
				// The search uses the same case-insensitive comparer as the sort above, so a
				// column "value" finds the property "Value"; a different comparer here would miss
				// matches.
				int index = Array.BinarySearch(props, column.ColumnName, comparer);
				if (index >= 0)
				{
					retList[i] = pdc[indices[index]];
				}
			}
			return retList;
		}


		private void Simulations_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			SimulationCollection simColl = sender as SimulationCollection;
			IDictionaryEnumerator enumerator = _simLockMap.GetEnumerator();

			while (enumerator.MoveNext())
			{
				if (!simColl.Contains(enumerator.Key as ISimulation))
				{
					_simLockMap.Remove(enumerator.Key);
					// Removing an entry makes a Hashtable enumerator invalid, so enumeration
					// starts over from the beginning after each removal.
					enumerator = _simLockMap.GetEnumerator();
				}
			}
		}

		#endregion

		private void RefreshRow(ASWXLData.ModelVariableRow row)
		{
			// Any stale row errors are cleared before the row is recomputed.
			row.BeginEdit();
			try
			{
				if (row.HasErrors)
					row.ClearErrors();

				if (!row.HasErrors)
				{
					string value=null;

					string condQualityString = Owner.Tag2ModelController.GetCondQualityStatusString(Tag2ModelController.CondQuality.Not_Set);

					try
					{
						// A Value that is null or does not parse as a number leaves CondValue null
						// and quality Not_Set.
						if (!row.IsValueNull())
						{
							value = row.Value;
							double tagvalue;
							if (double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out tagvalue))
							{
								value = tagvalue.ToString();
								condQualityString = Owner.Tag2ModelController.GetCondQualityStatusString(Tag2ModelController.CondQuality.Good);

								// Check and handle upper limit violation.
								double upper;
								// Value above Upper: CondValue becomes Upper when UpperClamp is
								// set or null, which counts as clamped; otherwise quality is
								// UL_Exceeded and the value is left as it is. The lower check runs
								// afterwards, so for a row with Lower greater than Upper the lower
								// result wins.
								if (!row.IsUpperNull() && double.TryParse(row.Upper, NumberStyles.Any, CultureInfo.CurrentCulture, out upper))
								{
									if (tagvalue>upper)
									{
										if (row.IsUpperClampNull() ||  row.UpperClamp)
										{
											value= upper.ToString();
											condQualityString = Owner.Tag2ModelController.GetCondQualityStatusString(Tag2ModelController.CondQuality.UL_Clamped);

											if (log.IsInfoEnabled)
												log.Info(Global.GetString("UpplerLimForVarClampedAndSet", Global.TgtResStr.log, "ModelVariableController", (string)row["Name"], value));
										}
										else
										{
											condQualityString = Owner.Tag2ModelController.GetCondQualityStatusString(Tag2ModelController.CondQuality.UL_Exceeded);
										}
									}
								}

								// Check and handle lower limit violation.
								double lower;
								if (!row.IsLowerNull() && double.TryParse(row.Lower, NumberStyles.Any, CultureInfo.CurrentCulture, out lower))
								{
									if (tagvalue<lower)
									{
										if (row.IsLowerClampNull() || row.LowerClamp)
										{
											value= lower.ToString();
											condQualityString = Owner.Tag2ModelController.GetCondQualityStatusString(Tag2ModelController.CondQuality.LL_Clamped);

											if (log.IsInfoEnabled)
												log.Info(Global.GetString("LowerLimForVarClampedAndSet", Global.TgtResStr.log, "ModelVariableController", row["Name"].ToString(), value));
										}
										else
										{
											condQualityString = Owner.Tag2ModelController.GetCondQualityStatusString(Tag2ModelController.CondQuality.LL_Exceeded);
										}
									}
								}
							} 
						}
					}
					catch{	}
					finally
					{                   
						try
						{
							// CondValue and CondQuality are written only when they differ. Each
							// write raises a column change that calls RefreshRow again, so this
							// check keeps that from looping. The typed accessor throws on null,
							// and the catch then writes the value directly.
							string condValue = row.CondValue;
							if (!condValue.Equals(value))
								row.CondValue = value;
						}
						catch
						{
							row.CondValue = value;
						}

						try
						{
							string condQuality = row.CondQuality;
							if (!condQuality.Equals(condQualityString))
								row.CondQuality = condQualityString;
						}
						catch
						{
							row.CondQuality = condQualityString;
						}
					}
				}
			}
			finally
			{
				row.EndEdit();
			}
		}

		public override List<int> GetAssociatedTag2ModelRowIds(int[] ids)
		{
			List<int> retVal = new List<int>();
			foreach (int id in ids)
			{
				ASWXLData.ModelVariableRow row = DataTable.Rows.Find(id) as ASWXLData.ModelVariableRow;
				if (null != row)
				{
					ASWXLData.Tag2ModelRow[] tag2ModelRows = row.GetTag2ModelRows();
					foreach (ASWXLData.Tag2ModelRow tag2ModelRow in tag2ModelRows)
					{
						retVal.Add(tag2ModelRow.ID);
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Rebinds an existing row to a different variable and refreshes every property column from
		/// it. Returns false when the row or the variable is missing.
		/// </summary>
		public bool AddVariable(IVariable variable, int RowId)
		{
			bool oldIgnoreInternalEvents = ignoreInternalEvents;
			ignoreInternalEvents = true;
			bool updateProperties = false;
			// First...add the row..
			DataRow row = DataTable.Rows.Find(RowId);
			// These early returns put ignoreInternalEvents back to its previous value.
			if (row == null)
			{
				ignoreInternalEvents = oldIgnoreInternalEvents;
				return false; // need to return id that was not found in find
			}

			if (variable == null)
			{
				ignoreInternalEvents = oldIgnoreInternalEvents;
				return false;
			}

			// Now...update the data set schema to reflect
			// the new variables.
			foreach (PropertyDescriptor d in variable.GetProperties())
			{
				DataColumn column = DataTable.Columns[d.Name];
				if (null == column)
				{
					Type t = d.PropertyType;
					if (t == typeof(object))
						column = DataTable.Columns.Add(d.Name);
					else
						column = DataTable.Columns.Add(d.Name, d.PropertyType);

					column.Caption = d.DisplayName;

					if (d is IPropertyColumn)
					{
						IPropertyColumn pc = d as IPropertyColumn;
						column.ExtendedProperties["Priority"] = pc.Priority;
						column.ExtendedProperties["Options"] = pc.Options;
					}
					column.ExtendedProperties["ReadOnly"] = d.IsReadOnly;
					updateProperties = true;
				}
				else
				{
					column.ReadOnly = d.IsReadOnly;
				}

				if (variable.HasPropertyOptionList(d.Name))
				{
					column.ExtendedProperties["MayHaveOptions"] = true;
				}
				Object o = d.GetValue(variable);
				// The existing row may have read-only columns, so they are opened only for the
				// time it takes to overwrite them.
				bool wasReadOnly=column.ReadOnly;
				column.ReadOnly = false;
				row[column] = ((null == o) ? System.DBNull.Value : o);
				column.ReadOnly = wasReadOnly;
			}
			if (updateProperties)
			{
				UpdateProperties();
			}

			ASWXLData.ModelVariableRow myRow = row as ASWXLData.ModelVariableRow;
			// When a path is rebound, the wrapper under the same row ID is replaced, so the row
			// keeps its ID and its links to other tables.
			if (_variables.ContainsKey(myRow.ID))
				_variables[myRow.ID] = new VariableWrapper(this, myRow.ID, variable);
			else
				_variables.Add(myRow.ID, new VariableWrapper(this, myRow.ID, variable));

			ignoreInternalEvents = oldIgnoreInternalEvents;
			return true;
		}

		internal List<int> GetAllVariableIDs(bool onlyIncludeActiveSimVars = false)
		{
			List<int> ids = new List<int>();
			Dictionary<string, int> pathVarHash = null;
			if (onlyIncludeActiveSimVars)
				pathVarHash = GetPathToModelVarIdHashForActiveSim();
			if (null != DataTable)
			{
				for (int nRow=0; nRow < DataTable.Rows.Count ; nRow++)
				{					
					DataRow dr = DataTable.Rows[nRow];
					if (dr is ASWXLData.ModelVariableRow)
					{
						int id = (dr as ASWXLData.ModelVariableRow).ID;
						// Active-only mode keeps rows whose IDs are bound in the active
						// simulation. When there is no active simulation, the hash is null and the
						// list is empty.
						if (!onlyIncludeActiveSimVars || (pathVarHash != null && pathVarHash.ContainsValue(id)))
							ids.Add((dr as ASWXLData.ModelVariableRow).ID);
					}
				}
			}

			return ids; 
		}

		internal Dictionary<string, int> GetPathToModelVarIdHashForActiveSim()
		{
			Dictionary<string, int> ret = new Dictionary<string, int>();
			if (Global.Application == null || Global.Application.ActiveWorkbook == null || Global.Application.ActiveWorkbook.ActiveSimulation == null)
				return null;
			var instanceGuid = Global.Application.ActiveWorkbook.ActiveSimulation.InstanceGuid;
			IDictionaryEnumerator enumerator = _variables.GetEnumerator();
			while (enumerator.MoveNext())
			{
				VariableWrapper wrapper =
					enumerator.Value as VariableWrapper;
				if (wrapper != null && wrapper.Variable.Simulation.InstanceGuid == instanceGuid)
				{					
					// Keyed by path, so two bound rows with the same path in the active simulation
					// make Add throw.
					ret.Add(wrapper.Variable.Path, wrapper.ID);
				}
			}
			return ret;
		}


		internal void UpdateSimNameIfNeeded(ZALDETIASimulation curSim)
		{
			if (curSim == null)
				return;
			ISimulation changedSim = curSim;
			if (changedSim == null)
				return;
			
			string fileName = string.Empty;
			string currName = string.Empty;
			try
			{
				currName = curSim.Name;			
				fileName = Path.GetFileNameWithoutExtension(curSim.Filename);
			}
			catch
			{

			}
			if (String.IsNullOrEmpty(fileName) || String.IsNullOrEmpty(currName))
				return;

			// The simulation is renamed to its file name, ignoring case. Rows and the Logs
			// navigation caption are updated only for variables of that same simulation instance.
			if (String.Compare(currName, fileName, StringComparison.OrdinalIgnoreCase) == 0)
			{
				// nothing to do
				return;
			}
			curSim.SetName(fileName);

			// Also need to reflect the changes to MVO
			// and Log file
			foreach (ASWXLData.ModelVariableRow dr in DataTable.Rows)
			{
				if (dr != null)
				{
					IVariable var = GetVariable(dr.ID);
					if (var != null)
					{
						ISimulation iasSim = var.Simulation as ISimulation;
						if (iasSim != null && iasSim.InstanceGuid == changedSim.InstanceGuid)
						{
							try
							{
								dr.Simulation = fileName;
							}
							catch
							{
							}
						}
					}
				}
			}

			if (Owner != null && Owner.Workbook != null && Owner.Workbook.Application != null 
				&& Owner.Workbook.Application.Organizer != null && Owner.Workbook.Application.Organizer.NavBar!= null)
			{
				DevExpress.XtraNavBar.NavBarGroup dxGrp = null;
				foreach (DevExpress.XtraNavBar.NavBarGroup grp in Owner.Workbook.Application.Organizer.NavBar.Groups)
				{
					if (string.Compare(grp.Name, "Logs") == 0)
					{
						dxGrp = grp;
						break;
					}
				}
				if (dxGrp != null)
				{
					foreach (DevExpress.XtraNavBar.NavBarItemLink itmLink in dxGrp.ItemLinks)
					{
						if (itmLink.Item.Tag != null && itmLink.Item.Tag is LogNavItemController)
						{
							LogNavItemController logNavItem = itmLink.Item.Tag as LogNavItemController;
							if (logNavItem.Simulation != null && logNavItem.Simulation.InstanceGuid == changedSim.InstanceGuid)
							{
								// After a caption changes, the log group is sorted again so its
								// items stay in name order.
								logNavItem.Item.Caption = fileName;
								// reset sort order (to match the Log file names in ascending order)
								LogNavGroupController logNavItemGrp = dxGrp.Tag as LogNavGroupController;
								if (logNavItemGrp != null)
								{
									logNavItemGrp.SimulationsChanged();
								}
								break;
							}
						}
					}
				}
			}
		}
	}
}
