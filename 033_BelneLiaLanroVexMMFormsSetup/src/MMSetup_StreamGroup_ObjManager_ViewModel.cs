/*
 * Presents the children of the "@main" container as grid rows and runs the group commands on them:
 * add, edit (navigate), copy, paste, delete, export, duplicate and a priority dialog. Each child
 * keeps a numeric Input.PRIORITY value. Paste, delete, duplicate and OnUpdateData each keep these
 * values consecutive, and the seven names accepted by IsBuiltinGroup are kept out of the numbering
 * above 7. The view supplies the selection through SelectedRowIndexes and AllSelectedRecordsCount,
 * and GetSelectedIds turns those row indexes into child ids. Command enablement is declared as
 * logical properties that the framework evaluates against container data and against properties
 * such as AllSelectedRecordsCount, CanDuplicate and CanPaste.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// The priority bookkeeping is spread over paste, delete, duplicate and OnUpdateData, so a
	/// change to the numbering scheme has to be made in all four places.
	/// </summary>
	public class MMSetup_StreamGroup_ObjManager_ViewModel : MMViewModel
	{
		/// <summary>
		/// Each ICommand backing field is filled on the first read of its property and reused after
		/// that.
		/// </summary>
		private ICommand _grid_RowDoubleClickCommand;

		private ICommand _cmdAdd_Command;

		public static CxvPropertyDeclaration cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register("cmdAddCanExecute", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvLogicalProperty
		{
			DataPath = "@main",
			Operator = CxvLogicalOperator.IsDefined,
			Value = "InsertChild"
		});

		private ICommand _cmdEdit_Command;

		/// <summary>
		/// Edit needs exactly one selected record, so the AllSelectedRecordsCount setter must raise
		/// its change notification for this test to update.
		/// </summary>
		public static CxvPropertyDeclaration cmdEditCanExecuteProperty = CxvPropertyDeclaration.Register("cmdEditCanExecute", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvLogicalProperty
		{
			PropertyPath = "AllSelectedRecordsCount",
			Operator = CxvLogicalOperator.IsEqual,
			Value = 1
		});

		private ICommand _cmdCopy_Command;

		/// <summary>
		/// All three tests must hold: at least one selected row, "CopyChildren" defined on the
		/// container, and CanDuplicate true, which fails as soon as any selected id is a name
		/// accepted by IsBuiltinGroup.
		/// </summary>
		public static CxvPropertyDeclaration cmdCopyCanExecuteProperty = CxvPropertyDeclaration.Register("cmdCopyCanExecute", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvLogicalProperty
		{
			Tests = 
			{
				new CxvLogicalTest
				{
					PropertyPath = "AllSelectedRecordsCount",
					Operator = CxvLogicalOperator.DoesNotEqual,
					Value = 0
				},
				new CxvLogicalTest
				{
					DataPath = "@main",
					Operator = CxvLogicalOperator.IsDefined,
					Value = "CopyChildren"
				},
				new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.IsEqual,
					PropertyPath = "CanDuplicate",
					Value = true
				}
			},
			Operator = CxvLogicalOperator.AllTrue
		});

		private ICommand _cmdPaste_Command;

		/// <summary>
		/// Paste enablement rests entirely on CanPaste, which reads the clipboard;
		/// OnCanPasteChanged re-raises it after a copy.
		/// </summary>
		public static CxvPropertyDeclaration cmdPaste_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdPaste_CommandCanExecute", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvLogicalProperty
		{
			PropertyPath = "CanPaste",
			Operator = CxvLogicalOperator.IsEqual,
			Value = true
		});

		private ICommand _cmdDelete_Command;

		private ICommand _cmdExport_Command;

		/// <summary>
		/// Export, like Edit, is enabled only for a single selected record.
		/// </summary>
		public static CxvPropertyDeclaration cmdExportCanExecuteProperty = CxvPropertyDeclaration.Register("cmdExportCanExecute", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvLogicalProperty
		{
			PropertyPath = "AllSelectedRecordsCount",
			Operator = CxvLogicalOperator.IsEqual,
			Value = 1
		});

		private ICommand _cmdDuplicate_Command;

		/// <summary>
		/// Duplicate needs a non-zero child_count on the container, exactly one selected row and a
		/// selection that passes CanDuplicate.
		/// </summary>
		public static CxvPropertyDeclaration cmdDuplicateCanExecuteProperty = CxvPropertyDeclaration.Register("cmdDuplicateCanExecute", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvLogicalProperty
		{
			Tests = 
			{
				new CxvLogicalTest
				{
					DataPath = "@main",
					DataAttribute = "child_count",
					Operator = CxvLogicalOperator.DoesNotEqual,
					Value = 0
				},
				new CxvLogicalTest
				{
					PropertyPath = "AllSelectedRecordsCount",
					Operator = CxvLogicalOperator.IsEqual,
					Value = 1
				},
				new CxvLogicalTest
				{
					Operator = CxvLogicalOperator.IsEqual,
					PropertyPath = "CanDuplicate",
					Value = true
				}
			},
			Operator = CxvLogicalOperator.AllTrue
		});

		private ICommand _cmdManageRules_Command;

		/// <summary>
		/// Snapshot of the container's child ids, taken on the first update and replaced whenever
		/// the list changes; OnUpdateData compares against it to find newly added groups.
		/// </summary>
		private Collection<string> _existingGroupIds;

		public static readonly CxvPropertyDeclaration grdChild_GridData_Property = CxvPropertyDeclaration.Register("grdChild_GridData", typeof(MMSetup_StreamGroup_ObjManager_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdChild_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main",
				UseChildId = true,
				ProxyRow = new bool?(false),
				Name = "y"
			}
		});

		/// <summary>
		/// Set by the view; the setter raises change notifications that the can-execute tests
		/// depend on.
		/// </summary>
		private int _allSelectedRecordsCount;

		private ObservableCollection<int> _SelectedRowIndexes;
		/// <summary>
		/// Case-sensitive, exact comparison against seven fixed names; a null name throws.
		/// OnUpdateData tests the same seven names inline, so the two lists must be kept in step.
		/// </summary>
		public static Boolean IsBuiltinGroup(string name)
		{
			if (name.Equals("All") || name.Equals("Feeds") || name.Equals("Initial") ||
				name.Equals("Products") || name.Equals("Tears") || name.Equals("Boundary") ||
				name.Equals("Charge"))
			{
				return true;
			}
			return false;
		}

		public ICommand grid_RowDoubleClickCommand
		{
			get
			{ 
				if(_grid_RowDoubleClickCommand == null)
					_grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(grid_RowDoubleClickCommandExecute); 
				return _grid_RowDoubleClickCommand; 
			}
		}

		/// <summary>
		/// Opens the node of the first selected id through the relative path ".!" + id; nothing
		/// happens when no row is selected.
		/// </summary>
		private void grid_RowDoubleClickCommandExecute(object parameter)
		{
			foreach (string id in GetSelectedIds())
			{
				string newnodepath = ".!" + id;
				GoToNode(newnodepath, null, false);
				break; //Navigate to first element only in single click
			}
		}


                    
		public ICommand cmdAdd_Command
		{
				get
				{ 
					if(_cmdAdd_Command == null)
						_cmdAdd_Command = new CxvDelegateCommand<object>(cmdAdd_CommandExecute, this, cmdAddCanExecuteProperty.Name + ".Value"); 
					return _cmdAdd_Command; 
				}
		}
        
        
		public CxvLogicalPropertyData cmdAddCanExecute
		{
			get { return GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// The cache is refreshed first so that child_count already includes the group just added,
		/// and that count becomes its priority, which puts it last. Example: after duplicating into
		/// a container of 9, the count is 10 and the new group gets priority 10.
		/// </summary>
		private void SetDefaultPriorityForNewGroup(string id)
        {
            ResolvedCxsProvider.UpdateDataCache();
            string path = string.Format("@main.{0}.Input.PRIORITY", id);
            int? count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
            ExpandDataPathAndSet(path, "value", count);
        }        
        
		/// <summary>
		/// The child is added only when the dialog returns true; false and null both leave the
		/// container unchanged. No priority is set here, because OnUpdateData numbers ids it has
		/// not seen before.
		/// </summary>
		private void cmdAdd_CommandExecute(object parameter)
		{
            string mainPath = CxsConverter.ValueToString(ResolveParameter("main"));
            string id;
            bool showTemplateCombo = false;
            bool? result = ShowAddChildDialog(mainPath, out id, showTemplateCombo);
            if (result == true)
            {
                string containerPath = ExpandDataPath("@main");
                AddChildren(containerPath, new Collection<string> { id });
            }
        }

		public ICommand cmdEdit_Command
		{
				get
				{ 
					if(_cmdEdit_Command == null)
						_cmdEdit_Command = new CxvDelegateCommand<object>(cmdEdit_CommandExecute, this, cmdEditCanExecuteProperty.Name + ".Value"); 
					return _cmdEdit_Command; 
				}
		}
        
        
		public CxvLogicalPropertyData cmdEditCanExecute
		{
			get { return GetValue(cmdEditCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// This repeats the single-selection rule of cmdEditCanExecute, so a direct call with
		/// several rows selected does nothing.
		/// </summary>
		private void cmdEdit_CommandExecute(object parameter)
		{
            if (this.AllSelectedRecordsCount != 1)
                return;
                        
            foreach (string id in GetSelectedIds())
            {
                string newnodepath = ".!" + id;
                GoToNode(newnodepath, null, false);
                break; //Navigate to first element only in single click
            }
        }

		public ICommand cmdCopy_Command
		{
				get
				{ 
					if(_cmdCopy_Command == null)
						_cmdCopy_Command = new CxvDelegateCommand<object>(cmdCopy_CommandExecute, this, cmdCopyCanExecuteProperty.Name + ".Value"); 
					return _cmdCopy_Command; 
				}
		}
        
        
		public CxvLogicalPropertyData cmdCopyCanExecute
		{
			get { return GetValue(cmdCopyCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// The lazy selected-id sequence is copied into a collection before it is handed to
		/// CopyChildren.
		/// </summary>
		private void cmdCopy_CommandExecute(object parameter)
		{
			Collection<string> selectedIds = new Collection<string>();
			foreach (string id in GetSelectedIds())
			{
				selectedIds.Add(id);
			}
			string containerPath = CxsConverter.ValueToString(ResolveParameter("main"));
			CopyChildren(containerPath, selectedIds);
            // Re-raising CanPaste right after a copy lets the Paste button's can-execute pick up
            // the new clipboard content.
            OnCanPasteChanged();
        }

        public event EventHandler CanPasteChanged;
        private void OnCanPasteChanged()
        {
            if (CanPasteChanged != null)
                CanPasteChanged(this, EventArgs.Empty);

            OnPropertyChanged("CanPaste");
        }
        /// <summary>
        /// Returns false without the "LanroVex Selection" format. If a selection type is also
        /// present, it is read as text and the container's action_status for
        /// "CanPaste:&lt;type&gt;" decides. A missing type stream, a null data object or an
        /// exception thrown by that query all fall through to true.
        /// </summary>
        public bool CanPaste
        { 
            get 
            {
                if (!ClipboardWrapper.ContainsData("LanroVex Selection"))
                    return false;

                if (ClipboardWrapper.ContainsData("LanroVex Selection Type"))
                {
                    var data = ClipboardWrapper.GetDataObject();
                    if (data != null)
                    {
                        var typeStream = data.GetData("LanroVex Selection Type", false) as MemoryStream;
                        if (typeStream != null)
                        {
                            var type = new StreamReader(typeStream).ReadToEnd();
                            string containerPath = ExpandDataPath("@main");
                            try
                            {
                                var actionStatus = CxsConverter.ValueToActionStatusDetails(ResolvedCxsProvider.BatchGet(containerPath, "action_status", "CanPaste:" + type));
                                return actionStatus.CanInvoke;
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
                return true;
            }
        }
        public ICommand cmdPaste_Command
		{
				get
				{ 
					if(_cmdPaste_Command == null)
						_cmdPaste_Command = new CxvDelegateCommand<object>(cmdPaste_CommandExecute, this, cmdPaste_CommandCanExecuteProperty.Name + ".Value"); 
					return _cmdPaste_Command; 
				}
		}
        
        
		public CxvLogicalPropertyData cmdPaste_CommandCanExecute
		{
			get { return GetValue(cmdPaste_CommandCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// Child ids are captured before the paste and read again after a cache refresh, so the
		/// difference is exactly the pasted ids, in container order.
		/// </summary>
		private void cmdPaste_CommandExecute(object parameter)
		{
            Collection<string> oldIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
			string path = CxsConverter.ValueToString(ResolveParameter("main"));
			DoPaste(path);
            ResolvedCxsProvider.UpdateDataCache();
            // Except drops ids that already existed (and any repeats) and keeps the order of the
            // new list.
            var newIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids")).Except(oldIds);
            if (newIds != null)
            {
                // The pasted groups take the top priorities. Example: child_count 12 after pasting
                // 3 gives pasteIndex 2, so the three new ids get 10, 11 and 12.
                int pasteIndex = newIds.Count() - 1;
                foreach (var item in newIds)
                {
                    string priorityPath = string.Format("@main.{0}.Input.PRIORITY", item);
                    int? count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
                    // The post-decrement uses the current pasteIndex and then lowers it for the
                    // next id; child_count is unchanged between iterations.
                    ExpandDataPathAndSet(priorityPath, "value", count - pasteIndex--);
                }
            }
        }

   		/// <summary>
   		/// This command has no can-execute binding; each row's delete button is shown or hidden
   		/// through CanDelete instead.
   		/// </summary>
   		public ICommand cmdDelete_Command
		{
			get
			{ 
				if(_cmdDelete_Command == null)
					_cmdDelete_Command = new DelegateCommand<object>(cmdDelete_Command_Execute); 
				return _cmdDelete_Command; 
			}
		}

		/// <summary>
		/// A non-null argument is the id of the row whose delete button was pressed; null means
		/// delete every selected row. In both cases the lowest deleted priority is recorded before
		/// deletion so the survivors can be renumbered from it.
		/// </summary>
		private void cmdDelete_Command_Execute(object args)
		{
            // A missing count is read as 0, so delCount stays meaningful when the container
            // reports nothing.
            int countBeforeDelete = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count")).GetValueOrDefault(0);
			string containerPath = ExpandDataPath("@main");
            int firstDeletedPriority = 0;
			if (args != null)
			{
				// single group row delete button
				string id = args as string;
                string path = string.Format("@main.{0}.Input", id);
                int? priority = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path + ".PRIORITY", "value"));
                if (priority.HasValue && priority.HasValue)
                {
                    firstDeletedPriority = priority.Value;
                }
				DeleteChildren(ExpandDataPath("@main"), new Collection<string> { args as string }, false);
			}
			else
			{
                //delete groups selected on grid, 
                var ids = GetSelectedIds();
                // 100000 is the starting minimum. If no selected id has a priority it stays
                // 100000, and renumbering then touches only priorities at or above it.
                int firstPriority = 100000;
                foreach (var id in ids)
                {
                    string path = string.Format("@main.{0}.Input.PRIORITY", id);
                    int? priority = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path, "value"));
                    if (priority.HasValue && priority.HasValue && priority.Value < firstPriority)
                    {
                        firstPriority = priority.Value;
                    }
                }
                firstDeletedPriority = firstPriority;
				DeleteChildren(ExpandDataPath("@main"), ids, false);
			}
            ResolvedCxsProvider.UpdateDataCache();
            var countAfterDelete = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count")).GetValueOrDefault(0);
            int delCount = countBeforeDelete - countAfterDelete;
            // Renumbering happens only when something was actually removed, more than 7 groups
            // remain and the grid data is a list.
            if (delCount > 0 && countAfterDelete > 7 && grdChild_GridData is IList)
            {
                var childIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
                // Every surviving group whose priority lies at or above the first removed one is
                // renumbered consecutively from it, in priority order. Example: priorities 8..12,
                // deleting 9 and 11 makes 10 become 9 and 12 become 10, closing the gaps.
                int lastpriority = firstDeletedPriority;
                // Each surviving path is paired with its old priority so that the survivors can be
                // sorted before any value is written.
                var survivors = new List<KeyValuePair<string, int>>();

                foreach (var childId in childIds)
                {
                    string path = string.Format("@main.{0}.Input.PRIORITY", childId);
                    int? priority = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path, "value"));
                    if (priority.HasValue && priority.HasValue && priority.Value >= lastpriority)
                    {
                        survivors.Add(new KeyValuePair<string, int>(path, priority.Value));
                    }
                }
                // OrderBy is stable, so equal priorities keep their child_ids order; writes are
                // skipped for entries already at the right number.
                foreach (var entry in survivors.OrderBy(s => s.Value))
                {
                    //change priority
                    if (entry.Value != lastpriority)
                        ExpandDataPathAndSet(entry.Key, "value", lastpriority);
                    lastpriority++;
                }


            }
        }

		public ICommand cmdExport_Command
		{
				get
				{ 
					if(_cmdExport_Command == null)
						_cmdExport_Command = new CxvDelegateCommand<object>(cmdExport_CommandExecute, this, cmdExportCanExecuteProperty.Name + ".Value"); 
					return _cmdExport_Command; 
				}
		}
        
        
		public CxvLogicalPropertyData cmdExportCanExecute
		{
			get { return GetValue(cmdExportCanExecuteProperty) as CxvLogicalPropertyData; }
		}
		/// <summary>
		/// Only one group is exported. Its expanded node path is passed to the "HappNode" custom
		/// action, and Export("") is called on the resulting IHNode; a failed action or a result of
		/// another type is ignored without a message.
		/// </summary>
		private void cmdExport_CommandExecute(object parameter)
		{
            if (this.AllSelectedRecordsCount != 1)
                return;

            foreach (string id in GetSelectedIds())
            {
                string nodePath = ExpandDataPath("@main." + id);
                CxvActionResult actionResult = InvokeAction("Top.appModelV8.Custom Actions", "HappNode", false, new object[] { nodePath });
                if (actionResult.Succeeded)
                {
                    IHNode hnode = actionResult.Result as IHNode;
                    if (hnode != null)
                    {
                        hnode.Export("");
                    }
                }                
            }
        }

        public ICommand cmdDuplicate_Command
        {
            get
            { 
               
                if(_cmdDuplicate_Command == null)
                        _cmdDuplicate_Command = new CxvDelegateCommand<object>(cmdDuplicate_CommandExecute, this, cmdDuplicateCanExecuteProperty.Name + ".Value");
                return _cmdDuplicate_Command; 
            }
        }

        public CxvLogicalPropertyData cmdDuplicateCanExecute
        {
            get { return GetValue(cmdDuplicateCanExecuteProperty) as CxvLogicalPropertyData; }
        }

        /// <summary>
        /// Any selected id accepted by IsBuiltinGroup makes this false. An empty selection yields
        /// true, and the count tests in the can-execute declarations cover that case.
        /// </summary>
        public bool CanDuplicate
        {
            get
            {
				var ids = GetSelectedIds();
				if(ids != null)
				{
				    foreach (var id in ids)
				    {
				        if (MMSetup_StreamGroup_ObjManager_ViewModel.IsBuiltinGroup(id))
				        {
				            return false;
				        }
				    }
				    return true;
				}
				return false;
            }
        }
        /// <summary>
        /// Requires exactly one selected row, as cmdDuplicateCanExecuteProperty does;
        /// SelectedRowIndexes[0] is read without a check. Every input field of the source group is
        /// read before the copy is added, then written to the new id, and the priority is set last.
        /// </summary>
        private void cmdDuplicate_CommandExecute(object parameter)
        {
            IList gridData = grdChild_GridData as IList;
            if (gridData != null)
            {
                grdChild_GridData_ItemTemplate item = gridData[SelectedRowIndexes[0]] as grdChild_GridData_ItemTemplate;
                int selectedrowIndex = SelectedRowIndexes[0];
                if (item != null)
                {
                    int? count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count"));
                    int totalCount = 0;
                    if (count.HasValue)
                    {
                        totalCount = count.Value;
                    }
					string oldId = item.GetId();
                    string description = item.GetDescription();
                    string streamlineFormat = item.GetFormat();
                    string path = string.Format("@main.{0}.Input", oldId);

                    string template = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".SGTEMPLATE", "value"));                    
		            string condition = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".CONDITION", "value"));
		            string containtext = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".CONTAIN_TEXT", "value"));
		            string op = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".OPERATOR", "value"));
		            string propset = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".PROP_SET", "value"));
		            string scope = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".SCOPE", "value"));
		            string section = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".SECTION", "value"));
		            string selection = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".SELECTION", "value"));
		            string value1 = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".VALUE1", "value"));
		            string value2 = CxsConverter.ValueToString(ExpandDataPathAndGet(path + ".VALUE2", "value"));

                    Collection<string> childIdList = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
                    string newid = null;
                    int i = 0;
                    // Suffixes DP1, DP2, … are tried until the shortened name is not an existing
                    // child id. Example: "ABCDEFGH" gives "ABCDEDP1", then "ABCDEDP2" if that id
                    // is taken.
                    do
                    {
                        newid = CreateNewVariableName(item.GetId(), string.Format("DP{0}",++i));
                    } while (childIdList.Contains(newid));

                    AddChildren(ExpandDataPath("@main"), new Collection<string> { newid });

                    string newPath = string.Format("@main.{0}.Input", newid);

                    // Empty source values are not copied, so the new group keeps whatever default
                    // the data layer gives those fields.
                    if (!string.IsNullOrEmpty(template))
                        ExpandDataPathAndSet(newPath + ".SGTEMPLATE", "value", template);

                    if (!string.IsNullOrEmpty(description))
                        ExpandDataPathAndSet(newPath + ".DESCRIPTION", "value", description);
                    if (!string.IsNullOrEmpty(streamlineFormat))
                        ExpandDataPathAndSet(newPath + ".LINESTYLE", "value", streamlineFormat);

                    // Stream list entries are copied one at a time: a child is added at index ii,
                    // then its value is set through the "#ii" index path, which keeps the source
                    // order.
                    Collection<string> childlist = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(string.Format("@main.{0}.Input.STREAM_LIST",oldId), "child_ids"));
                    if (childlist != null)
                    {
                        int ii = 0;
                        foreach (var childId in childlist)
                        {
                            object childValue = ExpandDataPathAndGet(string.Format("@main.{0}.Input.STREAM_LIST.{1}", oldId, childId), "value");
                            AddChild(string.Format("@main.{0}.Input.STREAM_LIST", newid), ii);
                            ExpandDataPathAndSet(string.Format("@main.{0}.Input.STREAM_LIST.#{1}", newid, ii), "value", childValue);
                            ii++;
                        }
                    }
                    
                    if(!string.IsNullOrEmpty(condition))
		                ExpandDataPathAndSet(newPath + ".CONDITION", "value", condition);
		            if(!string.IsNullOrEmpty(containtext))
		                ExpandDataPathAndSet(newPath + ".CONTAIN_TEXT", "value", containtext);
		            if(!string.IsNullOrEmpty(op))
		                ExpandDataPathAndSet(newPath + ".OPERATOR", "value", op);
		            if(!string.IsNullOrEmpty(propset))
		                ExpandDataPathAndSet(newPath + ".PROP_SET", "value", propset);
		            if(!string.IsNullOrEmpty(scope))
		                ExpandDataPathAndSet(newPath + ".SCOPE", "value", scope);
		            if(!string.IsNullOrEmpty(section))
		                ExpandDataPathAndSet(newPath + ".SECTION", "value", section);
		            if(!string.IsNullOrEmpty(selection))
		                ExpandDataPathAndSet(newPath + ".SELECTION", "value", selection);
		            if(!string.IsNullOrEmpty(value1))
		                ExpandDataPathAndSet(newPath + ".VALUE1", "value", value1);
		            if(!string.IsNullOrEmpty(value2))
		                ExpandDataPathAndSet(newPath + ".VALUE2", "value", value2);
                    

                    //set the default priority of the new added group
                    SetDefaultPriorityForNewGroup(newid);
                    
                }
            }
            
        }

        /// <summary>
        /// Caps the result at 8 characters by cutting the name to make room for the suffix.
        /// Example: "Hot" with "DP1" gives "HotDP1", and "FEEDLINE" with "DP10" gives "FEEDDP10".
        /// </summary>
        private string CreateNewVariableName(string name, string suffix)
        {
            if (name.Length < 8 - suffix.Length)
            {
                return name + suffix;
            }
            else
            {
                return name.Substring(0, 8 - suffix.Length) + suffix;
            }
        }

        public ICommand cmdManageRules_Command
        {
            get
            {
                if (_cmdManageRules_Command == null)
                    _cmdManageRules_Command = new DelegateCommand<object>(cmdManageRules_CommandExecuted);
                return _cmdManageRules_Command;
            }
        }

        /// <summary>
        /// The dialog is modal and is owned by the window hosting the view when the view is an
        /// MMTabPage; the display is refreshed once the dialog closes.
        /// </summary>
        private void cmdManageRules_CommandExecuted(object obj)
        {
            StreamGroupPriorityDlg dlg = new StreamGroupPriorityDlg(UnityContainer, this);
            MMTabPage owner = View as MMTabPage;
            if (owner != null)
            {
                dlg.Owner = Window.GetWindow(owner);
            }
            dlg.ShowDialog();

            UpdateDisplay(null);
        }

        /// <summary>
        /// On the first update, every group not among the seven fixed names whose priority is 7 or
        /// less is moved to 8, 9, … in child_ids order, and a null priority is left alone. On later
        /// updates, a changed id list that grew gets priorities for the added ids; a list that
        /// shrank or was reordered only replaces the snapshot. The base update runs last.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate) //init _existingGroupIds
            {
                _existingGroupIds = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
                int startPriority = 7;
                foreach (var id in _existingGroupIds)
                {
                    if (!id.Equals("All") && !id.Equals("Feeds") && !id.Equals("Initial") && !id.Equals("Products")
                         && !id.Equals("Tears") && !id.Equals("Boundary") && !id.Equals("Charge"))
                    {
                        string path = string.Format("@main.{0}.Input.PRIORITY", id);
                        int? p = CxsConverter.ValueToInt32(ExpandDataPathAndGet(path, "value"));
                        if (p <= 7 && p != null)
                        {
                            ExpandDataPathAndSet(path, "value", ++startPriority);
                        }
                    }
                }
            }
            else //group added or deleted
            {
                var ids = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
                if (!ids.SequenceEqual(_existingGroupIds))
                {
                    if (ids.Count > _existingGroupIds.Count)  // added new
                    {
                        string[] tempIds = ids.Except(_existingGroupIds).ToArray();
                        if (tempIds != null)
                        {
                            for (int i = 0; i < tempIds.Length; ++i)
                            {
                                string id = tempIds[i];
                                string path = string.Format("@main.{0}.Input.PRIORITY", id);
                                // New ids are numbered after the previous snapshot. Example: with
                                // 10 known ids and 2 added, they get 11 and 12.
                                ExpandDataPathAndSet(path, "value", _existingGroupIds.Count + i + 1);
                            }
                        }
                    }

                    _existingGroupIds = ids;
                }
 
            }
			base.OnUpdateData();
        }

        public object grdChild_GridData
		{
			get { return GetValue(grdChild_GridData_Property); }
		}

        /// <summary>
        /// The value is written and announced only on a real change, but CanDuplicate is announced
        /// on every set. A single selection moved to another row keeps the count at 1 yet can
        /// change whether duplication is allowed.
        /// </summary>
        public int AllSelectedRecordsCount
        {
            get
            {

                return _allSelectedRecordsCount;
            }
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
            if (AllSelectedRecordsCountChanged != null)
                AllSelectedRecordsCountChanged(this, EventArgs.Empty);

            OnPropertyChanged("AllSelectedRecordsCount");
        }        

        /// <summary>
        /// Set by the view without change notification; GetSelectedIds reads it again on each
        /// enumeration.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _SelectedRowIndexes;
            }
            set
            {
                _SelectedRowIndexes = value;
            }
        }

        /// <summary>
        /// Deferred iterator: it yields the ids of the grid rows at the selected indexes, in
        /// selection order, and skips indexes outside the grid. Callers that enumerate it twice
        /// read the selection twice.
        /// </summary>
        private IEnumerable<string> GetSelectedIds()
        {
            IList gridData = grdChild_GridData as IList;
            if (gridData != null && SelectedRowIndexes != null)
            {
                foreach (int i in SelectedRowIndexes)
                {
                    if (i >= 0 && i < gridData.Count)
                    {
                        grdChild_GridData_ItemTemplate item = gridData[i] as grdChild_GridData_ItemTemplate;
                        yield return item.GetId();
                    }
                }
            }
        }

        public class grdChild_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The name column is exposed as text and is editable only while CanRename is true for
            /// the row.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register("txtName_var1", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvCustomTooltipProperty
            {
                ExposeAs = CxvVariableTypeCode.Char,
                DataPath = "@main.@y",
                SubObjectTypePath = "[]",
                IsEnabledCondition = new CxvLogicalTest
                {
                    Operator = CxvLogicalOperator.IsEqual,
                    PropertyPath = "CanRename",
                    Value = true
                }
            });

            public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register("txtDescription_var1", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.@y.Input.DESCRIPTION"
            });

            public static readonly CxvPropertyDeclaration format_var_Property = CxvPropertyDeclaration.Register("format_var", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvLineFormatProperty
            {
                DataPath = "@main.@y.Input.LINESTYLE"
            });

            public static readonly CxvPropertyDeclaration Active_var_Property = CxvPropertyDeclaration.Register("Active_var", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvBooleanProperty
            {
                DataPath = "@main.@y.Input.ACTIVE"
            });

            /// <summary>
            /// Priority is read-only in the grid; the outer view model's commands and OnUpdateData
            /// change it.
            /// </summary>
            public static readonly CxvPropertyDeclaration Priority_var_Property = CxvPropertyDeclaration.Register("Priority_var", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.@y.Input.PRIORITY",
                IsReadOnly = new bool?(true)
            });

            public static readonly CxvPropertyDeclaration Template_var_Property = CxvPropertyDeclaration.Register("Template_var", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.@y.Input.SGTEMPLATE",
                IsReadOnly = new bool?(true)
            });

            /// <summary>
            /// The id, description and line format are read through the row's own view property
            /// paths rather than straight from the data.
            /// </summary>
            public string GetId()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtName_var1.Value", null));
            }

            public string GetDescription()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("txtDescription_var1.Value", null));
            }

            public string GetFormat()
            {
                return CxsConverter.ValueToString(ResolveViewPropertyPath("format_var.Value", null));
            }
            public object txtName_var1
            {
                get { return GetValue(txtName_var1_Property); }
            }

            public object txtDescription_var1
            {
                get { return GetValue(txtDescription_var1_Property); }
            }

            public object format_var
            {
                get { return GetValue(format_var_Property); }
            }

            public object Active_var
            {
                get { return GetValue(Active_var_Property); }
            }

            public object Priority_var
            {
                get { return GetValue(Priority_var_Property); }
            }

            public object Template_var
            {
                get { return GetValue(Template_var_Property); }
            }

            private readonly ObservableCollection<string> _allTemplateNames = new ObservableCollection<string>();
            /// <summary>
            /// Rebuilt on every read: the same collection is cleared and refilled with the summary
            /// template names, and the default entry is added last, so bound controls receive Clear
            /// and Add notifications.
            /// </summary>
            public ObservableCollection<string> AllTemplateNames
            {
                get
                {
                    _allTemplateNames.Clear();
                    string[] strTemplateNames = GetStreamSummaryTemplateNames().ToArray();
                    foreach (var tm in strTemplateNames)
                        _allTemplateNames.Add(tm);

                    _allTemplateNames.Add(ApwDlgRes.StreamGroupsDlg_Default);
                    return _allTemplateNames;
                }
            }

            private string _selectedTemplate = null;
            /// <summary>
            /// The setter always notifies and calls SaveSelectedTemplate; that method compares with
            /// the stored value, so setting the same template writes nothing.
            /// </summary>
            public string SelectedTemplate 
            {
                get
                {
                    return _selectedTemplate;
                }
                set
                {
                    _selectedTemplate = value;
                    OnPropertyChanged("SelectedTemplate"); 
                    SaveSelectedTemplate();
                }
            }

            /// <summary>
            /// Maps the stored value to the combo entry: an empty value shows the default entry,
            /// anything else shows itself. Example: with an empty SGTEMPLATE, the default entry is
            /// selected, the save step turns it back into "" and finds no change.
            /// </summary>
            private void UpdateSelectedTemplate()
            {
                string template = CxsConverter.ValueToString((Template_var as CxvVariableData).Value);
                
                if ( string.IsNullOrEmpty(template))
                    SelectedTemplate = ApwDlgRes.StreamGroupsDlg_Default;

                if(!string.IsNullOrEmpty(template))
                    SelectedTemplate = template;
            }

            /// <summary>
            /// The default entry (case-insensitive) is stored as an empty string. A write happens
            /// only when the value differs case-insensitively from the stored one, and then a
            /// StreamGroupTemplateChangedEvent is published with the group id and the template
            /// name, or null for the default.
            /// </summary>
            private void SaveSelectedTemplate()
            {
                string template = "";
                if (!SelectedTemplate.Equals(ApwDlgRes.StreamGroupsDlg_Default, StringComparison.InvariantCultureIgnoreCase))
                {
                    template = SelectedTemplate;
                }

                string oldTemplate = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.@y.Input.SGTEMPLATE", "value"));
                if(!oldTemplate.Equals(template,StringComparison.InvariantCultureIgnoreCase))
                {
                    ExpandDataPathAndSet("@main.@y.Input.SGTEMPLATE", "value", template);
                    string group = CxsConverter.ValueToString(ResolveParameter("y"));
                    string summaryTemplateName = template;
                    if (summaryTemplateName == string.Empty)
                        summaryTemplateName = null;
                    UnityContainer.Resolve<IEventAggregator>().GetEvent<StreamGroupTemplateChangedEvent>().Publish(new StreamGroupTemplateChangedEventArgs(@group, summaryTemplateName));
                }
            }

            /// <summary>
            /// A change to Template_var's Value coming from the data side updates the combo
            /// selection.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if(pd.Name == "Template_var" && subPropertyName == "Value")
                {
                    UpdateSelectedTemplate();
                }

                base.OnSubPropertyDataChanged(pd, subPropertyName);
            }
        
            /// <summary>
            /// False for the seven fixed names. Otherwise true when the container's "RenameChild"
            /// action can be invoked, or else only when the child's can_enter_id is true. Any
            /// exception from these queries gives false.
            /// </summary>
            public bool CanRename
            {
                get
                {
                    if (IsBuiltinGroup(CxsConverter.ValueToString(ResolveParameter("y"))))
                        return false;
                    var parentPath = this.ExpandDataPath("@main");
                    try
                    { 
                        var actionStatus = CxsConverter.ValueToActionStatusDetails(ResolvedCxsProvider.BatchGet(parentPath,"action_status","RenameChild"));
                        if (actionStatus.CanInvoke)
                        {
                            return true;
                        }
                        else if (CxsConverter.ValueToBoolean(ResolvedCxsProvider.BatchGet(this.ExpandDataPath("@main.@y"), "can_enter_id")) != true)
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    return true;
                }
            }
		    /// <summary>
		    /// The row's delete button is shown only when CanDelete is true.
		    /// </summary>
		    public static CxvPropertyDeclaration cmdDelete_var1_Property = CxvPropertyDeclaration.Register("cmdDelete_var1", typeof(MMSetup_StreamGroup_ObjManager_ViewModel.grdChild_GridData_ItemTemplate), new CxvCmdButtonProperty
		    {
		        IsVisibleCondition = new CxvLogicalTest
		        {
		            Operator = CxvLogicalOperator.IsEqual,
		            PropertyPath = "CanDelete",
		            Value = true
		        }
		    });

		    public object cmdDelete_var1
		    {
		        get { return GetValue(cmdDelete_var1_Property); }
		    }

		    /// <summary>
		    /// Same pattern as CanRename, using the container's "DeleteChild" action and the
		    /// child's can_delete value.
		    /// </summary>
		    public bool CanDelete
		    {
		        get
		        {
		            if (IsBuiltinGroup(CxsConverter.ValueToString(ResolveParameter("y"))))
		                return false;
		            var parentPath = this.ExpandDataPath("@main");
		            try
		            {
		                var actionStatus = CxsConverter.ValueToActionStatusDetails(ResolvedCxsProvider.BatchGet(parentPath,"action_status","DeleteChild"));
		                if (actionStatus.CanInvoke)
		                {
		                    return true;
		                }
		                else if (CxsConverter.ValueToBoolean(ResolvedCxsProvider.BatchGet(this.ExpandDataPath("@main.@y"), "can_delete")) != true)
		                {
		                    return false;
		                }
		            }
		            catch(Exception)
		            {
						return false;
		            } 
		            return true;
		        }
		    }

        }

    }

}
