/*
 * Backs a measurement input tab with two alternative grids over the children of
 * @main.Input.TAGNAME, one for connections and one for values, plus combo boxes, group boxes and a
 * button whose states are registered properties bound to data paths. The active grid is decided on
 * every call by the boolean nodes OPTCON and OPTVAL, tested in that order. That choice picks the
 * selection collection and the row count used by the Edit, Delete and double-click commands. Edit
 * opens a detail form for one row's child id, Delete removes the selected children, and Generate
 * opens a generation form for the selected value rows once an EO model is set and the EO flowsheet
 * has children. Unload releases the Generate dependency watch and the first selection collection
 * before calling the base unload.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
	using System.ComponentModel;
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
    using BelneLia.LanroVex.MMControls;
	using System.Linq;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
	using BelneLia.LanroVex.MMControls.CompositeEvents;
	using BelneLia.Visualisation.Controls.Support.Commands;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using BelneLia.CydaRa;
    using System.Collections.Specialized;
    using BelneLia.LanroVex.Localization.Properties;
    using BelneLia.LanroVex.Localization;

    public class MMMeasur_Input_Values_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		#region Properties

		/// <summary>
		/// Each declaration below runs its lambda once during static initialization to build the
		/// settings and register them under the name and owner type; the matching instance property
		/// only reads the current value back through GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration cmboxView_MultiMap_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"cmboxView_MultiMap";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			CxvMultiMapProperty cxvProp = new CxvMultiMapProperty
			{
				Variables = {
					new CxvMultiMapVariable{
						// The combo's options are linked to @main.Input.OPT_TYPE through this
						// variable name, which every option's Values entry must repeat.
						Name = @"cmboxView_var1",
						DataPath = @"@main.Input.OPT_TYPE"
						}
				},
				Options = {
					new CxvMultiMapOption{
						Display = @"Connections",
						DisplayResourceKey = @"MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Connections",
						Value = @"cmboxView_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue{
								// Must match the variable Name declared above, or the option is
								// not tied to OPT_TYPE.
								Variable = @"cmboxView_var1",
								Value = @"CONNEC",
							},
						},
					},
					new CxvMultiMapOption{
						Display = @"Values",
						DisplayResourceKey = @"MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Values",
						Value = @"cmboxView_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue{
								Variable = @"cmboxView_var1",
								Value = @"VALUES",
							},
						},
					},
				},
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object cmboxView_MultiMap
		{
			get { return GetValue(cmboxView_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration MMComboBox4_MultiMap_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"MMComboBox4_MultiMap";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			CxvMultiMapProperty cxvProp = new CxvMultiMapProperty
			{
				Variables = {
					new CxvMultiMapVariable{
						// Four options map one-to-one onto the CALC_OFFSET values CALC-MODEL,
						// CALC-OFFSET, CALC-PLANT and PARAM-OFFSET, each linked through
						// MMComboBox4_var1.
						Name = @"MMComboBox4_var1",
						DataPath = @"@main.Input.CALC_OFFSET"
						}
				},
				Options = {
					new CxvMultiMapOption{
						Display = @"Calc-Model",
						DisplayResourceKey = @"MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Model",
						Value = @"MMComboBox4_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue{
								Variable = @"MMComboBox4_var1",
								Value = @"CALC-MODEL",
							},
						},
					},
					new CxvMultiMapOption{
						Display = @"Calc-Offset",
						DisplayResourceKey = @"MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Offset",
						Value = @"MMComboBox4_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue{
								Variable = @"MMComboBox4_var1",
								Value = @"CALC-OFFSET",
							},
						},
					},
					new CxvMultiMapOption{
						Display = @"Calc-Plant",
						DisplayResourceKey = @"MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Calc_Plant",
						Value = @"MMComboBox4_MultiMapOption_3",
						Values = {
							new CxvMultiMapValue{
								Variable = @"MMComboBox4_var1",
								Value = @"CALC-PLANT",
							},
						},
					},
					new CxvMultiMapOption{
						Display = @"Param-Offset",
						DisplayResourceKey = @"MMMeasur_Input_Values_ViewModel__CxvMultiMapOption_Display_Param_Offset",
						Value = @"MMComboBox4_MultiMapOption_4",
						Values = {
							new CxvMultiMapValue{
								Variable = @"MMComboBox4_var1",
								Value = @"PARAM-OFFSET",
							},
						},
					},
				},
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object MMComboBox4_MultiMap
		{
			get { return GetValue(MMComboBox4_MultiMap_Property); }
		}

		public static readonly CxvPropertyDeclaration MMFrame3_state_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"MMFrame3_state";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			// Visibility follows the OPTVAL node, the same flag GetSelectedIndexes and GetRowCount
			// use to treat the Values grid as active.
			CxvGroupBoxProperty cxvProp = new CxvGroupBoxProperty{
				IsVisibleCondition = new CxvLogicalTest{
					DataPath = @"@main.CC Nodes.OPTVAL",
				},
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object MMFrame3_state
		{
			get { return GetValue(MMFrame3_state_Property); }
		}

		public static readonly CxvPropertyDeclaration grdValue_GridData_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"grdValue_GridData";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			// One row per child of @main.Input.TAGNAME; with UseChildId set, each row's index
			// parameter y is the child id, which the @y paths in the row template and the Delete
			// command rely on.
			CxvVectorProperty cxvProp = new CxvVectorProperty{
				IndexBasis = new CxvChildCountIndexBasis{
					Name = @"y",
					DataPath = @"@main.Input.TAGNAME",
					UseChildId = true,
				},
				ItemType = typeof(grdValue_GridData_ItemTemplate),
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object grdValue_GridData
		{
			get { return GetValue(grdValue_GridData_Property); }
		}

		public static readonly CxvPropertyDeclaration MMFrame2_state_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"MMFrame2_state";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			// Visibility follows the OPTCON node, the flag that makes the Connections grid active
			// in GetSelectedIndexes and GetRowCount.
			CxvGroupBoxProperty cxvProp = new CxvGroupBoxProperty{
				IsVisibleCondition = new CxvLogicalTest{
					DataPath = @"@main.CC Nodes.OPTCON",
				},
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object MMFrame2_state
		{
			get { return GetValue(MMFrame2_state_Property); }
		}

		public static readonly CxvPropertyDeclaration grdConnec_GridData_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"grdConnec_GridData";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			// Built from the same TAGNAME children as grdValue_GridData, so both grids have the
			// same rows; only the item template differs.
			CxvVectorProperty cxvProp = new CxvVectorProperty{
				IndexBasis = new CxvChildCountIndexBasis{
					Name = @"y",
					DataPath = @"@main.Input.TAGNAME",
					UseChildId = true,
				},
				ItemType = typeof(grdConnec_GridData_ItemTemplate),
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object grdConnec_GridData
		{
			get { return GetValue(grdConnec_GridData_Property); }
		}

		public static readonly CxvPropertyDeclaration MMCmdButton_CopyfromEo_Property
		= ((System.Func<CxvPropertyDeclaration>)(() => {
			string propName = @"MMCmdButton_CopyfromEo";
			System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel);
			// Visible only when OPT_TYPE is exactly VALUES, so choosing Connections in cmboxView
			// hides it.
			CxvCmdButtonProperty cxvProp = new CxvCmdButtonProperty{
				IsVisibleCondition = new CxvLogicalTest{
					DataPath = @"@main.Input.OPT_TYPE",
					Operator = CxvLogicalOperator.Equal,
					Value = @"VALUES",
				},
			};
			return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
		}))();

		public object MMCmdButton_CopyfromEo
		{
			get { return GetValue(MMCmdButton_CopyfromEo_Property); }
		}


		/// <summary>
		/// Created on first read and then reused, so every binding gets the same command instance.
		/// </summary>
		private ICommand _cmdEdit_Command;
        public ICommand cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                    _cmdEdit_Command = new RelayActionCommand<object>
                        (cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Created lazily and reused in the same way as cmdEdit_Command.
        /// </summary>
        private ICommand _cmdDelete_Command;
        public ICommand cmdDelete_Command
        {
            get
            {
                if (_cmdDelete_Command == null)
                    _cmdDelete_Command = new RelayActionCommand<object>
                        (cmdDelete_CommandExecute, cmdDelete_CommandCanExecute);
                return _cmdDelete_Command;
            }
        }

		/// <summary>
        /// Determine whether the cmdEdit_Command can execute.
        /// </summary>
		private bool cmdEdit_CommandCanExecute(object parameter)
        {
			// Null when neither OPTCON nor OPTVAL is true, or when the active grid's selection
			// collection has never been set.
			ObservableCollection<int> selectedIndexes = GetSelectedIndexes();
			if (selectedIndexes == null) return false;
			// Multi-row selections are refused because the form opens for one row's child id.
			if (selectedIndexes.Count != 1) return false;
			// The last row is excluded: with 5 rows, indexes 0 to 3 pass and 4 fails. GetRowCount
			// tests the same flags in the same order as GetSelectedIndexes, so the index is
			// checked against the grid it came from.
			return selectedIndexes[0] >= 0 && selectedIndexes[0] < (GetRowCount() - 1);
        }

        /// <summary>
        /// Execute the cmdEdit_Command.
        /// </summary>
		private void cmdEdit_CommandExecute(object parameter)
        {
			// Only null is guarded here; the single-row rule comes from cmdEdit_CommandCanExecute,
			// which both the command and the double-click path check first.
			ObservableCollection<int> selectedIndexes = GetSelectedIndexes();
			if (selectedIndexes == null)
				return;
			// The row to edit is identified only through the y parameter added below.
			DisplayFormEventArgs args = new DisplayFormEventArgs
			{
				FormProgId = "MMMeasur.MMMeasur_Input_AllInp",
				LegacyFlags = 0, 
				HelpId = 0, 
				ShowPrompts = true, 
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMMeasur_Input_Values_ViewModel__ShortName_AllInput, 
			};
            // The selected position is used directly as an index into the child_ids array, which
            // relies on grid rows following that array's order; for example, selection [2] picks
            // the third id.
            string[] arrTagNames = base.ExpandDataPathAndGet("@main.Input.TAGNAME", "child_ids").ValueToStringArray();
            args.Parameters.Add("y", arrTagNames[selectedIndexes[0]]);
			// DisplayForm is called before the refresh, so UpdateDisplay runs only after the form
			// call returns.
			DisplayForm(args);
			UpdateDisplay(null);
        }

		/// <summary>
		/// Gets the row count of the visible Connections or Values grid.
		/// </summary>
		/// <returns></returns>
		private int GetRowCount()
		{
			// Stays 0 when neither flag is true or when the Count cannot be read as an integer.
			int rowCount = 0;
			bool? optcon = ExpandDataPathAndGet("@main.CC Nodes.OPTCON", "value").ValueToBoolean();
			bool? optval = ExpandDataPathAndGet("@main.CC Nodes.OPTVAL", "value").ValueToBoolean();
			// OPTCON is tested first, as in GetSelectedIndexes, so when both flags are true the
			// Connections grid count is used.
			if (optcon.HasValue && optcon.Value)
			{
				// The count is resolved through the view property path, and a missing value
				// becomes 0.
				rowCount = base.ResolveViewPropertyPath("grdConnec_GridData.Count").ValueToInt32() ?? 0;
			}
			else if (optval.HasValue && optval.Value)
			{
				rowCount = base.ResolveViewPropertyPath("grdValue_GridData.Count").ValueToInt32() ?? 0;
			}
			return rowCount;
        }

		/// <summary>
        /// Determine whether the cmdDelete_Command can execute.
        /// </summary>
        private bool cmdDelete_CommandCanExecute(object parameter)
        {
			// Nothing can be deleted without an active grid or without a selection.
			ObservableCollection<int> selectedIndexes = GetSelectedIndexes();
			if (selectedIndexes == null || selectedIndexes.Count <= 0) return false;
			// cannot delete the bottom row of Values group box.
			if (selectedIndexes.Count == 1 && selectedIndexes[0] == GetRowCount() - 1) return false;
            // Two or more selected rows are accepted even if they include the last row; only a
            // lone last-row selection is refused. With 5 rows, {4} fails while {3,4} passes.
            return true;
        }

        /// <summary>
        /// Execute the cmdDelete_Command.
        /// </summary>
		private void cmdDelete_CommandExecute(object parameter)
        {
			// Re-reads the selection rather than using the parameter, which this command ignores.
			var selectedIndexes = GetSelectedIndexes();
			if (selectedIndexes == null || selectedIndexes.Count == 0)
				return;
			// Indexes are sorted ascending, and each one is looked up in grdConnec_GridData taken
			// as a list; the query is deferred, so the rows are read only when DeleteChildren
			// enumerates tagNames1.
			IEnumerable<string> tagNames1 = selectedIndexes
				.OrderBy(index => index)
				.Select(index => new { index, dataList = grdConnec_GridData as System.Collections.IList })
				.Select(delection => new { delection.index, itemTemplate = delection.dataList[delection.index] as grdConnec_GridData_ItemTemplate })
				.Select(item => item.itemTemplate.ResolveParameter("y").ValueToString()); // row's child id, as DeleteChildren takes
			// Children are removed by child id under @main.Input.TAGNAME, with false as the third
			// argument.
			DeleteChildren(@"@main.Input.TAGNAME", tagNames1, false);
        }

		#endregion Methods

		#region Dropdownlists

		#endregion

		public class grdValue_GridData_ItemTemplate : MMViewModel
		{
			#region Properties

			public static readonly CxvPropertyDeclaration MMComboBox6_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMComboBox6_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				// Enabled only while this row's OFSUNIT node tests true; the value is exposed as a
				// string and shown in lower case.
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					IsEnabledCondition = new CxvLogicalTest{
						DataPath = @"@main.CC Nodes.OFSUNIT.@y",
					},
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = @"@main.Input.OFST_UOM.@y",
					DisplayedCase = CxsDisplayedCase.LowerCase,
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMComboBox6_var1
			{
				get { return GetValue(MMComboBox6_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMComboBox5_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMComboBox5_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				// Enabled by this row's UNIT node, shown in lower case, and sorted, unlike
				// MMComboBox6.
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					IsEnabledCondition = new CxvLogicalTest{
						DataPath = @"@main.CC Nodes.UNIT.@Y",
					},
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = @"@main.Input.PLANT_UOM.@y",
					DisplayedCase = CxsDisplayedCase.LowerCase,
					Sorted = true,
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMComboBox5_var1
			{
				get { return GetValue(MMComboBox5_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMComboBox3_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				// No enabling condition, so the physical quantity stays editable on every row.
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = @"@main.Input.PHYSQTY.@y",
					DisplayedCase = CxsDisplayedCase.LowerCase,
					Sorted = true,
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMComboBox3_var1
			{
				get { return GetValue(MMComboBox3_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox8_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					DataPath = @"@main.Input.TAGNAME.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox8_var1
			{
				get { return GetValue(MMTextBox8_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox5_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					DataPath = @"@main.Input.DESCRIPTION.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox5_var1
			{
				get { return GetValue(MMTextBox5_var1_Property); }
			}

			/// <summary>
			/// Binds the same TAGNAME child as MMTextBox8 but exposes it as Int32.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMSpinBox2_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					ExposeAs = CxvVariableTypeCode.Int32,
					DataPath = @"@main.Input.TAGNAME.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMSpinBox2_var1
			{
				get { return GetValue(MMSpinBox2_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox14_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox14_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					DataPath = @"@main.Input.PLANT.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox14_var1
			{
				get { return GetValue(MMTextBox14_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox7_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				// The OPTOFS condition has no @y suffix, so it gives the same enabled state on
				// every row.
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					IsEnabledCondition = new CxvLogicalTest{
						DataPath = @"@main.CC Nodes.OPTOFS",
					},
					DataPath = @"@main.Input.VALUE.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox7_var1
			{
				get { return GetValue(MMTextBox7_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMCheckBox3_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdValue_GridData_ItemTemplate);
				// Maps the check state to the strings YES and NO stored in ENABLED, with false
				// declared as the default.
				CxvBooleanProperty cxvProp = new CxvBooleanProperty{
					DataPath = @"@main.Input.ENABLED.@y",
					TrueValue = @"YES",
					FalseValue = @"NO",
					DefaultValue = false,
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMCheckBox3_var1
			{
				get { return GetValue(MMCheckBox3_var1_Property); }
			}

			#endregion Properties

		}
		/// <summary>
		/// Row view model for the Connections grid over the same TAGNAME children;
		/// cmdDelete_CommandExecute reads each row's y parameter from it.
		/// </summary>
		public class grdConnec_GridData_ItemTemplate : MMViewModel
		{
			#region Properties

			public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox2_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdConnec_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					DataPath = @"@main.Input.DESCRIPTION.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox2_var1
			{
				get { return GetValue(MMTextBox2_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox1_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdConnec_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					DataPath = @"@main.Input.TAGNAME.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox1_var1
			{
				get { return GetValue(MMTextBox1_var1_Property); }
			}

			/// <summary>
			/// This cell exposes the same TAGNAME path as MMTextBox1 but as Int32. Delete reads the
			/// row's child id "y" instead.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMSpinBox1_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdConnec_GridData_ItemTemplate);
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					ExposeAs = CxvVariableTypeCode.Int32,
					DataPath = @"@main.Input.TAGNAME.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMSpinBox1_var1
			{
				get { return GetValue(MMSpinBox1_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMTextBox4_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdConnec_GridData_ItemTemplate);
				// EO_MODEL is shown in upper case, while the Values row combo boxes use lower
				// case.
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					DisplayedCase = CxsDisplayedCase.UpperCase,
					DataPath = @"@main.Input.EO_MODEL.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMTextBox4_var1
			{
				get { return GetValue(MMTextBox4_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMComboBox2_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMComboBox2_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdConnec_GridData_ItemTemplate);
				// Exposed as a string, with no displayed-case or sorting setting.
				CxvVariableProperty cxvProp = new CxvVariableProperty{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = @"@main.Input.SM_MODEL.@y",
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMComboBox2_var1
			{
				get { return GetValue(MMComboBox2_var1_Property); }
			}

			public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property
			= ((System.Func<CxvPropertyDeclaration>)(() => {
				string propName = @"MMCheckBox2_var1";
				System.Type ownerType = typeof(MMMeasur_Input_Values_ViewModel.grdConnec_GridData_ItemTemplate);
				// Same YES/NO mapping to ENABLED as the Values row check box.
				CxvBooleanProperty cxvProp = new CxvBooleanProperty{
					DataPath = @"@main.Input.ENABLED.@y",
					TrueValue = @"YES",
					FalseValue = @"NO",
					DefaultValue = false,
				};
				return CxvPropertyDeclaration.Register(propName, ownerType, cxvProp);
			}))();

			public object MMCheckBox2_var1
			{
				get { return GetValue(MMCheckBox2_var1_Property); }
			}

			#endregion Properties
		}
		#region Commands and Grid Row Fields

		/// <summary>
		/// Uses CxvDelegateCommand with no can-execute check, so a double-click always reaches
		/// grid_RowDoubleClickCommandExecute, which then applies the Edit rules itself.
		/// </summary>
		public ICommand grid_RowDoubleClickCommand
		{
			get
			{
				if(_grid_RowDoubleClickCommand == null)
					_grid_RowDoubleClickCommand = new CxvDelegateCommand<object>(grid_RowDoubleClickCommandExecute);
				return _grid_RowDoubleClickCommand;
			}
		}

		private ICommand _grid_RowDoubleClickCommand;

		private void grid_RowDoubleClickCommandExecute(object parameter)
		{
			// Same test as the Edit button: with one non-last row selected the Edit form opens;
			// otherwise a message box is shown.
			if (cmdEdit_CommandCanExecute(parameter))
			{
				cmdEdit_CommandExecute(parameter);
			}
			else
			{
				// Message and title are localized resources; the button, image and result settings
				// are passed as fixed numbers.
				ShowMMMessageBox(new ShowMMMessageBoxEventArgs
				{
					Message = Resources.MMDesignSpe_Input_Define_ViewModel__MSGBox_Message1,
					Title = Resources.MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_EditVariable,
					MsgBoxButton = 0, 
					MsgBoxImage = 0, 
					DialogResult = 1, 
				});
			}
		}

		/// <summary>
		/// Returns the selection of the active grid: OPTCON selects _selectedRowIndexes_2 and
		/// OPTVAL selects _selectedRowIndexes_1. A missing or non-boolean flag counts as false, and
		/// null means no grid is active.
		/// </summary>
		private ObservableCollection<int> GetSelectedIndexes()
        {
			bool? optCon = (ExpandDataPathAndGet("@main.CC Nodes.OPTCON", "value")).ValueToBoolean();
			if (optCon.GetValueOrDefault(false)) return _selectedRowIndexes_2;
			if ((ExpandDataPathAndGet("@main.CC Nodes.OPTVAL", "value")).ValueToBoolean().GetValueOrDefault(false)) return _selectedRowIndexes_1;
			return null;
        }

		private ObservableCollection<int> _selectedRowIndexes_1;

		/// <summary>
		/// Read by GetSelectedIndexes when OPTVAL is true, and read directly by both Generate
		/// methods.
		/// </summary>
		public ObservableCollection<int> SelectedRowIndexes_1
		{
			get
			{
				return _selectedRowIndexes_1;
			}
			set
			{
				// Assigning the same collection again does nothing, and no property-changed
				// notification is raised in either case.
				if (value != _selectedRowIndexes_1)
				{
					_selectedRowIndexes_1 = value;
					if (_selectedRowIndexes_1 != null)
					{
						// Removing before adding keeps the handler attached only once to the new
						// collection.
						_selectedRowIndexes_1.CollectionChanged -= _selectedRowIndexes_1_CollectionChanged;
						_selectedRowIndexes_1.CollectionChanged += _selectedRowIndexes_1_CollectionChanged;
					}
				}
			}
		}

		/// <summary>
		/// Has no body; the commands read the collection again each time they are evaluated.
		/// </summary>
		private void _selectedRowIndexes_1_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
		}

		private ObservableCollection<int> _selectedRowIndexes_2;

		/// <summary>
		/// Read by GetSelectedIndexes when OPTCON is true, so its indexes are checked against
		/// grdConnec_GridData.
		/// </summary>
		public ObservableCollection<int> SelectedRowIndexes_2
		{
			get
			{
				return _selectedRowIndexes_2;
			}
			set
			{
				if (value != _selectedRowIndexes_2)
				{
					_selectedRowIndexes_2 = value;
					if (_selectedRowIndexes_2 != null)
					{
						_selectedRowIndexes_2.CollectionChanged -= _selectedRowIndexes_2_CollectionChanged;
						_selectedRowIndexes_2.CollectionChanged += _selectedRowIndexes_2_CollectionChanged;
					}
				}
			}
		}

		private void _selectedRowIndexes_2_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
		}

		#endregion Commands

		#region Serilaizable Properties and Commands

		/// <summary>
		/// Tooltip text for a disabled Generate button, written by cmdGenerate_CommandCanExecute on
		/// each evaluation that gets past the active-grid check.
		/// </summary>
		private string _generateCommandPrompt;

        /// <summary>
        /// Gets or Sets GenerateCommandPrompt that contains information as to why the Generate command is disabled.
        /// </summary>
        public string GenerateCommandPrompt
        {
            get
            {
                return _generateCommandPrompt;
            }

            set
            {
                // Raises PropertyChanged on every set, even when the text is unchanged.
                _generateCommandPrompt = value;
                OnPropertyChanged("GenerateCommandPrompt");
            }
        }

        private ICommand _cmdGenerate_Command;

        /// <summary>
        /// Gets cmdGenerate_Command.
        /// </summary>
        public ICommand cmdGenerate_Command
        {
            get
            {
                // Created lazily and reused, like the other commands.
                if (_cmdGenerate_Command == null)
                    _cmdGenerate_Command = new RelayActionCommand<object>
                        (cmdGenerate_CommandExecute, cmdGenerate_CommandCanExecute);
                return _cmdGenerate_Command;
            }
        }

        #endregion Serilaizable Properties and Commands

        #region Visible when Input row selected

        /// <summary>
        /// Holds the data paths read during the last Generate evaluation; null when that evaluation
        /// recorded none.
        /// </summary>
        private CxvPropertyWatch varHSDependencies;

        private EventHandler _varHSDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Cached on first read so every subscribe and unsubscribe passes the same delegate
        /// instance; the delegate body is empty.
        /// </summary>
        private EventHandler varHSDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varHSDependencies_PropertyDependencyChangedHandler == null)
                    _varHSDependencies_PropertyDependencyChangedHandler = delegate
                    {
                    };
                return _varHSDependencies_PropertyDependencyChangedHandler;
            }
        }

        private bool cmdGenerate_CommandCanExecute(object parameter)
        {
            // Without an active grid the command is disabled and the prompt is left unchanged.
            if (GetSelectedIndexes() == null) return false;
            // From here on only the Values selection is used; an empty or unset selection sets the
            // select-row prompt.
            if (_selectedRowIndexes_1 == null ||
                _selectedRowIndexes_1.Count < 1)
            {
                GenerateCommandPrompt = TormedorResources.EOSpecGroup_SelectRow;
                return false;
            }

            // The old handler is detached and the watch emptied before the reads below, so the
            // watch holds only this evaluation's dependencies.
            if (varHSDependencies != null)
                varHSDependencies.PropertyDependencyChanged -= varHSDependencies_PropertyDependencyChangedHandler;
            if (varHSDependencies != null)
                varHSDependencies.Clear();
            else
                varHSDependencies = new CxvPropertyWatch();
            // EO_MODEL is read at '#' followed by the first selected index; passing the watch
            // records this path as a dependency.
            var varHS = ExpandDataPathAndGet(
                "@main.Input.EO_MODEL.#" + _selectedRowIndexes_1[0],
                "value", 
                null, varHSDependencies).ValueToString();
            // has_children of the EO flowsheet node, read as an integer; only a value of exactly 1
            // allows the button to be enabled.
            var activateButton = ExpandDataPathAndGet(
                "Top.appModelV8.EO Flowsheet", 
                "has_children", 
                null, varHSDependencies).ValueToInt32();
            // A watch that recorded nothing is discarded, so the next evaluation and Unload both
            // see null.
            if (!varHSDependencies.IsEmpty)
                varHSDependencies.PropertyDependencyChanged += varHSDependencies_PropertyDependencyChangedHandler;
            else
                varHSDependencies = null;

            // Example: EO_MODEL "X" with has_children 1 enables Generate and clears the prompt; an
            // empty EO_MODEL or has_children 0 disables it and sets the run-EO prompt.
            var enableButton = (!string.IsNullOrEmpty(varHS) && activateButton.HasValue && activateButton.Value == 1);
            if (enableButton)
                GenerateCommandPrompt = null; // remove tool-tip prompt only when enabled
            else
                GenerateCommandPrompt = TormedorResources.EOSpecGroup_RunEO;
            return enableButton;
        }

        /// <summary>
        /// Opens the generation form with fixed option flags, the TAGNAME path, and the names of
        /// the selected value rows.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
			DisplayFormEventArgs args = new DisplayFormEventArgs
			{
				FormProgId = "MMEOInput.MMEOInput_Config_Genera",
				LegacyFlags = 0,
				HelpFile = "eoconf.hlp",
				HelpId = 169,
				ShowPrompts = false,
				ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMEOInput_Config_Config_ViewModel__ShortName_GenerateAttributeValuesFormResults,
			};
			args.Parameters.Add("UPDATE", "ALL");
			args.Parameters.Add("OVERWRT", "YES");
			args.Parameters.Add("ATTR", "SELATTR");
			args.Parameters.Add("VALUE", "NO");
			args.Parameters.Add("PHYSQTY", "YES");
			args.Parameters.Add("UNITS", "NO");
			args.Parameters.Add("LOWER", "NO");
			args.Parameters.Add("UPPER", "NO");
			args.Parameters.Add("STEP", "NO");
			args.Parameters.Add("TYPE", "NO");
			args.Parameters.Add("SBWEIGHT", "NO");
			args.Parameters.Add("SCALE", "NO");
			args.Parameters.Add("ISMEASURE", "YES");
			// PATHIVNAME is the expanded form of the same TAGNAME path the grids are built on.
			args.Parameters.Add("PATHIVNAME", ExpandDataPath("@main.Input.TAGNAME"));
            List<string> lstSelVNames = new List<string>();
            // Row count of the Values grid, used to leave out its last row; 0 if the count cannot
            // be read.
            int rowCount = ResolveViewPropertyPath("grdValue_GridData.Count").ValueToInt32() ?? 0;
            if (_selectedRowIndexes_1 != null)
            {
                foreach (int item in _selectedRowIndexes_1)
                {
                    // Example: with 4 rows and selection {0, 3}, only row 0 contributes; names are
                    // added in selection order, not sorted.
                    if (item != rowCount - 1)
                    {
						// Reads the row's MMTextBox8 cell, the TAGNAME value for that row, through
						// its view property path.
						lstSelVNames.Add(ResolveViewPropertyPath("grdValue_GridData[" + item.ToString() + "].MMTextBox8_var1.Value").ValueToString());
                    }
                }
            }
            // The list itself is passed as the parameter value and may be empty.
            args.Parameters.Add("SelectedVNames", lstSelVNames);
			// No UpdateDisplay call follows, unlike cmdEdit_CommandExecute.
			DisplayForm(args);
        }
        #endregion Visible and Enabled
        /// <summary>
        /// Raises PropertyChanged on every set, even when the caption is unchanged.
        /// </summary>
        public string VariableCaption
        {
            get
            {
                return _VariableCaption;
            }

            set
            {
                _VariableCaption = value;
                OnPropertyChanged("VariableCaption");
            }
        }
        #region Member variables

        private string _VariableCaption;
        #endregion

        #region Unload

        /// <summary>
        /// Release resources and clear event handlers.
        /// </summary>
        public override void Unload()
        {
            // Empties the Generate dependency watch and drops the reference, so a later evaluation
            // starts with a new watch.
            if (varHSDependencies != null)
            {
                varHSDependencies.Clear(); varHSDependencies = null;
            }
            // Detaches the handler from the first selection collection before releasing that
            // collection.
            if (_selectedRowIndexes_1 != null)
            {
                _selectedRowIndexes_1.CollectionChanged -= _selectedRowIndexes_1_CollectionChanged;
                _selectedRowIndexes_1 = null;
            }
            // Base cleanup runs last, after this class has released its own state.
            base.Unload();
        }
		#endregion Unload
	}
}

#pragma warning restore 1591
