/*
 * Drives a setup tab that lists the child variable groups under the "@main" data node in a grid
 * and offers add, edit, copy, paste, delete, export and duplicate commands on them. Most command
 * buttons bind their enabled state to a registered logical property, which the base framework
 * evaluates against view properties such as AllSelectedRecordsCount or against action status on
 * "@main". The delete command is a plain DelegateCommand instead, so its can-execute is recomputed
 * only when SelectedRowIndexes is assigned. Every command turns the grid's selected row indexes
 * into child ids through GetSelectedIds, and each grid row is a nested item view model that
 * resolves its own id, description, activity flag and rename and delete rights from the data
 * service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.Practices.Composite.Presentation.Commands;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

using BelneLia.LanroVex;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization;

using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Setup
{
	public class MMSetup_VarGroup_ObjManager_ViewModel : MMTabPageViewModel
	{
		private ICommand _grid_RowDoubleClickCommand;
		public ICommand grid_RowDoubleClickCommand
		{
			get
			{
				// The command is created lazily on first access and reused afterwards.
				if (_grid_RowDoubleClickCommand == null) _grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(grid_RowDoubleClickCommandExecute);
				return _grid_RowDoubleClickCommand;
			}
		}

		/// <summary>
		/// Navigates to the first selected child only; the break stops after one id, so a multi-row
		/// selection opens just its first row's node.
		/// </summary>
		private void grid_RowDoubleClickCommandExecute(object parameter)
		{
			foreach (string id in GetSelectedIds())
			{
				string nodePath = ".!" + id;
				GoToNode(nodePath);
				break;
			}
		}

		#region ICommand properties and functions for the grid command buttons

		private ICommand _cmdAdd_Command;
		public static CxvPropertyDeclaration cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register("cmdAddCanExecute", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvLogicalProperty() { DataPath = "@main", Operator = CxvLogicalOperator.CanInvokeAction, Value = "InsertChild" });
		public ICommand cmdAdd_Command
		{
			get
			{
				// The command's can-execute reads "cmdAddCanExecute.Value", the evaluated result
				// of the logical property registered above.
				if (_cmdAdd_Command == null) _cmdAdd_Command = new CxvDelegateCommand<object>(cmdAdd_CommandExecute, this, cmdAddCanExecuteProperty.Name + ".Value");
				return _cmdAdd_Command;
			}
		}
		public CxvLogicalPropertyData cmdAddCanExecute
		{
			get { return GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		private void cmdAdd_CommandExecute(object parameter)
		{
			var mainPath = CxsConverter.ValueToString(ResolveParameter("main"));
			string newSubstanceId;
			// The dialog returns a nullable bool; only an explicit true adds the new id, so a
			// cancelled dialog (false) or null leaves the data untouched.
			bool? showAddChildDialog = ShowAddChildDialog(mainPath, out newSubstanceId);

			if (showAddChildDialog.HasValue && showAddChildDialog.Value)
			{
				AddChildren(ExpandDataPath("@main"), new Collection<string> { newSubstanceId });
			}
		}

		private ICommand _cmdEdit_Command;
		/// <summary>
		/// Edit is enabled only when exactly one record is selected.
		/// </summary>
		public static CxvPropertyDeclaration cmdEditCanExecuteProperty = CxvPropertyDeclaration.Register("cmdEditCanExecute", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvLogicalProperty() { PropertyPath = "AllSelectedRecordsCount", Operator = CxvLogicalOperator.Equal, Value = 1 });
		public ICommand cmdEdit_Command
		{
			get
			{
				if (_cmdEdit_Command == null) _cmdEdit_Command = new CxvDelegateCommand<object>(cmdEdit_CommandExecute, this, cmdEditCanExecuteProperty.Name + ".Value");
				return _cmdEdit_Command;
			}
		}
		public CxvLogicalPropertyData cmdEditCanExecute
		{
			get { return GetValue(cmdEditCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		private void cmdEdit_CommandExecute(object parameter)
		{
			// We only change the active node if a single component is selected
			if (AllSelectedRecordsCount != 1)
			{
				return;
			}

			foreach (string id in GetSelectedIds())
			{
				string nodePath = ".!" + id;
				GoToNode(nodePath);
				break;
			}
		}

		private ICommand _cmdCopy_Command;
		public static CxvPropertyDeclaration cmdCopyCanExecuteProperty = CxvPropertyDeclaration.Register("cmdCopyCanExecute", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvLogicalProperty()
		{
			Operator = CxvLogicalOperator.And,
			Tests =
			{
				new CxvLogicalTest() { PropertyPath = "AllSelectedRecordsCount", Operator = CxvLogicalOperator.GreaterThan, Value = 0 },
				new CxvLogicalTest() { DataPath = "@main", Operator = CxvLogicalOperator.CanInvokeAction, Value = "CopyChildren" },
				new CxvLogicalTest() { Operator = CxvLogicalOperator.Equal, PropertyPath = "CanDuplicate", Value = true }
			}
		});
		public ICommand cmdCopy_Command
		{
			get
			{
				if (_cmdCopy_Command == null) _cmdCopy_Command = new CxvDelegateCommand<object>(cmdCopy_CommandExecute, this, cmdCopyCanExecuteProperty.Name + ".Value");
				return _cmdCopy_Command;
			}
		}

		public CxvLogicalPropertyData cmdCopyCanExecute
		{
			get { return GetValue(cmdCopyCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		public bool CanDuplicate
		{
			get
			{ 
				// Returns true whenever GetSelectedIds yields a sequence object, whether or not it
				// contains any ids.
				if (GetSelectedIds() != null)
				{
					return true;
				}
				return false;
			}
		}
		private void cmdCopy_CommandExecute(object parameter)
		{
			// The lazily produced ids are copied into a concrete collection before being passed to
			// CopyChildren.
			Collection<string> selectedVarIds = new Collection<string>();
			foreach (var id in GetSelectedIds())
			{
				selectedVarIds.Add(id);
			}
			var mainPath = CxsConverter.ValueToString(ResolveParameter("main"));
			CopyChildren(mainPath, selectedVarIds);
			// Raised after copying so the paste button re-evaluates CanPaste against the new
			// clipboard contents.
			OnCanPasteChanged();
		}

		private ICommand _cmdPaste_Command;
		public static CxvPropertyDeclaration cmdPaste_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdPaste_CommandCanExecute", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvLogicalProperty() { Operator = CxvLogicalOperator.Equal, PropertyPath = "CanPaste", Value = true });
		public ICommand cmdPaste_Command
		{
			get
			{
				if (_cmdPaste_Command == null) _cmdPaste_Command = new CxvDelegateCommand<object>(cmdPaste_CommandExecute, this, cmdPaste_CommandCanExecuteProperty.Name + ".Value");
				return _cmdPaste_Command;
			}
		}

		public bool CanPaste
		{
			get
			{
				if (!ClipboardWrapper.ContainsData("LanroVex Selection")) return false;

				if (ClipboardWrapper.ContainsData("LanroVex Selection Type"))
				{
					IDataObject dataObj = ClipboardWrapper.GetDataObject();
					if (dataObj != null) 
					{ 
						MemoryStream clipboardDataStream = dataObj.GetData("LanroVex Selection Type", false) as MemoryStream;
						if (clipboardDataStream != null)
						{
							// The stored type is read as text and sent as the action argument
							// "CanPaste:<type>".
							string clipboardDataType = new StreamReader(clipboardDataStream).ReadToEnd();
							string dataPath = ExpandDataPath("@main");
							try
							{
								return CxsConverter.ValueToActionStatusDetails(
									ResolvedCxsProvider.BatchGet(dataPath,
										"action_status",
										"CanPaste:" + clipboardDataType)).CanInvoke;
							}
							catch (Exception)
							{
								// Ignore exceptions from service
							}
						}
					}
				}
				return true;
			}
		}

		public event EventHandler CanPasteChanged;
		private void OnCanPasteChanged()
		{
			if (CanPasteChanged != null) CanPasteChanged(this, EventArgs.Empty);
			OnPropertyChanged("CanPaste");
		}

		public CxvLogicalPropertyData cmdPaste_CommandCanExecute
		{
			get { return GetValue(cmdPaste_CommandCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		private void cmdPaste_CommandExecute(object parameter)
		{			
			var mainPath = CxsConverter.ValueToString(ResolveParameter("main"));
			DoPaste(mainPath);
			// The cache is refreshed so the grid picks up the pasted children.
			ResolvedCxsProvider.UpdateDataCache();
		}

		private ICommand _cmdDelete_Command;
		public ICommand cmdDelete_Command
		{
			get
			{
				// Unlike the other commands this one uses its own can-execute delegate, which is
				// why SelectedRowIndexes raises CanExecuteChanged on it explicitly.
				if (_cmdDelete_Command == null) _cmdDelete_Command = new DelegateCommand<object>(cmdDelete_Command_Execute, cmdDelete_Command_CanExecute);
				return _cmdDelete_Command;
			}
		}

		private void cmdDelete_Command_Execute(object args)
		{
			Collection<string> idsToBeRemoved = new Collection<string>();
			foreach (var id in GetSelectedIds())
			{
				idsToBeRemoved.Add(id);
			}
			var mainPath = CxsConverter.ValueToString(ResolveParameter("main"));
			DeleteChildren(mainPath, idsToBeRemoved);
		}

		private bool cmdDelete_Command_CanExecute(object args)
		{
			IEnumerable<string> selectedIds = null;
			if (args != null)
			{
				selectedIds = new List<string>() { args as string };
			}
			else
			{
				selectedIds = GetSelectedIds();
			}

			if (selectedIds != null && selectedIds.Count() > 0)
			{
				string mainPath = ExpandDataPath("@main");
				try
				{
					if (CxsConverter.ValueToActionStatusDetails(
						ResolvedCxsProvider.BatchGet(mainPath,
							"action_status",
							"DeleteChild")).CanInvoke)
					{
						return true;
					}
					else
					{
						foreach (string id in selectedIds)
						{
							if (!(CxsConverter.ValueToBoolean(ResolvedCxsProvider.BatchGet(ExpandDataPath(mainPath + "." + id),
								"can_delete", null)) ?? false))
							{
								return false;
							}
						}
						return true;
					}
				}
				catch (Exception)
				{
					// Ignore exceptions from service
				}
				return false;
			}
			else
			{
				return true;
			}
		}

		private ICommand _cmdExport_Command;
		/// <summary>
		/// Export is enabled only for a single selected record.
		/// </summary>
		public static CxvPropertyDeclaration cmdExportCanExecuteProperty = CxvPropertyDeclaration.Register("cmdExportCanExecute", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvLogicalProperty() { PropertyPath = "AllSelectedRecordsCount", Operator = CxvLogicalOperator.Equal, Value = 1 });
		public ICommand cmdExport_Command
		{
			get
			{
				if (_cmdExport_Command == null) _cmdExport_Command = new CxvDelegateCommand<object>(cmdExport_CommandExecute, this, cmdExportCanExecuteProperty.Name + ".Value");
				return _cmdExport_Command;
			}
		}
		public CxvLogicalPropertyData cmdExportCanExecute
		{
			get { return GetValue(cmdExportCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		private void cmdExport_CommandExecute(object parameter)
		{
			// Export only works for single components
			if (AllSelectedRecordsCount != 1)
			{
				return;
			}

			foreach (string id in GetSelectedIds())
			{
				string nodePath = ExpandDataPath("@main." + id);

				// A custom action resolves the node at the expanded path into a node object; its
				// Export is called only when the action succeeds and the result has the expected
				// type.
				CxvActionResult actionResult = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] { nodePath });

				if (actionResult.Succeeded)
				{
					BelneLia.LanroVex.Happ.IHNode happnode = actionResult.Result as BelneLia.LanroVex.Happ.IHNode;
					if (happnode != null)
					{
						happnode.Export("");
					}
				}
			}
		}

		private ICommand _cmdDuplicate_Command;
		public static CxvPropertyDeclaration cmdDuplicateCanExecuteProperty = CxvPropertyDeclaration.Register("cmdDuplicateCanExecute", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvLogicalProperty()
		{
			Operator = CxvLogicalOperator.And,
			Tests =
			{
				new CxvLogicalTest() { DataPath = "@main", DataAttribute = "child_count", Operator = CxvLogicalOperator.GreaterThan, Value = 0 },
				new CxvLogicalTest() { PropertyPath = "AllSelectedRecordsCount", Operator = CxvLogicalOperator.LessThan, Value = 2 }
			}
		});
		public ICommand cmdDuplicate_Command
		{
			get
			{
				if (_cmdDuplicate_Command == null) _cmdDuplicate_Command = new CxvDelegateCommand<object>(cmdDuplicate_CommandExecute, this, cmdDuplicateCanExecuteProperty.Name + ".Value");
				return _cmdDuplicate_Command;
			}
		}

		public CxvLogicalPropertyData cmdDuplicateCanExecute
		{
			get { return GetValue(cmdDuplicateCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		private void cmdDuplicate_CommandExecute(object parameter)
		{
			// The source is row 0 by default and switches to the selected row only when exactly
			// one index is selected and that index lies within the grid.
			IList gridData = grdChild_GridData as IList;
			if (gridData != null)
			{
				// Use the first row unless exactly one row is selected
				grdChild_GridData_ItemTemplate sourceRow = gridData[0] as grdChild_GridData_ItemTemplate;
				ObservableCollection<int> rows = new ObservableCollection<int> { 0 };
				if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1 && gridData.Count > SelectedRowIndexes[0])
				{
					sourceRow = gridData[SelectedRowIndexes[0]] as grdChild_GridData_ItemTemplate;
					rows = SelectedRowIndexes;
				}
				if (sourceRow != null)
				{
					var mainPath = CxsConverter.ValueToString(ResolveParameter("main"));
					// The source rows are captured before the new child exists; they are pasted
					// only after the child has been added and its description set.
					this.CopyObjectRows(mainPath, "VARGROUP", rows);

					Collection<string> existingVarNames = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
					string newId = null;
					int suffix = 0;
					// Tries suffixes DP1, DP2, … until the generated name is not among the current
					// child ids; for example, if "VARADP1" already exists, "VARADP2" is tried
					// next.
					do
					{
						suffix++;
						newId = CreateNewVariableName(sourceRow.GetId(), string.Format("DP{0}", suffix));
					}
					while (existingVarNames.Contains(newId));

					AddChildren(ExpandDataPath("@main"), new Collection<string> { newId });

					string variablePath = string.Format("@main.{0}.Input", newId);
					string description = sourceRow.GetDescription();
					ExpandDataPathAndSet(variablePath + ".DESCRIPTION", "value", description);

					this.PasteObjectRows(mainPath, "VARGROUP");
					ResolvedCxsProvider.UpdateDataCache();
				}
			}
		}

		/// <summary>
		/// Builds a name of at most eight characters, shortening the base name so the suffix always
		/// fits. Example: name "ABCDEFGH" with suffix "DP1" keeps 8 - 3 = 5 characters, giving
		/// "ABCDEDP1"; name "TEMP" (4 &lt; 5) gives "TEMPDP1"; with "DP10" only four base
		/// characters are kept.
		/// </summary>
		private string CreateNewVariableName(string name, string suffix)
		{
			if (name.Length < (8 - suffix.Length))
			{
				return name + suffix;
			}
			else
			{
				return name.Substring(0, 8 - suffix.Length) + suffix;
			}
		}
		#endregion

		// group ids that already existed when the tab was opened
		private Collection<string> _existingGroupIds;

		#region UpdateData / OnUpdateData 
		protected override void OnUpdateData()
		{
			if (IsInitialUpdate)
			{
				_existingGroupIds = CxsConverter.ValueToStringCollection(
					ExpandDataPathAndGet("@main", "child_ids"));
			}

			base.OnUpdateData();
		}

		// grdChild_GridData

		public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register("grdChild_GridData", typeof(MMSetup_VarGroup_ObjManager_ViewModel), new CxvVectorProperty() { ItemType = typeof(grdChild_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main", Name = "y", UseChildId = true, ProxyRow = false } });
		public object grdChild_GridData
		{
			get { return GetValue(grdChild_GridData_Property); }
		}

		private int _allSelectedRecordsCount = 0;
		public int AllSelectedRecordsCount
		{
			get
			{
				return _allSelectedRecordsCount;
			}
			// Change notification for CanDuplicate is raised on every assignment, even when the
			// count is unchanged.
			set
			{
				if (value != _allSelectedRecordsCount)
				{
					_allSelectedRecordsCount = value;
					OnAllSelectedRecordsCountChanged();
				}
				OnPropertyChanged("CanDuplicate");
			}
		}

		public event EventHandler AllSelectedRecordsCountChanged;
		private void OnAllSelectedRecordsCountChanged()
		{
			if (AllSelectedRecordsCountChanged != null) AllSelectedRecordsCountChanged(this, EventArgs.Empty);
			OnPropertyChanged("AllSelectedRecordsCount");
		}

		#region Grid helpers

		private ObservableCollection<int> _SelectedRowIndexes;
		public ObservableCollection<int> SelectedRowIndexes
		{
			get { return _SelectedRowIndexes; }
			// Assigning a new selection makes the delete button recompute its can-execute, since
			// that command is not bound to a logical property.
			set
			{
				_SelectedRowIndexes = value;

				if (cmdDelete_Command != null)
					(cmdDelete_Command as DelegateCommand<object>).RaiseCanExecuteChanged();
			}
		}
		
		/// <summary>
		/// Ids are produced lazily, so each enumeration rereads the current grid data and
		/// selection. Indexes outside the grid are skipped, which covers a stale selection left
		/// behind after a row is removed.
		/// </summary>
		private IEnumerable<string> GetSelectedIds()
		{
			IList gridData = grdChild_GridData as IList;
			if (gridData != null && SelectedRowIndexes != null)
			{
				foreach (int ind in SelectedRowIndexes)
				{
					// check if selected index is inside grid range, this is to prevent and error
					// if we remove an item and try to clear the selection
					if (ind >= 0 && ind < gridData.Count)
					{
						grdChild_GridData_ItemTemplate item = gridData[ind] as grdChild_GridData_ItemTemplate;
						yield return item.GetId();
					}
				}
			}
		}
		#endregion

		public class grdChild_GridData_ItemTemplate : MMViewModel
		{
			private bool _isBlockActive = true;

			/// <summary>
			/// The name cell is editable only while CanRename is true.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register("txtName_var1", typeof(grdChild_GridData_ItemTemplate), new CxvCustomTooltipProperty() { ExposeAs = CxvVariableTypeCode.AnyScalar, DataPath = "@main.@y", SubObjectTypePath = "[]", IsEnabledCondition = new CxvLogicalTest() { Operator = CxvLogicalOperator.Equal, PropertyPath = "CanRename", Value = true } });
			public string GetId()
			{
				return CxsConverter.ValueToString(ResolveViewPropertyPath(txtName_var1_Property.Name + ".Value", null));
			}

			public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register("txtDescription_var1", typeof(grdChild_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.@y.Input.DESCRIPTION" });
			public string GetDescription()
			{
				return CxsConverter.ValueToString(ResolveViewPropertyPath(txtDescription_var1_Property.Name + ".Value", null));
			}

			public object txtName_var1
			{
				get { return GetValue(txtName_var1_Property); }
			}

			public object txtDescription_var1
			{
				get { return GetValue(txtDescription_var1_Property); }
			}

			#region Additions

			private const int HAP_DISABLED = 0x00001000;
			private const int HAP_ENABLED = 0x00002000;
			public bool IsBlockActive 
			{ 
				// The getter queries the service each time it is read, overwriting the cached
				// field.
				get
				{
					_isBlockActive = GetIsBlockActive(this.GetId());
					return _isBlockActive;
				}
				set
				{
					// The node is switched on or off first, then the local value is set and change
					// notification raised.
					ActivateOrDeactivateBlockNode(ExpandDataPath("@main.@y"), value);
					_isBlockActive = value;
					OnPropertyChanged("IsBlockActive");
                }
			}

			/// <summary>
			/// True only when status_code is present and has the HAP_ENABLED bit set; a missing or
			/// unconvertible status yields false.
			/// </summary>
			private bool GetIsBlockActive(string id)
			{
				int? status = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main." + id, "status_code"));

				if (status != null && (status.Value & HAP_ENABLED) != 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			/// <summary>
			/// The checkbox is bound to IsBlockActive and becomes read-only through the
			/// "p_IsSystemGenerated" parameter, which OnUpdateData sets.
			/// </summary>
			public static CxvPropertyDeclaration Active_var_Property = CxvPropertyDeclaration.Register("Active_var", typeof(grdChild_GridData_ItemTemplate), new CxvParameterProperty() { PropertyPath = "IsBlockActive", IsReadOnlyParamter = "p_IsSystemGenerated" });
			public object Active_var
			{
				get { return GetValue(Active_var_Property); }
			}


			public bool CanRename
			{
				get
				{
					string mainPath = ExpandDataPath("@main");
					try
					{
						if (CxsConverter.ValueToActionStatusDetails(
							ResolvedCxsProvider.BatchGet(mainPath,
								"action_status",
								"RenameChild")).CanInvoke)
						{
							return true;
						}
						else
						{
							if (!(CxsConverter.ValueToBoolean(ResolvedCxsProvider.BatchGet(ExpandDataPath("@main.@y"),
								"can_enter_id", null)) ?? false))
							{
								return false;
							}
						}
					}
					catch (Exception)
					{
						// Ignore exceptions from service
						return false;
					}
					return true;
				}
			}

			public static CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register("cmdDelete_var1", typeof(grdChild_GridData_ItemTemplate), new CxvCmdButtonProperty() { IsVisibleCondition = new CxvLogicalTest() { Operator = CxvLogicalOperator.Equal, PropertyPath = "CanDelete", Value = true } });
			public object cmdDelete_var1
			{
				get { return GetValue(cmdDelete_var1_Property); }
			}

			public bool CanDelete
			{
				get
				{
					string mainPath = ExpandDataPath("@main");
					try
					{
						if (CxsConverter.ValueToActionStatusDetails(
							ResolvedCxsProvider.BatchGet(mainPath,
								"action_status",
								"DeleteChild")).CanInvoke)
						{
							return true;
						}
						else
						{
							if (!(CxsConverter.ValueToBoolean(ResolvedCxsProvider.BatchGet(ExpandDataPath("@main.@y"),
								"can_delete", null)) ?? false))
							{
								return false;
							}
						}
					}
					catch (Exception)
					{
						// Ignore exceptions from service
						return false;
					}
					return true;
				}
			}

			protected override void OnUpdateData()
			{
				// Rows without an id skip both the activity sync and the system-generated flag.
				string varId = CxsConverter.ValueToString(ResolveParameter("y"));
				if (!string.IsNullOrEmpty(varId))
				{
					// The displayed Active_var value is rewritten only when it differs from the
					// service's current state, with null counted as false.
					if ((CxsConverter.ValueToBoolean(this.ResolveViewPropertyPath(Active_var_Property.Name + ".Value")) ?? false) != IsBlockActive)
					{
						this.ResolveUpdateViewPropertyPath(Active_var_Property.Name + ".Value", IsBlockActive);

						OnPropertyChanged("Active_var");
					}


					// Only the id "$PLOTVG" is flagged as system generated, which makes its
					// Active_var checkbox read-only.
					if (varId.Equals("$PLOTVG"))
					{
						ResolveUpdateParameter("p_IsSystemGenerated", "1", true);
					}
					else
					{
						ResolveUpdateParameter("p_IsSystemGenerated", "0", true);
					}
				}
				base.OnUpdateData();
			}

			#endregion
		}
		#endregion
	}
}
