/*
 * Backs a grid that lists the child nodes of the "@main" data node, one row per child, and
 * provides commands to add, duplicate, delete and open those children. Each row is a
 * grdColumns_GridData_ItemTemplate whose id and description are read from the child's data paths
 * through the shared index "y". Duplicating appends a new child at the index equal to the old
 * child count, gives it a unique name of at most eight characters, and copies the source row's
 * input values into it. SelectedRowIndexes and AllSelectedRecordsCount are set from outside this
 * class; they decide which row duplicate, delete and row double-click act on, and whether
 * duplicate is enabled. GetSelectedIds needs SelectedRowIndexes to be set before it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	public class MMBatchSep_Controllers_ObjMan_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration grdColumns_GridData_Property;
		private System.Windows.Input.ICommand _cmdAdd_Command;
		public static CxvPropertyDeclaration cmdAddCanExecuteProperty;
		public bool bInTheMiddleOfcreatingchild;
		private System.Windows.Input.ICommand _cmdDuplicate_Command;
		/// <summary>
		/// Backs the duplicate command's enabled state; it is re-read whenever
		/// AllSelectedRecordsCount changes.
		/// </summary>
		public static CxvPropertyDeclaration cmdDuplicateCanExecuteProperty;
		private System.Windows.Input.ICommand _cmdDelete_Command;
		private System.Windows.Input.ICommand _rowDoubleClick_Command;

		static MMBatchSep_Controllers_ObjMan_ViewModel()
		{
			// The index basis is named "y", and the row template's data paths use "@y" to address
			// the row's own child. UseChildId=false together with the child-count basis means rows
			// are addressed by position.
			grdColumns_GridData_Property = CxvPropertyDeclaration.Register("grdColumns_GridData", typeof(MMBatchSep_Controllers_ObjMan_ViewModel), new CxvVectorProperty
			{
				ItemType = typeof(grdColumns_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis { Name="y", DataPath="@main", UseChildId=false, ProxyRow=false },
				AllowCollectionChange = true,
			});
			cmdAddCanExecuteProperty = CxvPropertyDeclaration.Register("cmdAddCanExecute", typeof(MMBatchSep_Controllers_ObjMan_ViewModel),
				new CxvLogicalProperty
				{
					DataPath="@main",
					Operator = CxvLogicalOperator.CONTAINSTEXT,
					Value="InsertChild",
				});
			cmdDuplicateCanExecuteProperty = CxvPropertyDeclaration.Register("cmdDuplicateCanExecute", typeof(MMBatchSep_Controllers_ObjMan_ViewModel),
				new CxvLogicalProperty
				{
					Tests = {
						new CxvLogicalTest
						{
							// Both tests must pass. For example, child_count 3 and
							// AllSelectedRecordsCount 2 enables duplicate, while child_count 0
							// disables it whatever the selection is.
							DataPath = "@main",
							DataAttribute = "child_count",
							Operator = CxvLogicalOperator.GT,
							Value = 0,
						},
						new CxvLogicalTest
						{
							PropertyPath = "AllSelectedRecordsCount",
							Operator = CxvLogicalOperator.EQ,
							Value = 2,
						},
					},
					Operator = CxvLogicalOperator.AND
				});
		}

		public MMBatchSep_Controllers_ObjMan_ViewModel()
		{
		}

		public object grdColumns_GridData
		{
			get { return GetValue(grdColumns_GridData_Property); }
		}

		public System.Windows.Input.ICommand cmdAdd_Command
		{
			get
			{
				// The command is created once on first access; its enabled state is bound to the
				// path "cmdAddCanExecute.Value", so it follows the logical property.
				if (this._cmdAdd_Command == null)
				{
					this._cmdAdd_Command = new CxvDelegateCommand<object>(this.cmdAdd_CommandExecute, this, cmdAddCanExecuteProperty.Name + ".Value");
				}
				return this._cmdAdd_Command;
			}
		}

		public CxvLogicalPropertyData cmdAddCanExecute
		{
			get { return GetValue(cmdAddCanExecuteProperty) as CxvLogicalPropertyData; }
		}

		/// <summary>
		/// Clears the child-creation flag and then hands off to CreateChild, which does the work.
		/// </summary>
		private void cmdAdd_CommandExecute(object parameter)
		{
			string uniq_id = CxsConverter.ValueToString(ResolveParameter("main"));
			bInTheMiddleOfcreatingchild = false;
			CreateChild();
		}

        /// <summary>
        /// Resolves the "main" parameter to the parent node's path and opens the add-child dialog
        /// for it; the new node's path returned through the out parameter is not used here.
        /// </summary>
        public void CreateChild()
        {
            string parentPath = CxsConverter.ValueToString(ResolveParameter("main"));
			String newNodePath;


			ShowAddChildDialog(parentPath, out newNodePath, true);
		}


		/// <summary>
		/// Gets the  cmd duplicate command.
		/// </summary>
		/// <value>The cmd duplicate command.</value>
		public System.Windows.Input.ICommand cmdDuplicate_Command
		{
			get
			{
				if (this._cmdDuplicate_Command == null)
				{
					// Created lazily like the add command, with its enabled state bound to
					// "cmdDuplicateCanExecute.Value".
					this._cmdDuplicate_Command = new CxvDelegateCommand<object>(this.cmdDuplicate_CommandExecute, this, cmdDuplicateCanExecuteProperty.Name + ".Value");
				}
				return this._cmdDuplicate_Command;
			}
		}

		public CxvLogicalPropertyData cmdDuplicateCanExecute
		{
			get { return GetValue(cmdDuplicateCanExecuteProperty) as CxvLogicalPropertyData; }
		}

		/// <summary>
		/// True only when exactly one row is selected and that row's id is non-empty; a multi-row
		/// or empty selection gives false. It is re-raised from OnAllSelectedRecordsCountChanged.
		/// </summary>
		public bool DoesSelectedRecordExist
		{
			get
			{
				System.Collections.IList gridData = grdColumns_GridData as System.Collections.IList;
				if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1)
				{
					grdColumns_GridData_ItemTemplate gridItem = gridData[SelectedRowIndexes[0]] as grdColumns_GridData_ItemTemplate;
					if (gridItem != null)
					{
						if (string.IsNullOrEmpty(gridItem.GetId()))
						{
							return false;
						}
						else
						{
							return true;
						}
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Reads the "user_entered" attribute at the given path; a null, false or unconvertible
		/// value all count as not user-entered.
		/// </summary>
		private bool IsUserEnter(String asPath)
		{
			bool? bUserValue = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(asPath, "user_entered"));
			if (bUserValue == true)
				return true;

			return false;
		}

		private void cmdDuplicate_CommandExecute(object parameter)
		{
			// The child count is read before AddChild, so it equals the new child's index. With 3
			// existing children, the new child is "@main.#3".
			int parentChildCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main", "child_count")).GetValueOrDefault(0);
			AddChild(ExpandDataPath("@main"), parentChildCount);
			System.Collections.IList gridData = grdColumns_GridData as System.Collections.IList;
			if (gridData != null)
			{
				int nSource_row_index = 0;
				grdColumns_GridData_ItemTemplate grdColumns_GridData_ItemTemplate_Selected = null;
				// Picks the source row. With exactly one selection that is within range, that row
				// is used. Otherwise the first record in the grid's sorted order is used, and its
				// position is looked up in gridData. If there are no sorted records, row 0 is
				// used.
				if (SelectedRowIndexes != null && SelectedRowIndexes.Count == 1
					&& gridData.Count > SelectedRowIndexes[0])
				{
					grdColumns_GridData_ItemTemplate_Selected = gridData[SelectedRowIndexes[0]] as grdColumns_GridData_ItemTemplate;
					nSource_row_index = SelectedRowIndexes[0];
				}
				else
				{
					// This path needs View to be an MMBatchSep_Controllers_ObjMan, because the
					// sorted records are read from its grdColumns grid.
					DataRecordCollection rcb = ((MMScrollAreaBase)(this.View as MMBatchSep_Controllers_ObjMan).grdColumns).DataGrid.RecordManager.Sorted;
					if (rcb != null && rcb.Count > 0)
					{
						grdColumns_GridData_ItemTemplate_Selected = rcb[0].DataItem as grdColumns_GridData_ItemTemplate;
						nSource_row_index = gridData.IndexOf(grdColumns_GridData_ItemTemplate_Selected);
					}
					else
						grdColumns_GridData_ItemTemplate_Selected = gridData[0] as grdColumns_GridData_ItemTemplate;

				}

				if (grdColumns_GridData_ItemTemplate_Selected != null)
				{
					//	Generate New Name is the same name is already in use
					System.Collections.ObjectModel.Collection<string> colUniqueNames = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main", "child_ids"));
					// construct variable name
					string strNewVariableNamebBase = grdColumns_GridData_ItemTemplate_Selected.GetId();
					string strNewVariableName = null;
					int nCount = 0;
					// Tries suffixes DP1, DP2, … until the name is not among the existing child
					// ids. From base "TEMPCTRL": "TEMPCDP1", then "TEMPCDP2" if that name is
					// taken.
					do
					{
						strNewVariableName = CreateNewVariableName(strNewVariableNamebBase, string.Format("DP{0}", (nCount += 1)));
					}
					while (colUniqueNames.Contains(strNewVariableName));

					string sCPath;
					string sDPath;
					string sValue;

					sCPath = string.Format("@main.#{0}", parentChildCount);
					// Sets the id on the new child at index parentChildCount.
					ExpandDataPathAndSet(sCPath, "id", strNewVariableName );

					// Source and target input prefixes. Each field path then repeats the row index
					// after the field name. For source row 1 and target 3, PVTYPE reads
					// "@main.#1.Input.PVTYPE.#1" and writes "@main.#3.Input.PVTYPE.#3".
					string sBasePath = string.Format("@main.#{0}.Input.", nSource_row_index );
					string sTargetPath = string.Format("@main.#{0}.Input.", parentChildCount);

					sValue = grdColumns_GridData_ItemTemplate_Selected.GetDescription();
					// The description is copied without checking user_entered, taken from the row
					// view model rather than the data path.
					sDPath = string.Format(sTargetPath + "CL_DESCRIP.#{0}", parentChildCount);
					ExpandDataPathAndSet(sDPath, "value", sValue);

					// The PVTYPE value is read up front but is written only when the source marks
					// it user-entered. The same variable is then reused as scratch for every later
					// field.
					sCPath = string.Format(sBasePath + "PVTYPE.#{0}", nSource_row_index);
					string sPVTypeValue = CxsConverter.ValueToString( ExpandDataPathAndGet(sCPath, "value"));
					if (IsUserEnter(sCPath))
					{
						sDPath = string.Format(sTargetPath + "PVTYPE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					// Each field from here on follows the same pattern: copy the value only when
					// the source field's user_entered is true, so values the user never entered
					// are left at the new child's own state.
					sCPath = string.Format(sBasePath + "PVUNIT.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVUNIT.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPUNIT.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPUNIT.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "CONT_SP.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "CONT_SP.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "CONT_SPTEMP.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "CONT_SPTEMP.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "SPREMOTE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "SPREMOTE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}

					sCPath = string.Format(sBasePath + "PVSTAGE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVSTAGE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}

					sCPath = string.Format(sBasePath + "PVPHASE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVPHASE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVCOMP.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVCOMP.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPLOC.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPLOC.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPCHARGE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPCHARGE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPSDPROD.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPSDPROD.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}

					// OPHTMODE is the one input field copied without a user_entered check.
					sCPath = string.Format(sBasePath + "OPHTMODE.#{0}", nSource_row_index);
					sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
					sDPath = string.Format(sTargetPath + "OPHTMODE.#{0}", parentChildCount);
					ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);

					sCPath = string.Format(sBasePath + "OPPHASE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPPHASE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPTYPE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPTYPE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVMIN.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVMIN.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVMAX.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVMAX.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVMINTEMP.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVMINTEMP.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVMAXTEMP.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVMAXTEMP.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVMINRATIO.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVMINRATIO.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "PVMAXRATIO.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVMAXRATIO.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPMIN.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPMIN.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					sCPath = string.Format(sBasePath + "OPMAX.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "OPMAX.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}

					sCPath = string.Format(sBasePath + "GAIN.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "GAIN.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
					// For INTEGRALTIME, DERIVTIME and PVFILTER, a non-empty unit ("uom") is copied
					// along with the value; an empty unit leaves the target's unit unchanged.
					sCPath = string.Format(sBasePath + "INTEGRALTIME.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "INTEGRALTIME.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);

						// Set Units
						string uom = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "uom"));
                        if (!String.IsNullOrEmpty(uom))
                        {
                            sDPath = string.Format(sTargetPath + "INTEGRALTIME.#{0}", parentChildCount);
                            ExpandDataPathAndSet(sDPath, "uom", uom);
                        }
                    }
					sCPath = string.Format(sBasePath + "DERIVTIME.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "DERIVTIME.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);

						// Set Units
						string uom = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "uom"));
						if (!String.IsNullOrEmpty(uom))
						{
							sDPath = string.Format(sTargetPath + "DERIVTIME.#{0}", parentChildCount);
							ExpandDataPathAndSet(sDPath, "uom", uom);
						}
					}

					sCPath = string.Format(sBasePath + "PVFILTER.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVFILTER.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);

						// Set Units
						string uom = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "uom"));
						if (!String.IsNullOrEmpty(uom))
						{
							sDPath = string.Format(sTargetPath + "PVFILTER.#{0}", parentChildCount);
							ExpandDataPathAndSet(sDPath, "uom", uom);
						}
					}

					sCPath = string.Format(sBasePath + "PVTRACK.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "PVTRACK.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}

					sCPath = string.Format(sBasePath + "CASCADE.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "CASCADE.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}

					sCPath = string.Format(sBasePath + "ACTION.#{0}", nSource_row_index);
					if (IsUserEnter(sCPath))
					{
						sPVTypeValue = CxsConverter.ValueToString(ExpandDataPathAndGet(sCPath, "value"));
						sDPath = string.Format(sTargetPath + "ACTION.#{0}", parentChildCount);
						ExpandDataPathAndSet(sDPath, "value", sPVTypeValue);
					}
				}
			}
		}

		/// <summary>
		/// Joins name and suffix, keeping the result at most eight characters by trimming the name.
		/// "FIC" + "DP1" gives "FICDP1" because 3 &lt; 5. "FIC012" + "DP1" trims the name to 5
		/// characters and gives "FIC01DP1".
		/// </summary>
		private string CreateNewVariableName(string name, string suffix)
		{
            if (name.Length < 8 - (suffix.Length ))
				return name + suffix;

            return name.Substring(0, 8 - (suffix.Length)) + suffix;
		}

		/// <summary>
		/// Gets the  cmd delete command.
		/// </summary>
		/// <value>The cmd delete command.</value>
		public System.Windows.Input.ICommand cmdDelete_Command
		{
			get
			{
				if (this._cmdDelete_Command == null)
				{
					// Unlike add and duplicate, this command uses a plain delegate command whose
					// can-execute always returns true.
					this._cmdDelete_Command = new Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object>
						(this.cmdDelete_Command_Execute, this.cmdDelete_Command_CanExecute);
				}
				return this._cmdDelete_Command;
			}
		}

		/// <summary>
		/// A non-null argument deletes the single child with that id. A null argument deletes every
		/// selected row's id. Afterwards the "CAClearCache" custom action is invoked, but only when
		/// a provider is resolved.
		/// </summary>
		private void cmdDelete_Command_Execute(object args)
		{
			if (args != null)
			{
				DeleteChildren(ExpandDataPath("@main"), new System.Collections.ObjectModel.Collection<string>() { args as string });
			}
			else
			{
				// GetSelectedIds is lazy, so the ids are produced only when DeleteChildren
				// enumerates them, based on the selection at that moment.
				var ids = GetSelectedIds();
                DeleteChildren(ExpandDataPath("@main"), ids);
			}

			if (ResolvedCxsProvider != null)
            {
                ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "CAClearCache", true);
            }
        }

		private bool cmdDelete_Command_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// Gets the  row double click command.
		/// </summary>
		/// <value>The row double click command.</value>
		public System.Windows.Input.ICommand RowDoubleClick_Command
		{
			get
			{
				if (this._rowDoubleClick_Command == null)
				{
					this._rowDoubleClick_Command = new CxvDelegateCommand<object>(this.rowDoubleClick_CommandExecute);
				}
				return this._rowDoubleClick_Command;
			}
		}

		/// <summary>
		/// Navigates to the first selected row's node with path ".!" + id; with no selection,
		/// nothing happens.
		/// </summary>
		private void rowDoubleClick_CommandExecute(object parameter)
		{
			var enumerator = GetSelectedIds().GetEnumerator();
			if (enumerator.MoveNext())
			{
				string path = ".!" + enumerator.Current;
				GoToNode(path);
			}
		}

		/// <summary>
		/// Resolves the grid's Count through the view property path and the shared watcher; an
		/// unresolved or null count gives 0.
		/// </summary>
		private int GetRowCount()
		{
			return CxsConverter.ValueToInt32(ResolveViewPropertyPath("grdColumns_GridData.Count",  _watcher)).GetValueOrDefault();

		}

		System.Collections.ObjectModel.ObservableCollection<int> _selectedRowIndexes;

		/// <summary>
		/// Setting a different collection moves the CollectionChanged subscription from the old
		/// collection to the new one, so only the current collection is observed. Setting the same
		/// reference does nothing and raises no change.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<int> SelectedRowIndexes
		{
			get { return _selectedRowIndexes;  }
			set
			{
				if (value != _selectedRowIndexes)
				{
					if (_selectedRowIndexes != null)
						_selectedRowIndexes.CollectionChanged -= _selectedRowIndexes_CollectionChanged;
					_selectedRowIndexes = value;
					if (_selectedRowIndexes != null)
						_selectedRowIndexes.CollectionChanged += _selectedRowIndexes_CollectionChanged;
					OnPropertyChanged("SelectedRowIndexes");
				}
			}
		}

		void _selectedRowIndexes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
		}

		/// <summary>
		/// Yields the id of each selected index that lies within the grid's range and silently
		/// skips indexes outside it. It needs both SelectedRowIndexes and the grid data to be set.
		/// </summary>
		private IEnumerable<string> GetSelectedIds()
		{
			var gridData = grdColumns_GridData as System.Collections.IList;
			foreach (var rowIndex in this.SelectedRowIndexes)
			{
				if (rowIndex >= 0 && rowIndex < gridData.Count)
				{
					var rowViewModel = gridData[rowIndex] as grdColumns_GridData_ItemTemplate;
					yield return rowViewModel.GetId();
				}
			}
		}


		private int _allSelectedRecordsCount;
		/// <summary>
		/// Only an actual change raises the event and property notifications, so setting the same
		/// count again has no effect.
		/// </summary>
		public int AllSelectedRecordsCount
		{
			get
			{
				return this._allSelectedRecordsCount;
			}
			set
			{
				if (value != this._allSelectedRecordsCount)
				{
					this._allSelectedRecordsCount = value;
					this.OnAllSelectedRecordsCountChanged();
				}
			}
		}

		public event EventHandler AllSelectedRecordsCountChanged;

		/// <summary>
		/// Notifies listeners of both AllSelectedRecordsCount and DoesSelectedRecordExist. It then
		/// resets the duplicate command's cached can-execute, because the duplicate condition tests
		/// AllSelectedRecordsCount == 2 and would otherwise go stale.
		/// </summary>
		private void OnAllSelectedRecordsCountChanged()
		{
			if (this.AllSelectedRecordsCountChanged != null)
			{
				this.AllSelectedRecordsCountChanged(this, EventArgs.Empty);
			}
			OnPropertyChanged("AllSelectedRecordsCount");
			OnPropertyChanged("DoesSelectedRecordExist");

			if (this.cmdDuplicate_Command is CxvDelegateCommand<object>)
			{
				(this.cmdDuplicate_Command as CxvDelegateCommand<object>).ResetCanExecuteValue();
			}
		}

		/// <summary>
		/// Watch passed when resolving the grid count in GetRowCount.
		/// </summary>
		private CxvPropertyWatch _watcher = new CxvPropertyWatch();

		public class grdColumns_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtColumnName_var1_Property;
			public static readonly CxvPropertyDeclaration txtDescription_var1_Property;
			public static readonly CxvPropertyDeclaration cmdDelete_var1_Property;

			static grdColumns_GridData_ItemTemplate()
			{
				// Editable string bound to the child node itself; GetId reads its Value, and the
				// duplicate naming and deletion rely on it.
				txtColumnName_var1_Property = CxvPropertyDeclaration.Register("txtColumnName_var1", typeof(grdColumns_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						ExposeAs = CxvVariableTypeCode.String,
						DataPath = "@main.@y",
						IsReadOnly = false,
						IsCalculated = false,
					});
				// The description is read from the child's Input.CL_DESCRIP entry at the same
				// index y, which matches the "CL_DESCRIP.#n" path that the duplicate command
				// writes.
				txtDescription_var1_Property = CxvPropertyDeclaration.Register("txtDescription_var1", typeof(grdColumns_GridData_ItemTemplate),
					new CxvVariableProperty
					{
						DataPath = "@main.@y.Input.CL_DESCRIP.@y",
					});
				// The row's delete button is shown only when the column name is non-empty, so rows
				// without an id cannot be deleted from the row.
				cmdDelete_var1_Property = CxvPropertyDeclaration.Register("cmdDelete_var1", typeof(grdColumns_GridData_ItemTemplate),
					new CxvCmdButtonProperty
					{
						IsVisibleCondition = new CxvLogicalTest
						{
							PropertyPath = "txtColumnName_var1.Value",
							Operator = CxvLogicalOperator.NE,
							Value = "",
						},
					});
			}

			public grdColumns_GridData_ItemTemplate()
			{
			}

			public string GetId()
			{
				return CxsConverter.ValueToString(ResolveViewPropertyPath("txtColumnName_var1.Value"));
			}

			public string GetDescription()
			{
				return CxsConverter.ValueToString(ResolveViewPropertyPath("txtDescription_var1.Value"));
			}

			public object txtColumnName_var1
			{
				get { return GetValue(txtColumnName_var1_Property); }
			}

			public object txtDescription_var1
			{
				get { return GetValue(txtDescription_var1_Property); }
			}

			public object cmdDelete_var1
			{
				get { return GetValue(cmdDelete_var1_Property); }
			}
		}
	}
}
