/*
 * Backs a stream results tab built on the @main.Stream Results node. grdStreams has a row for each
 * child of its Table and, in each row, an inner vector of columns indexed over the children of the
 * first row (#0). GridData_Column uses that same #0 row to expose a display unit for each column.
 * cboDisplay maps four options onto Stream Results.Display. A selection of the <Default> option is
 * replaced with the Streams option, and the Streams option refreshes the data cache. On the first
 * update, OnUpdateData invokes Query and Preload once. The stream table command is enabled only
 * when the #0 row has more than one child, and it calls Birdcage with the expanded Stream Results
 * path.
 */
using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
	#region ViewModel
	
	/// <summary>
	/// Auto-generated ViewModel code for block stream summary
	/// </summary>

	public class MMBlkStrSum_Summar_Materi_ViewModel : MMTabPageViewModel
	{
		#region ICommandProperty - cbtStreamTable_Command

		/// <summary>
		/// Created on first access and cached, so every binding gets the same command instance.
		/// </summary>
		private ICommand _cbtStreamTable_Command;

		/// <summary>
		/// Gets the command that opens the stream table
		/// </summary>
		public ICommand cbtStreamTable_Command
		{
			get
			{
				if (this._cbtStreamTable_Command == null)
				{
					// Ties the can-execute state to the "cbtStreamTable_CommandCanExecute.Value"
					// path, built from the registered declaration's name.
					this._cbtStreamTable_Command = new CxvDelegateCommand<object>(
						this.cbtStreamTable_CommandExecute,
						this,
						cbtStreamTable_CommandCanExecuteProperty.Name + ".Value"
						);
				}
				return this._cbtStreamTable_Command;
			}
		} 

		/// <summary>
		/// Not readonly, because it is assigned in the static constructor; it must be registered
		/// before the command getter reads its Name.
		/// </summary>
		public static CxvPropertyDeclaration cbtStreamTable_CommandCanExecuteProperty;

		public CxvLogicalPropertyData cbtStreamTable_CommandCanExecute
		{
			get
			{
				return this.GetValue(cbtStreamTable_CommandCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		static MMBlkStrSum_Summar_Materi_ViewModel()
		{
			// Enables the command only when the first table row has a child_count greater than 1.
			// For example, 3 enables it, while 1 or 0 disables it.
			cbtStreamTable_CommandCanExecuteProperty = CxvPropertyDeclaration.Register(
				"cbtStreamTable_CommandCanExecute",
				typeof(MMBlkStrSum_Summar_Materi_ViewModel),
				new CxvLogicalProperty
				{
					Tests = 
					{
						new CxvLogicalTest
						{
							DataPath = @"@main.Stream Results.Table.#0",
							DataAttribute = "child_count",
							Operator = CxvLogicalOperator.GreaterThan,
							Value = 1,
						}
					},
				},
				null);
		}


		#endregion

		/// <summary>
		/// Each of the four options writes one value into cboDisplay_var1, which is bound to Stream
		/// Results.Display. The Value names (Option_1 to Option_4) are what
		/// OnSubPropertyDataChanged compares against.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboDisplay_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboDisplay_MultiMap", 
			typeof(MMBlkStrSum_Summar_Materi_ViewModel),
			new CxvMultiMapProperty
			{
				Variables = {
					new CxvMultiMapVariable
					{
						Name = "cboDisplay_var1",
						DataPath = "@main.Stream Results.Display",
					}
				},
				Options = {
					new CxvMultiMapOption
					{
						Display = "All streams",
						DisplayResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_All_streams",
						Value = "cboDisplay_MultiMapOption_1",
						Prompt = "Display all streams",
						PromptResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_all_streams",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "cboDisplay_var1",
								Value = "ALLSTREAMS",
							}
						},
					},
					new CxvMultiMapOption
					{
						Display = "Hierarchy streams",
						DisplayResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Hierarchy_streams",
						Value = "cboDisplay_MultiMapOption_2",
						Prompt = "Display this and child hierarchy streams",
						PromptResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_this_and_child_hierarchy_strea",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "cboDisplay_var1",
								Value = "ALLHIERSTREAMS",
							}
						},
					},
					new CxvMultiMapOption
					{
						Display = "Streams",
						DisplayResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display_Streams",
						Value = "cboDisplay_MultiMapOption_3",
						Prompt = "Enter desired streams",
						PromptResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Enter_desired_streams",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "cboDisplay_var1",
								Value = "STREAMS",
							}
						},
					},
					new CxvMultiMapOption
					{
						Display = "<Default>",
						DisplayResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Display__Default_",
						Value = "cboDisplay_MultiMapOption_4",
						Prompt = "Display default streams",
						PromptResourceKey = "MMBlkStrSum_Summar_Materi_ViewModel__CxvMultiMapOption_Prompt_Display_default_streams",
						Values = {
							new CxvMultiMapValue
							{
								Variable = "cboDisplay_var1",
								Value = "DEFAULT",
							}
						},
					}
				}
			},
			null);

		public object cboDisplay_MultiMap
		{
			get
			{
				return this.GetValue(cboDisplay_MultiMap_Property);
			}
		}
		/// <summary>
		/// Exposed as a sorted collection of the entries found at the TFF File path.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFormat_var1_Property = CxvPropertyDeclaration.Register(
			"cboFormat_var1", 
			typeof(MMBlkStrSum_Summar_Materi_ViewModel),
			new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Collection,
				DataPath = "@main.Stream Results.TFF File",
				Sorted = true,
			},
			null);

		public object cboFormat_var1
		{
			get
			{
				return this.GetValue(cboFormat_var1_Property);
			}
		}

		/// <summary>
		/// Occurs after the value of a property of any child view-model has changed
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// cboDisplay_MultiMap
			if (pd.Name == "cboDisplay_MultiMap")
			{
				// Value
				if (subPropertyName == "Value")
				{
					// Reads the current option name as a string so it can be compared with the
					// option Value names.
					string resolvedCboDisplay = CxsConverter.ValueToString(this.ResolveViewPropertyPath("cboDisplay_MultiMap.Value"));
					// The <Default> option is not kept: it is overwritten with the Streams option.
					if (resolvedCboDisplay == "cboDisplay_MultiMapOption_4")
					{
						this.ResolveUpdateViewPropertyPath("cboDisplay_MultiMap.Value", "cboDisplay_MultiMapOption_3");
					}
					else  if (resolvedCboDisplay == "cboDisplay_MultiMapOption_3")
					{
						CxvMultiMapPropertyData multimapProp = this.cboDisplay_MultiMap as CxvMultiMapPropertyData;
						if (multimapProp != null && multimapProp.Value != null)
						{
							
							// For the Streams option, the data cache is refreshed only when the
							// multi-map data exists and holds a value.
							this.ResolvedCxsProvider.UpdateDataCache();
						}
					}
				}
			}

			// GridData_Column
			else if (pd == GridData_Column_Property)
			{
				// Count
				if (subPropertyName == "Count")
				{
					// Refreshes only while the page is still loaded and at least one column
					// exists, so an unloaded page or a column count dropping to zero causes no
					// refresh.
					if(!this.IsUnloaded)
					{
						CxvVectorPropertyData prop = this.GridData_Column as CxvVectorPropertyData;
						if(prop != null && prop.Count > 0)
							this.ResolvedCxsProvider.UpdateDataCache();
					}
				}
			}

			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

		#region  Execute Method for cbtStreamTable_Command

		private void cbtStreamTable_CommandExecute(object parameter)
		{
			// Expands the page's data path so the call below gets the full path rather than the
			// @main alias.
			string currentPageDataPath = CxsConverter.ValueToString(this.ExpandDataPath("@main.Stream Results"));
			
			this.Birdcage(true, currentPageDataPath);

		}

		#endregion

		public static readonly CxvPropertyDeclaration grdStreams_GridData_Property = CxvPropertyDeclaration.Register(
			"grdStreams_GridData", 
			typeof(MMBlkStrSum_Summar_Materi_ViewModel),
			new CxvVectorProperty()
			{
				ItemType = typeof(grdStreams_GridData_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis()
				{
					Name = "row",
					DataPath = @"@main.Stream Results.Table",
					UseChildId = false,
				}
			}, null);

		/// <summary>
		/// ItemTemplate
		/// </summary>
		public class grdStreams_GridData_ItemTemplate :  MMViewModel
		{
			/// <summary>
			/// Columns come from the children of the first row (#0), so every row uses the column
			/// set of row #0.
			/// </summary>
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
				"inner", 
				typeof(grdStreams_GridData_ItemTemplate),
				new CxvVectorProperty()
				{
					ItemType = typeof(grdStreams_GridData_ItemTemplate_inner_ItemTemplate),
					IndexBasis = new CxvChildCountIndexBasis()
					{
						Name = "col",
						DataPath = @"@main.Stream Results.Table.#0",
						UseChildId = true,
					}
				}, null);

			public object inner
			{
				get
				{
					return this.GetValue(inner_Property);
				}
			}
			/// <summary>
			/// Row label, exposed as a calculated string read from the row node itself.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTableLab_var1_Property = CxvPropertyDeclaration.Register(
				"txtTableLab_var1", 
				typeof(grdStreams_GridData_ItemTemplate),
				new CxvVariableProperty
				{
					ExposeAs = CxvVariableTypeCode.String,
					DataPath = "@main.Stream Results.Table.@row",
					IsCalculated = true,

				},
				null);

			public object txtTableLab_var1
			{
				get
				{
					return this.GetValue(txtTableLab_var1_Property);
				}
			}
		}

		/// <summary>
		/// ItemTemplate
		/// </summary>
		public class grdStreams_GridData_ItemTemplate_inner_ItemTemplate :  MMViewModel
		{
			/// <summary>
			/// Exposes the current column index parameter "col".
			/// </summary>
			public static readonly CxvPropertyDeclaration cboStreams_var1_Property = CxvPropertyDeclaration.Register(
				"cboStreams_var1", 
				typeof(grdStreams_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvParameterProperty
				{
					Parameter = "col",
				},
				null);

			public object cboStreams_var1
			{
				get
				{
					return this.GetValue(cboStreams_var1_Property);
				}
			}
			/// <summary>
			/// Cell value at the current row and column.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTable_var1_Property = CxvPropertyDeclaration.Register(
				"txtTable_var1", 
				typeof(grdStreams_GridData_ItemTemplate_inner_ItemTemplate),
				new CxvVariableProperty
				{
					DataPath = "@main.Stream Results.Table.@row.@col",
				},
				null);

			public object txtTable_var1
			{
				get
				{
					return this.GetValue(txtTable_var1_Property);
				}
			}
		}

		public object grdStreams_GridData
		{
			get
			{
				return this.GetValue(grdStreams_GridData_Property);
			}
		}

		/// <summary>
		/// Ensures the initial query and preload run once per instance, even if IsInitialUpdate is
		/// true on later updates.
		/// </summary>
		private bool _hasSetToDefault;
		protected override void OnUpdateData()
		{
			if (this.IsInitialUpdate && !_hasSetToDefault)
			{
				_hasSetToDefault = true;

				string path = @"@main.Stream Results.Table";
				string fullPath = this.ExpandDataPath(path);
				// Both actions run only when the table path expands to non-null.
				string queryAction = this.ExpandDataPath("@main.Output.preload");
				if (fullPath != null)
				{

					// Separate try blocks let Preload still run when Query throws. Exceptions from
					// both are discarded.
					try
					{
						this.InvokeAction(queryAction, "Query");
					}
					catch (Exception)
					{
					}
					try
					{
						this.InvokeAction(fullPath, "Preload");
					}
					catch (Exception)
					{
					}
	
				}
			}

			// Runs on every update, including the first one after the actions above.
			base.OnUpdateData();
		}

		/// <summary>
		/// Column vector named "z" over the children of row #0, without child ids; it supplies one
		/// column view-model per header child.
		/// </summary>
		public static CxvPropertyDeclaration GridData_Column_Property = CxvPropertyDeclaration.Register(
			"GridData_Column", 
			typeof(MMBlkStrSum_Summar_Materi_ViewModel),
			new CxvVectorProperty
			{
				IndexBasis = new CxvChildCountIndexBasis
				{
					Name = "z",
					DataPath = @"@main.Stream Results.Table.#0",
					UseChildId = false	,
				},
				ItemType = typeof(GridData_Column_ViewModel),
			}, 
			null);

		public object GridData_Column
		{
			get
			{
				return this.GetValue(GridData_Column_Property);
			}
		}
		public class GridData_Column_ViewModel : MMViewModel
		{
			/// <summary>
			/// Display unit of the header cell at #0.@z for the current column.
			/// </summary>
			public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register(
				"Uom",
				typeof(GridData_Column_ViewModel),
				new CxvCustomTooltipProperty
				{
					DataPath = "@main.Stream Results.Table.#0.@z",
					ExposeAs = CxvVariableTypeCode.DisplayUnit,
				}
				);
			public object Uom
			{
				get
				{
					return this.GetValue(Uom_Property);
				}
			}
		}

	}
	#endregion // ViewModel
}
