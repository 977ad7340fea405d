/*
 * Declares the bindable state of a sensitivity input-options tab. Each field registers, once per
 * type, a descriptor that ties a property name to a data path; each matching getter reads that
 * property back through GetValue. Combo boxes use multi-map descriptors, in which every option
 * carries a display text and the string it stands for at one data path. Grids use vector
 * descriptors, which take their row count from the children of a list path, and a nested item
 * template binds each row through the index "x". Enablement hangs on logical tests of the CC Nodes
 * paths STREG and BLOCKG. Two lazily built commands open related forms by ProgId.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity
{
	// Definition of variables created in CC-CONNECT (input)
	// (dynamic, use to control enabling, etc)
	//  - Variable name: BLOCKG, Data path: @main.CC Nodes.BLOCKG
	//  - Variable name: STREG, Data path: @main.CC Nodes.STREG
	// 
	// Definition of property wizard variable bindings:
	// cboTogSt_MultiMap to @main.Input.TOGST
	// grdStreams_GridData via list binding to @main.Input.STREAMS
	// ogrExecute_MultiMap to @main.Input.BASE_CASE
	// MMCheckBox1_var1 to @main.Input.SERIES
	// grdConvBlocks_GridData via list binding to @main.Input.CVBLOCKS
	// grdBlocks_GridData via list binding to @main.Input.BLOCKS
	// cboTogBl_MultiMap to @main.Input.TOGBL
	// lblBlocks_state to @main.CC Nodes.BLOCKG
	// lblConvBlocks_state to @main.CC Nodes.BLOCKG

	/// <summary>
	/// The view model class associated with the MMSensitivi_Input_Option form
	/// </summary>
	public class MMSensitivi_Input_Option_ViewModel : MMTabPageViewModel
	{
		#region constructor

		/// <summary>
		/// Nothing to set up here, because every property is declared through static fields that
		/// are initialized once for the type.
		/// </summary>
		public MMSensitivi_Input_Option_ViewModel()
		{
		}

		#endregion

		#region Dependency property and variable declarations

		public static readonly CxvPropertyDeclaration cboTogSt_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboTogSt_MultiMap",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable() { Name = "cboTogSt_display", DataPath = "@main.Input.TOGST" },
				},
				Options = {
					new CxvMultiMapOption() {
						// Each option holds both literal Display text and a DisplayResourceKey, so
						// an edit to one should be matched in the other.
						Display = "Do not reinitialize streams",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_reinitialize_streams",
						Value = "cboTogSt_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue() { Variable = "cboTogSt_display", Value = "NONE" },
						}
					},
					new CxvMultiMapOption() {
						Display = "Reinitialize specified streams",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_specified_streams",
						Value = "cboTogSt_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue() { Variable = "cboTogSt_display", Value = "INCLUDE" },
						}
					},
					new CxvMultiMapOption() {
						Display = "Reinitialize all streams",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_all_streams",
						Value = "cboTogSt_MultiMapOption_3",
						Values = {
							new CxvMultiMapValue() { Variable = "cboTogSt_display", Value = "ALL" },
						}
					},
				}
			});

		/// <summary>
		/// Read-only wrapper: the value comes from the registered declaration through GetValue, and
		/// there is no setter on the view model side.
		/// </summary>
		public object cboTogSt_MultiMap { get { return GetValue(cboTogSt_MultiMap_Property); } }

		public static readonly CxvPropertyDeclaration grdStreams_GridData_Property = CxvPropertyDeclaration.Register(
			"grdStreams_GridData",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvVectorProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STREG" },
				IndexBasis = new CxvChildCountIndexBasis() { Name="x", DataPath="@main.Input.STREAMS", UseChildId=true },
				ItemType = typeof(grdStreams_GridData_ItemTemplate)
			});

		public object grdStreams_GridData { get { return GetValue(grdStreams_GridData_Property); } }

		public static readonly CxvPropertyDeclaration ogrExecute_MultiMap_Property = CxvPropertyDeclaration.Register(
			"ogrExecute_MultiMap",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable() { Name = "ogrExecute_display", DataPath = "@main.Input.BASE_CASE" },
				},
				Options = {
					new CxvMultiMapOption() {
						Display = "Execute base case last",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Execute_base_case_last",
						Value = "ogrExecute_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue() { Variable = "ogrExecute_display", Value = "LAST" },
						}
					},
					new CxvMultiMapOption() {
						Display = "Execute base case first",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Execute_base_case_first",
						Value = "ogrExecute_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue() { Variable = "ogrExecute_display", Value = "FIRST" },
						}
					},
					new CxvMultiMapOption() {
						Display = "Do not execute base case",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_execute_base_case",
						Value = "ogrExecute_MultiMapOption_3",
						Values = {
							new CxvMultiMapValue() { Variable = "ogrExecute_display", Value = "NO" },
						}
					},
				}
			});

		public object ogrExecute_MultiMap { get { return GetValue(ogrExecute_MultiMap_Property); } }

		public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
			"MMCheckBox1_var1",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvBooleanProperty()
			{
				DataPath = "@main.Input.SERIES",
				TrueValue = "YES",
				FalseValue = "NO",
				DefaultValue = false
			});

		public object MMCheckBox1_var1 { get { return GetValue(MMCheckBox1_var1_Property); } }

		public static readonly CxvPropertyDeclaration grdConvBlocks_GridData_Property = CxvPropertyDeclaration.Register(
			"grdConvBlocks_GridData",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvVectorProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BLOCKG" },
				IndexBasis = new CxvChildCountIndexBasis() { Name="x", DataPath="@main.Input.CVBLOCKS", UseChildId=true },
				ItemType = typeof(grdConvBlocks_GridData_ItemTemplate)
			});

		public object grdConvBlocks_GridData { get { return GetValue(grdConvBlocks_GridData_Property); } }

		public static readonly CxvPropertyDeclaration grdBlocks_GridData_Property = CxvPropertyDeclaration.Register(
			"grdBlocks_GridData",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvVectorProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BLOCKG" },
				IndexBasis = new CxvChildCountIndexBasis() { Name="x", DataPath="@main.Input.BLOCKS", UseChildId=true },
				ItemType = typeof(grdBlocks_GridData_ItemTemplate)
			});

		public object grdBlocks_GridData { get { return GetValue(grdBlocks_GridData_Property); } }

		public static readonly CxvPropertyDeclaration cboTogBl_MultiMap_Property = CxvPropertyDeclaration.Register(
			"cboTogBl_MultiMap",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvMultiMapProperty()
			{
				Variables = {
					new CxvMultiMapVariable() { Name = "cboTogBl_display", DataPath = "@main.Input.TOGBL" },
				},
				Options = {
					new CxvMultiMapOption() {
						Display = "Do not reinitialize blocks",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Do_not_reinitialize_blocks",
						Value = "cboTogBl_MultiMapOption_1",
						Values = {
							new CxvMultiMapValue() { Variable = "cboTogBl_display", Value = "NONE" },
						}
					},
					new CxvMultiMapOption() {
						Display = "Reinitialize specified blocks",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_specified_blocks",
						Value = "cboTogBl_MultiMapOption_2",
						Values = {
							new CxvMultiMapValue() { Variable = "cboTogBl_display", Value = "INCLUDE" },
						}
					},
					new CxvMultiMapOption() {
						Display = "Reinitialize all blocks",
						DisplayResourceKey = "MMSensitivi_Input_Option_ViewModel__CxvMultiMapOption_Display_Reinitialize_all_blocks",
						Value = "cboTogBl_MultiMapOption_3",
						Values = {
							new CxvMultiMapValue() { Variable = "cboTogBl_display", Value = "ALL" },
						}
					},
				}
			});

		public object cboTogBl_MultiMap { get { return GetValue(cboTogBl_MultiMap_Property); } }

		/// <summary>
		/// The label carries only an enable condition; it shares BLOCKG with the block grids so
		/// that the caption dims together with them.
		/// </summary>
		public static readonly CxvPropertyDeclaration lblBlocks_state_Property = CxvPropertyDeclaration.Register(
			"lblBlocks_state",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvLabelProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BLOCKG" }
			});

		public object lblBlocks_state { get { return GetValue(lblBlocks_state_Property); } }

		public static readonly CxvPropertyDeclaration lblConvBlocks_state_Property = CxvPropertyDeclaration.Register(
			"lblConvBlocks_state",
			typeof(MMSensitivi_Input_Option_ViewModel),
			new CxvLabelProperty()
			{
				IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BLOCKG" }
			});

		public object lblConvBlocks_state { get { return GetValue(lblConvBlocks_state_Property); } }

		/// <summary>
		/// One instance backs each row of the streams grid.
		/// </summary>
		public class grdStreams_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Binds the row's cell to the child of STREAMS that is selected by the parent grid's
			/// index "x". StringWithValues exposes it as a string with a set of values for the
			/// cell's combo. The STREG test is repeated here so that each row is gated on its own
			/// as well as through the grid.
			/// </summary>
			public static readonly CxvPropertyDeclaration cboStreams_var1_Property = CxvPropertyDeclaration.Register(
				"cboStreams_var1",
				typeof(grdStreams_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.STREG" },
					ExposeAs = CxvVariableTypeCode.StringWithValues,
					DataPath = "@main.Input.STREAMS.@x",
				});

			public object cboStreams_var1 { get { return GetValue(cboStreams_var1_Property); } }
		}

		/// <summary>
		/// The command is created on the first get and cached in the backing field, so every
		/// binding that reads it receives the same instance.
		/// </summary>
		public System.Windows.Input.ICommand cmdDiagno_Command
		{
			get
			{
				if (_cmdDiagno_Command == null)
				{
					_cmdDiagno_Command = new CxvDelegateCommand<Object>(this.cmdDiagno_CommandExecute);
				}
				return _cmdDiagno_Command;
			}
		}

		private System.Windows.Input.ICommand _cmdDiagno_Command;

		private void cmdDiagno_CommandExecute(object parameter)
		{
			// Asks the host to open the diagnostics form by its ProgId, with prompts shown and
			// help file mdanmstr.hlp at HelpId 107; the command parameter is ignored.
			DisplayForm(new DisplayFormEventArgs{
				FormProgId = "MMSensitivity.MMSensitivi_Diagno",
				LegacyFlags = 0,
				HelpFile = "mdanmstr.hlp",
				HelpId = 107,
				ShowPrompts = true,
				ShortName = Resources.ShortName_Diagnostics
			});
		}

		public System.Windows.Input.ICommand cmdRep_Command
		{
			get
			{
				if (_cmdRep_Command == null)
				{
					_cmdRep_Command = new CxvDelegateCommand<Object>(this.cmdRep_CommandExecute);
				}
				return _cmdRep_Command;
			}
		}

		private System.Windows.Input.ICommand _cmdRep_Command;

		private void cmdRep_CommandExecute(object parameter)
		{
			// Opens the report-options form in the same way, with HelpId 108 in the same help
			// file; the parameter is again unused.
			DisplayForm(new DisplayFormEventArgs{
				FormProgId = "MMSensitivity.MMSensitivi_Input_Report",
				LegacyFlags = 0,
				HelpFile = "mdanmstr.hlp",
				HelpId = 108,
				ShortName = Resources.ShortName_Report_Options,
				ShowPrompts = true
			});
		}

		/// <summary>
		/// Row view model for the convergence-blocks grid. It mirrors the streams template, but its
		/// cell path is CVBLOCKS.@x under the BLOCKG test.
		/// </summary>
		public class grdConvBlocks_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboCVBlocks_var1_Property = CxvPropertyDeclaration.Register(
				"cboCVBlocks_var1",
				typeof(grdConvBlocks_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BLOCKG" },
					ExposeAs = CxvVariableTypeCode.StringWithValues,
					DataPath = "@main.Input.CVBLOCKS.@x",
				});

			public object cboCVBlocks_var1 { get { return GetValue(cboCVBlocks_var1_Property); } }
		}

		/// <summary>
		/// Row view model for the blocks grid. Its cell path is BLOCKS.@x, and it uses the same
		/// BLOCKG gating and StringWithValues exposure as the other block template.
		/// </summary>
		public class grdBlocks_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration cboBlocks_var1_Property = CxvPropertyDeclaration.Register(
				"cboBlocks_var1",
				typeof(grdBlocks_GridData_ItemTemplate),
				new CxvVariableProperty()
				{
					IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.BLOCKG" },
					ExposeAs = CxvVariableTypeCode.StringWithValues,
					DataPath = "@main.Input.BLOCKS.@x",
				});

			public object cboBlocks_var1 { get { return GetValue(cboBlocks_var1_Property); } }
		}

		#endregion
	}
}
