/*
 * Drives a tab page that lists the variables of a variable group in a grid and edits the selected
 * one. Grid rows mirror the children of @main.Input.FVN_VARTYPE. Choosing a row sets the xVarName
 * parameter, and the variable list follows it; DoVarnameChange then points the xInt parameter at
 * that variable, so the fields bound to @xInt paths (type, category, the eight prompt slots and
 * the line format) read and write it. Display2 decides which prompts fill the eight slots from
 * their can_enter and value data, and UpdateVarTypeOptions narrows the type choices to the chosen
 * category. New, delete, copy, paste and move commands edit the children and then restore a
 * selection, while the static VarTypes and Prompts tables are built on first use and shared by
 * every instance and grid row.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.Dialogs;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// The static declarations bind view names to data paths; the instance members react to changes
	/// in those paths and keep the selection, the slot layout and the line format in step.
	/// </summary>
	public class MMSetup_VarGroup_Define_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The group box's enabled state follows the test p_IsSystemGenerate equals "1".
		/// OnUpdateData sets that parameter to "1" only when the main form id contains
		/// "Variable-Groups.$PLOTVG".
		/// </summary>
		public static readonly CxvPropertyDeclaration Disable_Plotvg_Property = CxvPropertyDeclaration.Register("Disable_Plotvg", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvGroupBoxProperty
		{
			IsEnabledCondition = new CxvLogicalTest
			{
				Parameter = "p_IsSystemGenerate",
				Operator = CxvLogicalOperator.Equals,
				Value = "1"
			}
		});
		/// <summary>
		/// Command instances are created on the first read of their properties and cached in these
		/// fields. RefreshButtonStatus reads the properties, so it also creates any command not
		/// built yet.
		/// </summary>
		private ICommand _cmdNew_Command;
		private RelayActionCommand<object> _cmdDelete_Command;
		private RelayActionCommand<object> _cmdCopy_Command;
		private RelayActionCommand<object> _cmdPaste_Command;
		/// <summary>
		/// Records which paste mode cmdPaste_CommandCanExecute found last: object rows when true,
		/// variables when false. ExecutePaste reads it without checking again, so it reflects the
		/// most recent can-execute query.
		/// </summary>
		private bool _isPastingObjectRows;
		private RelayActionCommand<object> _cmdReorder_0_Command;
		private RelayActionCommand<object> _cmdReorder_1_Command;
		private RelayActionCommand<object> _cmdViewvariable_Command;
		public static readonly CxvPropertyDeclaration grdDefine_GridData_Property = CxvPropertyDeclaration.Register("grdDefine_GridData", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(grdDefine_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@main.Input.FVN_VARTYPE",
				UseChildId = true,
				Name = "y",
				ProxyRow = new bool?(false)
			}
		});
		/// <summary>
		/// The expander is visible under the same p_IsSystemGenerate equals "1" test that enables
		/// the Disable_Plotvg group box.
		/// </summary>
		public static readonly CxvPropertyDeclaration expandar_define_Property = CxvPropertyDeclaration.Register("expandar_define", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvExpanderProperty
		{
			IsVisibleCondition = new CxvLogicalTest
			{
				Parameter = "p_IsSystemGenerate",
				Operator = CxvLogicalOperator.Equals,
				Value = "1"
			}
		});
		/// <summary>
		/// Backing field for ExpandDefine. OnUpdateData writes it directly on the first update
		/// (false for the system-generated group, true otherwise), so that write raises no
		/// ExpandDefine change notification.
		/// </summary>
		private bool _ExpandDefine;
		private ICommand _cmdFind_Command;
		public static readonly CxvPropertyDeclaration mnuVarname_ListVar_Property = CxvPropertyDeclaration.Register("mnuVarname_ListVar", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvAdvCollectionProperty
		{
			DataPath = "@main.Input.FVN_VARIABLE",
			SelectedItemBinding = "mnuVarname_StoVar2.Value",
			CreateNewInputMask = 3,
			CompletePaths = {
				"@main.CC Nodes.SPEC"
			}
		});
		public static readonly CxvPropertyDeclaration mnuVarname_StoVar2_Property = CxvPropertyDeclaration.Register("mnuVarname_StoVar2", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvParameterProperty
		{
			Parameter = "xVarName"
		});
		public static readonly CxvPropertyDeclaration optCategory_MultiMap_Property = CxvPropertyDeclaration.Register("optCategory_MultiMap", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvMultiMapProperty
		{
			Variables = {
				new CxvMultiMapVariable
				{
					Name = "optCategory_var1",
					DataPath = "@main.Input.OPT_CATEG.@xInt"
				}
			},
			Options = {
				new CxvMultiMapOption
				{
					Display = "All",
					DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_All",
					Value = "ALL",
					Values = {
						new CxvMultiMapValue
						{
							Variable = "optCategory_var1",
							Value = "ALL"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Blocks",
					DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Blocks",
					Value = "BLOCK",
					Values = {
						new CxvMultiMapValue
						{
							Variable = "optCategory_var1",
							Value = "BLOCK"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Streams",
					DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Streams",
					Value = "STREAM",
					Values = {
						new CxvMultiMapValue
						{
							Variable = "optCategory_var1",
							Value = "STREAM"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Model Utility",
					DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Model_Utility",
					Value = "MODUT",
					Values = {
						new CxvMultiMapValue
						{
							Variable = "optCategory_var1",
							Value = "MODUT"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Property Parameters",
					DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters",
					Value = "PROP",
					Values = {
						new CxvMultiMapValue
						{
							Variable = "optCategory_var1",
							Value = "PROP"
						}
					}
				},
				new CxvMultiMapOption
				{
					Display = "Reactions",
					DisplayResourceKey = "MMDesignSpe_Input_VarWiz_ViewModel__CxvMultiMapOption_Display_Reactions",
					Value = "REACT",
					Values = {
						new CxvMultiMapValue
						{
							Variable = "optCategory_var1",
							Value = "REACT"
						}
					}
				}
			}
		});
		/// <summary>
		/// Type combo bound to the FVN_VARTYPE value of the variable named by xInt.
		/// cboVarTypevw_SelectedValue reads and writes the same path and converts between upper and
		/// mixed case.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboVarTypevw_var1_Property = CxvPropertyDeclaration.Register("cboVarTypevw_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.FVN_VARTYPE.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_0_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_0_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow0.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		/// <summary>
		/// Slots 0 and 1 choose between two combo definitions using the RowsvwD_N_IsMixedCase
		/// parameter, which Display2 sets from PromptType.ConvertToMixedCase. The value "1" selects
		/// the definition with DisplayedCase.Default, and "0" selects the one without a displayed
		/// case. Slots 2 to 7 always use a single sorted combo definition.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboRowsvw_0_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_0_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvPropertySelector
		{
			Choices = {
				new CxvPropertyChoice
				{
					Conditions = {
						new CxvLogicalTest
						{
							Parameter = "RowsvwD_0_IsMixedCase",
							Value = "1"
						}
					},
					Operator = CxvLogicalOperator.And,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow0.@xInt",
						ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
						DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.Default),
						Sorted = new bool?(true)
					}
				},
				new CxvPropertyChoice
				{
					Conditions = {
						new CxvLogicalTest
						{
							Parameter = "RowsvwD_0_IsMixedCase",
							Value = "0"
						}
					},
					Operator = CxvLogicalOperator.And,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow0.@xInt",
						ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
						Sorted = new bool?(true)
					}
				}
			}
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_1_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow1.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_1_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvPropertySelector
		{
			Choices = {
				new CxvPropertyChoice
				{
					Conditions = {
						new CxvLogicalTest
						{
							Parameter = "RowsvwD_1_IsMixedCase",
							Value = "1"
						}
					},
					Operator = CxvLogicalOperator.And,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow1.@xInt",
						ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
						DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.Default),
						Sorted = new bool?(true)
					}
				},
				new CxvPropertyChoice
				{
					Conditions = {
						new CxvLogicalTest
						{
							Parameter = "RowsvwD_1_IsMixedCase",
							Value = "0"
						}
					},
					Operator = CxvLogicalOperator.And,
					Property = new CxvVariableProperty
					{
						DataPath = "@main.Input.@vwrow1.@xInt",
						ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
						Sorted = new bool?(true)
					}
				}
			}
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_2_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_2_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow2.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_2_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_2_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.@vwrow2.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_3_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_3_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow3.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_3_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_3_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.@vwrow3.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_4_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_4_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow4.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_4_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_4_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.@vwrow4.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_5_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_5_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow5.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_5_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_5_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.@vwrow5.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_6_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_6_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow6.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_6_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_6_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.@vwrow6.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtRowsvw_7_var1_Property = CxvPropertyDeclaration.Register("txtRowsvw_7_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow7.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE)
		});
		public static readonly CxvPropertyDeclaration cboRowsvw_7_var1_Property = CxvPropertyDeclaration.Register("cboRowsvw_7_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			ExposeAs = CxvVariableTypeCode.CHRM_SELECT,
			DataPath = "@main.Input.@vwrow7.@xInt",
			Sorted = new bool?(true)
		});
		public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property = CxvPropertyDeclaration.Register("txtBlockVar_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow1.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE),
			IsVisibleCondition = new CxvLogicalTest
			{
				Parameter = "p_BlockVarVisible",
				Value = "1"
			}
		});
		/// <summary>
		/// Display2 sets at most one of p_BlockVarVisible and p_HybridVarVisible to "1". It does so
		/// only when the Variable prompt is shown without its combo, the type is Block-Var or
		/// Sensor-Var, and FVN_BLOCK has a value; otherwise both stay "0".
		/// </summary>
		public static readonly CxvPropertyDeclaration txtHybridVar_var1_Property = CxvPropertyDeclaration.Register("txtHybridVar_var1", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Input.@vwrow1.@xInt",
			DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE),
			IsVisibleCondition = new CxvLogicalTest
			{
				Parameter = "p_HybridVarVisible",
				Value = "1"
			}
		});
		/// <summary>
		/// Mixed-case type names offered by the type combo. UpdateVarTypeOptions refills it for the
		/// current category.
		/// </summary>
		private ObservableCollection<string> _cboVarTypevw_var2;
		/// <summary>
		/// Last value produced by the getter or setter of cboVarTypevw_SelectedValue. The setter
		/// compares against it and skips the write when the value hasn't changed.
		/// </summary>
		private string _cboVarTypevw_SelectedValue;
		/// <summary>
		/// Line format of the current variable, stored as one string at FVN_LINESTYL. UpdateFormat
		/// reads it and SaveFormat writes it.
		/// </summary>
		public static readonly CxvPropertyDeclaration format_var_Property = CxvPropertyDeclaration.Register("format_var", typeof(MMSetup_VarGroup_Define_ViewModel), new CxvLineFormatProperty
		{
			DataPath = "@main.Input.FVN_LINESTYL.@xInt"
		});
		/// <summary>
		/// Index into _definedColors. UpdateFormat resets it to 0 when no format is stored and
		/// otherwise loads it from format_var.ColorIndex. SaveFormat doesn't write it.
		/// </summary>
		private int _colorIndex;
		public const double DEFAULT_LINE_WEIGHT = 3.0;
		private int _lineStyle;
		/// <summary>
		/// UpdateFormat reads this table right after resetting _colorIndex to 0, so an empty format
		/// gets Black.
		/// </summary>
		private static Color[] _definedColors = new Color[]
		{
			Colors.Black,
			Colors.Navy,
			Colors.Green,
			Colors.Teal,
			Colors.Brown,
			Colors.Purple,
			Colors.DarkOliveGreen,
			Colors.Gray,
			Colors.DarkGray,
			Colors.Blue,
			Colors.LightGreen,
			Colors.SkyBlue,
			Colors.Red,
			Colors.Fuchsia,
			Colors.Yellow,
			Colors.LightGray
		};
		/// <summary>
		/// Tracks what format_var.Value depends on, so UpdateFormat runs again when the stored
		/// format changes. It is set back to null when a read registers no dependencies.
		/// </summary>
		private CxvPropertyWatch _formatWatch;
		/// <summary>
		/// Eight-slot arrays indexed by the slot number Display2 assigns. The public properties
		/// return these same arrays, and Display2 changes them in place, so bindings see new values
		/// only after the PropertyChanged calls at the end of Display2.
		/// </summary>
		private string[] _label_captions = new string[8];
		private Visibility[] _label_Visibilities = new Visibility[8];
		private Visibility[] _combo_Visibilities = new Visibility[8];
		/// <summary>
		/// Every slot may be cleared by default. Display2 turns this off for the slot holding
		/// FVN_UOM and back on for any other prompt placed there.
		/// </summary>
		private bool[] _combo_AllowClear = new bool[]
		{
			true,
			true,
			true,
			true,
			true,
			true,
			true,
			true
		};
		private Visibility[] _textEdit_Visibilities = new Visibility[8];
		private Visibility[] _cmdFind_Visibilities = new Visibility[8];
		/// <summary>
		/// Combo width per slot: 182 normally, and 154 when Display2 also shows the Find button in
		/// that slot.
		/// </summary>
		private int[] _comboWidth = new int[]
		{
			182,
			182,
			182,
			182,
			182,
			182,
			182,
			182
		};
		private const int HAP_DISABLED = 4096;
		private const int HAP_ENABLED = 8192;
		private double _lineWeight = DEFAULT_LINE_WEIGHT;
		private Color _lineColor = Colors.Black;
		/// <summary>
		/// Receives dependencies from GetRowCount. When the row count changes,
		/// _watcher_PropertyDependencyChanged refreshes the command states.
		/// </summary>
		private CxvPropertyWatch _watcher = new CxvPropertyWatch();
		/// <summary>
		/// Last known active state. IsBlockActive keeps it when status_code is missing or has
		/// neither bit set.
		/// </summary>
		private bool _isBlockActive = true;
		private readonly CxvPropertyWatch statusWatch = new CxvPropertyWatch();
		/// <summary>
		/// Grid selection as row indexes. The setter moves a CollectionChanged handler to each new
		/// collection.
		/// </summary>
		private ObservableCollection<int> _selectedRowIndexes;
		/// <summary>
		/// Tables shared by every instance and every grid row, built only while they are null. When
		/// VarTypes is first built with a non-empty option list, it keeps only the types in that
		/// list, plus any unknown options.
		/// </summary>
		public static List<VarType> VarTypes = null;
		public static List<PromptType> Prompts = null;
		private ICommand _cmdFindVariables_Command;

		/// <summary>
		/// Hooks _watcher here, so any dependency that GetRowCount registers leads to
		/// RefreshButtonStatus.
		/// </summary>
		public MMSetup_VarGroup_Define_ViewModel()
		{
			this._watcher.PropertyDependencyChanged += new EventHandler(this._watcher_PropertyDependencyChanged);
		}

		public object Disable_Plotvg
		{
			get
			{
				return this.GetValue(Disable_Plotvg_Property);
			}
		}

		public ICommand cmdNew_Command
		{
			get
			{
				if (this._cmdNew_Command == null)
				{
					this._cmdNew_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdNew_CommandExecute));
				}
				return this._cmdNew_Command;
			}
		}

		/// <summary>
		/// Asks for a new identifier, appends a child of FVN_VARIABLE with it, and selects the new
		/// index.
		/// </summary>
		private void cmdNew_CommandExecute(object parameter)
		{
			GetUserInputEventArgs getUserInputEventArgs = new GetUserInputEventArgs();
			getUserInputEventArgs.DialogResult = null;
			OneIdDialog.maskType maskType = (OneIdDialog.maskType)Enum.ToObject(typeof(OneIdDialog.maskType), OneIdDialog.maskType.MASK_FVN);
			OneIdDialog oneIdDialog = new OneIdDialog(base.UnityContainer, Resources.MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Prompt, "", null, maskType, null);
			// The dialog is owned by the window that hosts this view, and ShowDialog keeps it
			// modal.
			oneIdDialog.Owner = Window.GetWindow(base.View as DependencyObject);
			oneIdDialog.Title = Resources.MMDesignSpe_Input_Define_ViewModel__OneIdDialog_Title;
			MMHelp.SetHelpFile(oneIdDialog, "tormedor.chm");
			MMHelp.SetHelpId(oneIdDialog, new int?(20325));
			oneIdDialog.ShowDialog();
			bool? dialogResult = oneIdDialog.DialogResult;
			// Only a false dialog result stops here; a true or null result goes on to add the
			// child.
			if ((dialogResult.GetValueOrDefault() != false) || !dialogResult.HasValue)
			{
				// A missing child count is treated as 0, so the first child goes to index 0;
				// otherwise the new child is appended after the last one.
				int? num = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main.Input.FVN_VARIABLE", "child_count"));
				if (num == null)
				{
					num = new int?(0);
				}
				int num2 = Convert.ToInt32(num);
				base.AddChild("@main.Input.FVN_VARIABLE", num2);
				base.ExpandDataPathAndSet("@main.Input.FVN_VARIABLE.#" + num2.ToString(), "id", oneIdDialog.NewID);
				// Refreshes the cache before reading the id back, so the comparison sees what the
				// data layer stored.
				base.ResolvedCxsProvider.UpdateDataCache();
				// If the stored id differs from the entered one, ignoring case, the new child is
				// removed and the index falls back by one. Example: with 3 children the new child
				// is #3; on a mismatch it is deleted and index 2 is selected. With no children the
				// index becomes -1 and the selection is emptied.
				if (!CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_VARIABLE.#" + num2.ToString(), "id")).Equals(oneIdDialog.NewID, StringComparison.InvariantCultureIgnoreCase))
				{
					base.DeleteChild("@main.Input.FVN_VARIABLE", num2);
					num2--;
				}
				this.SelectedRowIndexes = (num2 >= 0) ? new ObservableCollection<int>
				{
					num2
				} : new ObservableCollection<int>();
				// Replacing SelectedRowIndexes doesn't run its CollectionChanged handler, so the
				// xVarName update is done here explicitly.
				this.UpdateEditDetail();
			}
		}

		public RelayActionCommand<object> cmdDelete_Command
		{
			get
			{
				if (this._cmdDelete_Command == null)
				{
					// Enabled whenever at least one row is selected. RefreshButtonStatus queries
					// it again after selection and row changes.
					this._cmdDelete_Command = new RelayActionCommand<object>(new Action<object>(this.cmdDelete_CommandExecute), (object parameter) => this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count > 0);
				}
				return this._cmdDelete_Command;
			}
		}

		/// <summary>
		/// True when exactly one row is selected and it is the grid's last row. For example, 5 rows
		/// with selection [4] gives true, and a missing count gives false.
		/// </summary>
		public bool OnlyProxyRowSelected
		{
			get
			{
				if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1)
				{
					int? num = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("grdDefine_GridData.Count", null));
					if (num != null && this.SelectedRowIndexes[0] == num.Value - 1)
					{
						return true;
					}
				}
				return false;
			}
		}

		private void cmdDelete_CommandExecute(object parameter)
		{
			// The can-execute check normally prevents this case. With no selection, a message is
			// shown and nothing is deleted.
			if (this.SelectedRowIndexes == null || this.SelectedRowIndexes.Count == 0)
			{
				ShowMessageBoxEventArgs showMessageBoxEventArgs = new ShowMessageBoxEventArgs();
				showMessageBoxEventArgs.Message = Resources.MMDesignSpe_Input_Define_ViewModel__MSGBox_Message2;
				showMessageBoxEventArgs.Title = Resources.MMDesignSpe_Input_Define_ViewModel__MSGBox_Title_DeleteVariable;
				showMessageBoxEventArgs.MsgBoxButton = MessageBoxButton.OK;
				this.ShowMessageBox(showMessageBoxEventArgs);
				return;
			}
			IList dataList = this.grdDefine_GridData as IList;
			// Indexes and row names are both sorted by index, so DeleteChildren receives them in
			// matching order. For selection [3, 1] it gets indexes 1 and 3 with the names of rows
			// 1 and 3.
			IEnumerable<int> enumerable = from index in this.SelectedRowIndexes
			orderby index
			select index;
			IEnumerable<string> paths = from e in (from index in this.SelectedRowIndexes
			select new
			{
				index,
				itemTemplate = (dataList[index] as grdDefine_GridData_ItemTemplate)
			})
			orderby e.index
			select e.itemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string;
			base.DeleteChildren("@main.Input.FVN_VARTYPE", enumerable, paths, false);
			// The row count and selection may have changed, so the command states are queried
			// again.
			this.RefreshButtonStatus();
		}

		public RelayActionCommand<object> cmdCopy_Command
		{
			get
			{
				if (this._cmdCopy_Command == null)
				{
					this._cmdCopy_Command = new RelayActionCommand<object>(new Action<object>(this.cmdCopy_CommandExecute), (object parameter) => this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count > 0);
				}
				return this._cmdCopy_Command;
			}
		}

		private void cmdCopy_CommandExecute(object parameter)
		{
			// The main parameter identifies the form. Rows are copied under the "VARGROUP.DEFINE"
			// key, which ExecutePaste also uses when pasting.
			string names_FormId = CxsConverter.ValueToString(base.ResolveParameter("main", null));
			MmgExtensions.CopyObjectRows(this, names_FormId, "VARGROUP.DEFINE", this.SelectedRowIndexes);
		}

		public RelayActionCommand<object> cmdPaste_Command
		{
			get
			{
				if (this._cmdPaste_Command == null)
				{
					this._cmdPaste_Command = new RelayActionCommand<object>(new Action<object>(this.cmdPaste_CommandExecute), new Func<object, bool>(this.cmdPaste_CommandCanExecute));
				}
				return this._cmdPaste_Command;
			}
		}

		private void cmdPaste_CommandExecute(object parameter)
		{
			this.ExecutePaste();
		}

		/// <summary>
		/// Returns true when something was pasted. The mode comes from _isPastingObjectRows, which
		/// cmdPaste_CommandCanExecute sets.
		/// </summary>
		public bool ExecutePaste()
		{
			bool result = false;
			if (this._isPastingObjectRows)
			{
				// The child ids taken before the paste let UpdateSelectedRow find and select the
				// first new row afterwards.
				string[] oldIds = CxsConverter.ValueToStringArray(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
				string pasteFormId = CxsConverter.ValueToString(base.ResolveParameter("main", null));
				// With exactly one row selected, rows are pasted at that row's index; otherwise
				// PasteObjectRows chooses the position. A non-zero return counts as success.
				if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1)
				{
					result = (MmgExtensions.PasteObjectRows(this, pasteFormId, "VARGROUP.DEFINE", this.SelectedRowIndexes[0]) != 0);
				}
				else
				{
					result = (MmgExtensions.PasteObjectRows(this, pasteFormId, "VARGROUP.DEFINE") != 0);
				}
				this.UpdateSelectedRow(oldIds);
			}
			else
			{
				// Variable paste reads text in the ZALDETIA clipboard format. It needs an open case,
				// because the paths are resolved against the case file.
				string zaldetiaFormatTextFromClipboard = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
				if (!string.IsNullOrEmpty(zaldetiaFormatTextFromClipboard) && base.ResolvedCxsProvider != null && base.ResolvedCxsProvider.Case != null)
				{
					IList<string> paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaFormatTextFromClipboard, base.ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
					result = this.PasteVariable(paths);
				}
			}
			return result;
		}

		/// <summary>
		/// Selects the first child id that wasn't in oldIds, or the first id overall when oldIds is
		/// null. Example: ids [A, B] before and [A, B, C] after selects C. When no new id appears,
		/// xVarName and the selection stay as they were.
		/// </summary>
		private void UpdateSelectedRow(IEnumerable<string> oldIds)
		{
			string[] array = CxsConverter.ValueToStringArray(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
			if (array != null)
			{
				string text = (oldIds == null) ? array.FirstOrDefault<string>() : array.Except(oldIds).FirstOrDefault<string>();
				if (!string.IsNullOrEmpty(text))
				{
					// Points the variable list at the new variable, then looks for the grid row
					// whose @y id matches it.
					base.ResolveUpdateParameter("xVarName", text);
					CxvVectorPropertyData cxvVectorPropertyData = this.grdDefine_GridData as CxvVectorPropertyData;
					if (cxvVectorPropertyData != null)
					{
						for (int i = 0; i < cxvVectorPropertyData.Count; i++)
						{
							grdDefine_GridData_ItemTemplate grdDefine_GridData_ItemTemplate = cxvVectorPropertyData[i] as grdDefine_GridData_ItemTemplate;
							// A linear search over the rows; the first match is selected and the
							// search ends.
							if (grdDefine_GridData_ItemTemplate != null && string.Equals(grdDefine_GridData_ItemTemplate.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@y", "id") as string, text))
							{
								this.SelectedRowIndexes = new ObservableCollection<int>(new int[]
								{
									i
								});
								return;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Object rows of type "FVN" take precedence over a variable paste. Besides returning its
		/// answer, this method records the mode for ExecutePaste, so the flag changes each time the
		/// command is queried.
		/// </summary>
		private bool cmdPaste_CommandCanExecute(object parameter)
		{
			if (MmgExtensions.CanPasteObjectRows(this, "FVN"))
			{
				this._isPastingObjectRows = true;
				return true;
			}
			if (base.CanPasteVariable())
			{
				this._isPastingObjectRows = false;
				return true;
			}
			return false;
		}

		public RelayActionCommand<object> cmdReorder_0_Command
		{
			get
			{
				if (this._cmdReorder_0_Command == null)
				{
					this._cmdReorder_0_Command = new RelayActionCommand<object>(new Action<object>(this.cmdReorder_0_CommandExecute), new Func<object, bool>(this.cmdUp_CommandCanExecute));
				}
				return this._cmdReorder_0_Command;
			}
		}

		/// <summary>
		/// Enabled only for a single selected row other than row 0, and only while the grid data is
		/// a CxvVectorPropertyData.
		/// </summary>
		private bool cmdUp_CommandCanExecute(object parameter)
		{
			bool result = false;
			if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count > 0 && this.grdDefine_GridData is CxvVectorPropertyData && this.SelectedRowIndexes.Count == 1 && this.SelectedRowIndexes[0] != 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Moves the selected row up by swapping it with the row above in the child order.
		/// </summary>
		private void cmdReorder_0_CommandExecute(object parameter)
		{
			if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1)
			{
				int num = this.SelectedRowIndexes[0];
				IList list = this.grdDefine_GridData as IList;
				if (list == null)
				{
					return;
				}
				if (num == 0)
				{
					return;
				}
				grdDefine_GridData_ItemTemplate grdDefine_GridData_ItemTemplate = list[num] as grdDefine_GridData_ItemTemplate;
				if (grdDefine_GridData_ItemTemplate == null)
				{
					return;
				}
				string text = grdDefine_GridData_ItemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string;
				grdDefine_GridData_ItemTemplate grdDefine_GridData_ItemTemplate2 = list[num - 1] as grdDefine_GridData_ItemTemplate;
				if (grdDefine_GridData_ItemTemplate2 == null)
				{
					return;
				}
				string text2 = grdDefine_GridData_ItemTemplate2.ResolveViewPropertyPath("txtVarName_var1.Value") as string;
				// A row above without a name is looked up as "#index"; for example, "#2" is used
				// when moving row 3 up.
				if (string.IsNullOrEmpty(text2))
				{
					text2 = "#" + (num - 1).ToString();
				}
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				int item = 0;
				List<int> list2 = new List<int>();
				// Builds the identity order [0..n-1] over the child ids and notes the positions of
				// the two names. A name that matches no id keeps position 0.
				foreach (string a in CxsConverter.ValueToStringCollection(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids")))
				{
					if (a == text)
					{
						num3 = num2;
						item = num2;
					}
					if (a == text2)
					{
						num4 = num2;
					}
					list2.Add(num2);
					num2++;
				}
				// Swaps the two positions. Example: with ids [A, B, C] and C selected, the
				// positions are 2 and 1, so [0, 1, 2] becomes [0, 2, 1] before ReorderChildren.
				list2[num3] = list2[num4];
				list2[num4] = item;
				base.ReorderChildren("@main.Input.FVN_VARTYPE", list2);
				// The selection follows the moved row to index num - 1. For num of 1, the default
				// 0 gives the same result.
				int num5 = 0;
				if (num > 1)
				{
					num5 = num - 1;
				}
				this.SelectedRowIndexes = new ObservableCollection<int>(new int[]
				{
					num5
				});
				// The selection was replaced rather than changed in place, so the handler that
				// refreshes command states didn't run; both move commands are queried again here.
				if (this._cmdReorder_0_Command != null)
				{
					this._cmdReorder_0_Command.RaiseCanExecuteChanged();
				}
				if (this._cmdReorder_1_Command != null)
				{
					this._cmdReorder_1_Command.RaiseCanExecuteChanged();
				}
			}
		}

		public RelayActionCommand<object> cmdReorder_1_Command
		{
			get
			{
				if (this._cmdReorder_1_Command == null)
				{
					this._cmdReorder_1_Command = new RelayActionCommand<object>(new Action<object>(this.cmdReorder_1_CommandExecute), new Func<object, bool>(this.cmdDown_CommandCanExecute));
				}
				return this._cmdReorder_1_Command;
			}
		}

		/// <summary>
		/// Enabled only for a single selected row that isn't the grid's last row.
		/// </summary>
		private bool cmdDown_CommandCanExecute(object parameter)
		{
			bool result = false;
			if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count > 0)
			{
				CxvVectorPropertyData cxvVectorPropertyData = this.grdDefine_GridData as CxvVectorPropertyData;
				if (cxvVectorPropertyData != null && this.SelectedRowIndexes.Count == 1 && this.SelectedRowIndexes[0] != cxvVectorPropertyData.Count - 1)
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Mirrors cmdReorder_0_CommandExecute, swapping the selected row with the one below it
		/// using the same identity-order swap.
		/// </summary>
		private void cmdReorder_1_CommandExecute(object parameter)
		{
			if (this.SelectedRowIndexes != null && this.SelectedRowIndexes.Count == 1)
			{
				int num = this.SelectedRowIndexes[0];
				IList list = this.grdDefine_GridData as IList;
				if (list == null)
				{
					return;
				}
				if (num == list.Count - 1)
				{
					return;
				}
				grdDefine_GridData_ItemTemplate grdDefine_GridData_ItemTemplate = list[num] as grdDefine_GridData_ItemTemplate;
				if (grdDefine_GridData_ItemTemplate == null)
				{
					return;
				}
				string text = grdDefine_GridData_ItemTemplate.ResolveViewPropertyPath("txtVarName_var1.Value") as string;
				grdDefine_GridData_ItemTemplate grdDefine_GridData_ItemTemplate2 = list[num + 1] as grdDefine_GridData_ItemTemplate;
				if (grdDefine_GridData_ItemTemplate2 == null)
				{
					return;
				}
				string text2 = grdDefine_GridData_ItemTemplate2.ResolveViewPropertyPath("txtVarName_var1.Value") as string;
				if (string.IsNullOrEmpty(text2))
				{
					text2 = "#" + (num + 1).ToString();
				}
				int num2 = 0;
				int num3 = 0;
				int num4 = 0;
				int item = 0;
				List<int> list2 = new List<int>();
				foreach (string a in CxsConverter.ValueToStringCollection(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids")))
				{
					if (a == text)
					{
						num3 = num2;
						item = num2;
					}
					if (a == text2)
					{
						num4 = num2;
					}
					list2.Add(num2);
					num2++;
				}
				list2[num3] = list2[num4];
				list2[num4] = item;
				base.ReorderChildren("@main.Input.FVN_VARTYPE", list2);
				// The new selection is num + 1, capped at the last index. For example, with 4 rows
				// and row 2 selected, it becomes 3.
				int num5 = list.Count - 1;
				if (num < num5)
				{
					num5 = num + 1;
				}
				this.SelectedRowIndexes = new ObservableCollection<int>(new int[]
				{
					num5
				});
				if (this._cmdReorder_0_Command != null)
				{
					this._cmdReorder_0_Command.RaiseCanExecuteChanged();
				}
				if (this._cmdReorder_1_Command != null)
				{
					this._cmdReorder_1_Command.RaiseCanExecuteChanged();
				}
			}
		}

		public RelayActionCommand<object> cmdViewvariable_Command
		{
			get
			{
				if (this._cmdViewvariable_Command == null)
				{
					this._cmdViewvariable_Command = new RelayActionCommand<object>(new Action<object>(this.cmdViewvariable_CommandExecute), new Func<object, bool>(this.cmdViewvariable_CommandCanExecute));
				}
				return this._cmdViewvariable_Command;
			}
		}

		/// <summary>
		/// Opens the defined-variables list as a separate, resizable form with prompts shown.
		/// </summary>
		private void cmdViewvariable_CommandExecute(object parameter)
		{
			DisplayFormEventArgs displayFormEventArgs = new DisplayFormEventArgs();
			displayFormEventArgs.FormProgId = "MMDesignSpec.MMDesignSpe_ViewDefinevariables_List";
			displayFormEventArgs.LegacyFlags = 0;
			displayFormEventArgs.HelpId = new int?(4);
			displayFormEventArgs.HelpFile = "hlpflwop.chm";
			displayFormEventArgs.ShowPrompts = true;
			displayFormEventArgs.ResizeMode = ResizeMode.CanResizeWithGrip;
			displayFormEventArgs.ShortName = Resources.ShortName_ViewDefinevariables_Format;
			base.DisplayForm(displayFormEventArgs);
		}

		/// <summary>
		/// Enabled whenever the FVN_VARTYPE child id list can be read as a string array.
		/// </summary>
		private bool cmdViewvariable_CommandCanExecute(object parameter)
		{
			return CxsConverter.ValueToStringArray(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids")) != null;
		}

		public object grdDefine_GridData
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.grdDefine_GridData_Property);
			}
		}

		public object expandar_define
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.expandar_define_Property);
			}
		}

		public bool ExpandDefine
		{
			get
			{
				return this._ExpandDefine;
			}
			set
			{
				this._ExpandDefine = value;
				base.OnPropertyChanged("ExpandDefine");
			}
		}

		public ICommand cmdFind_Command
		{
			get
			{
				if (this._cmdFind_Command == null)
				{
					this._cmdFind_Command = new CxvDelegateCommand<object>(new Action<object>(this.cmdFind_CommandExecute));
				}
				return this._cmdFind_Command;
			}
		}

		/// <summary>
		/// Finds the list's selected item by display text and passes its 1-based position to
		/// GxSearchVariable; no match gives -1 + 1 = 0. Example: selecting the third item passes 3.
		/// The slots, all data and the display are refreshed afterwards.
		/// </summary>
		private void cmdFind_CommandExecute(object parameter)
		{
			CxvAdvCollectionPropertyData cxvAdvCollectionPropertyData = this.mnuVarname_ListVar as CxvAdvCollectionPropertyData;
			string selectedItem = cxvAdvCollectionPropertyData.SelectedItem;
			int num = -1;
			for (int i = 0; i < cxvAdvCollectionPropertyData.Items.Count; i++)
			{
				if (cxvAdvCollectionPropertyData.Items[i].Display == selectedItem)
				{
					num = i;
					break;
				}
			}
			MmgExtensions.GxSearchVariable(this, base.ExpandDataPath("@main", null), num + 1, selectedItem, "", "DEFINE");
			this.Display2();
			base.UpdateAll();
			base.UpdateDisplay(null);
		}

		public object mnuVarname_ListVar
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.mnuVarname_ListVar_Property);
			}
		}

		public object mnuVarname_StoVar2
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.mnuVarname_StoVar2_Property);
			}
		}

		public object optCategory_MultiMap
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.optCategory_MultiMap_Property);
			}
		}

		public object cboVarTypevw_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboVarTypevw_var1_Property);
			}
		}

		public object txtRowsvw_0_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_0_var1_Property);
			}
		}

		public object cboRowsvw_0_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_0_var1_Property);
			}
		}

		public object txtRowsvw_1_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_1_var1_Property);
			}
		}

		public object cboRowsvw_1_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_1_var1_Property);
			}
		}

		public object txtRowsvw_2_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_2_var1_Property);
			}
		}

		public object cboRowsvw_2_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_2_var1_Property);
			}
		}

		public object txtRowsvw_3_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_3_var1_Property);
			}
		}

		public object cboRowsvw_3_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_3_var1_Property);
			}
		}

		public object txtRowsvw_4_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_4_var1_Property);
			}
		}

		public object cboRowsvw_4_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_4_var1_Property);
			}
		}

		public object txtRowsvw_5_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_5_var1_Property);
			}
		}

		public object cboRowsvw_5_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_5_var1_Property);
			}
		}

		public object txtRowsvw_6_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_6_var1_Property);
			}
		}

		public object cboRowsvw_6_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_6_var1_Property);
			}
		}

		public object txtRowsvw_7_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtRowsvw_7_var1_Property);
			}
		}

		public object cboRowsvw_7_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.cboRowsvw_7_var1_Property);
			}
		}

		public object txtBlockVar_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtBlockVar_var1_Property);
			}
		}

		public object txtHybridVar_var1
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.txtHybridVar_var1_Property);
			}
		}

		public ObservableCollection<string> cboVarTypevw_var2
		{
			get
			{
				return this._cboVarTypevw_var2;
			}
			// Detaching before attaching keeps the handler from being added twice when the same
			// collection is assigned again.
			set
			{
				this._cboVarTypevw_var2 = value;
				if (this._cboVarTypevw_var2 != null)
				{
					this._cboVarTypevw_var2.CollectionChanged -= new NotifyCollectionChangedEventHandler(this._cboVarTypevw_var2_CollectionChanged);
					this._cboVarTypevw_var2.CollectionChanged += new NotifyCollectionChangedEventHandler(this._cboVarTypevw_var2_CollectionChanged);
				}
				base.OnPropertyChanged("cboVarTypevw_var2");
			}
		}

		/// <summary>
		/// Each change reruns Display2, including every Clear and Add that UpdateVarTypeOptions
		/// makes.
		/// </summary>
		private void _cboVarTypevw_var2_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.Display2();
		}

		/// <summary>
		/// Returns the stored type in mixed case for the combo.
		/// </summary>
		public string cboVarTypevw_SelectedValue
		{
			get
			{
				string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value"));
				// An empty value triggers one cache refresh and a second read.
				if (string.IsNullOrEmpty(text))
				{
					if (base.ResolvedCxsProvider != null)
					{
						base.ResolvedCxsProvider.UpdateDataCache();
					}
					text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt", "value"));
				}
				this._cboVarTypevw_SelectedValue = text;
				// Maps the stored upper-case value to its display name, for example "BLOCK-VAR" to
				// "Block-Var". A value with no table entry is returned unchanged, and null stays
				// null.
				if (this._cboVarTypevw_SelectedValue != null)
				{
					foreach (VarType varType in MMSetup_VarGroup_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list"))))
					{
						if (varType.UCase == this._cboVarTypevw_SelectedValue)
						{
							this._cboVarTypevw_SelectedValue = varType.MCase;
							break;
						}
					}
				}
				return this._cboVarTypevw_SelectedValue;
			}
			set
			{
				// Raises the change notification first. Then, only if the value differs from the
				// last one produced, it converts the display name back to upper case (for example
				// "Stream-Var" to "STREAM-VAR"), stores it and rebuilds the slots. A name not in
				// the table is stored as given.
				string cboVarTypevw_SelectedValue = this._cboVarTypevw_SelectedValue;
				this._cboVarTypevw_SelectedValue = value;
				base.OnPropertyChanged("cboVarTypevw_SelectedValue");
				if (this._cboVarTypevw_SelectedValue != cboVarTypevw_SelectedValue)
				{
					using (List<VarType>.Enumerator enumerator = MMSetup_VarGroup_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list"))).GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							VarType varType = enumerator.Current;
							if (varType.MCase == this._cboVarTypevw_SelectedValue)
							{
								this._cboVarTypevw_SelectedValue = varType.UCase;
								break;
							}
						}
					}
					base.ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", this._cboVarTypevw_SelectedValue);
					this.Display2();
				}
			}
		}

		/// <summary>
		/// Slot 0 value at the path chosen by vwrow0. Null reads as an empty string, and writing
		/// rebuilds the slots.
		/// </summary>
		public string cboRowsvw_0_value
		{
			get
			{
				string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.@vwrow0.@xInt", "value"));
				if (text == null)
				{
					return "";
				}
				return text;
			}
			set
			{
				base.ExpandDataPathAndSet("@main.Input.@vwrow0.@xInt", "value", value);
				this.Display2();
			}
		}

		/// <summary>
		/// Routes data changes after the base handler runs. A new category rebuilds the type
		/// choices and slots, a new list selection runs DoVarnameChange, and any other Value change
		/// rebuilds the slots.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (pd.Name == "optCategory_MultiMap" && subPropertyName == "Value")
			{
				CxvMultiMapPropertyData cxvMultiMapPropertyData = this.optCategory_MultiMap as CxvMultiMapPropertyData;
				if (cxvMultiMapPropertyData == null)
				{
					return;
				}
				// A cleared category leaves the type choices as they are.
				if (cxvMultiMapPropertyData.Value == null)
				{
					return;
				}
				string optVal = cxvMultiMapPropertyData.Value.ToString();
				this.UpdateVarTypeOptions(optVal);
				this.Display2();
				return;
			}
			else
			{
				if (pd.Name == "mnuVarname_ListVar" && subPropertyName == "SelectedItem")
				{
					this.DoVarnameChange();
					return;
				}
				if (subPropertyName == "Value")
				{
					this.Display2();
				}
				return;
			}
		}

		/// <summary>
		/// Fills cboVarTypevw_var2 with the types for the category code, and clears the current
		/// type if the category excludes it.
		/// </summary>
		private void UpdateVarTypeOptions(string optVal)
		{
			ObjType oType;
			// Unknown or null codes fall back to all types; "COST" maps to the costing types.
			switch (optVal)
			{
			case "ALL":
				oType = ObjType.otAll;
				break;
			case "BLOCK":
				oType = ObjType.otBlock;
				break;
			case "STREAM":
				oType = ObjType.otStream;
				break;
			case "MODUT":
				oType = ObjType.otUtility;
				break;
			case "PROP":
				oType = ObjType.otProperty;
				break;
			case "REACT":
				oType = ObjType.otReactions;
				break;
			case "COST":
				oType = ObjType.otCosting;
				break;
			default:
				oType = ObjType.otAll;
				break;
			}
			List<VarType> vaArray2 = MMSetup_VarGroup_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
			if (vaArray2 == null)
			{
				return;
			}
			// For all types, the combo gets the whole table and the current type is never cleared.
			if (oType == ObjType.otAll)
			{
				if (this.cboVarTypevw_var2 == null)
				{
					this.cboVarTypevw_var2 = new ObservableCollection<string>();
				}
				this.cboVarTypevw_var2.Clear();
				using (List<VarType>.Enumerator enumerator = vaArray2.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						VarType varType = enumerator.Current;
						this.cboVarTypevw_var2.Add(varType.MCase);
					}
					return;
				}
			}
			List<VarType> vaArray3 = MMSetup_VarGroup_Define_ViewModel.VAGetVarIndex(vaArray2, oType);
			if (this.cboVarTypevw_var2 == null)
			{
				this.cboVarTypevw_var2 = new ObservableCollection<string>();
			}
			this.cboVarTypevw_var2.Clear();
			using (List<VarType>.Enumerator enumerator = vaArray3.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					VarType varType2 = enumerator.Current;
					this.cboVarTypevw_var2.Add(varType2.MCase);
				}
			}
			CxvAdvCollectionPropertyData cxvAdvCollectionPropertyData = this.mnuVarname_ListVar as CxvAdvCollectionPropertyData;
			if (cxvAdvCollectionPropertyData == null)
			{
				return;
			}
			// The current type is read at the list's selected item rather than at the @xInt path.
			string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + cxvAdvCollectionPropertyData.SelectedItem, "value"));
			if (text == null)
			{
				return;
			}
			// No stored type, or a type missing from the table, is left alone; only a known type
			// outside the category is cleared. Example: category STREAM with type BLOCK-VAR clears
			// the type, while STREAM-VAR is kept.
			if (MMSetup_VarGroup_Define_ViewModel.VAVarFindUCaseIndex(vaArray2, text) == -1)
			{
				return;
			}
			using (List<VarType>.Enumerator enumerator = vaArray3.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					if (text == enumerator.Current.UCase)
					{
						return;
					}
				}
			}
			this.ClearVarType();
		}

		private void DoVarnameChange()
		{
			CxvAdvCollectionPropertyData cxvAdvCollectionPropertyData = this.mnuVarname_ListVar as CxvAdvCollectionPropertyData;
			if (cxvAdvCollectionPropertyData != null)
			{
				string selectedItem = cxvAdvCollectionPropertyData.SelectedItem;
				string optVal = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.OPT_CATEG." + selectedItem, "value"));
				this.UpdateVarTypeOptions(optVal);
				base.ResolveUpdateParameter("xInt", selectedItem);
				base.OnPropertyChanged("cboVarTypevw_SelectedValue");
			}
		}

		/// <summary>
		/// Empties the type of the variable named by xInt and refreshes the combo.
		/// </summary>
		private void ClearVarType()
		{
			base.ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", "value", "");
			base.OnPropertyChanged("cboVarTypevw_SelectedValue");
		}

		/// <summary>
		/// Lays out up to eight prompt slots for the current variable, taking prompts in
		/// VAPromptInit order. A prompt is placed when its can_enter and value both exist and
		/// either can_enter is "1" or it is the Units prompt with a non-empty value. Example: if
		/// only Block, Variable and Units qualify, slots 0, 1 and 2 get FVN_BLOCK, FVN_VARIABLE and
		/// FVN_UOM, and slots 3 to 7 are hidden.
		/// </summary>
		private void Display2()
		{
			List<PromptType> vaptArray = MMSetup_VarGroup_Define_ViewModel.VAPromptInit();
			byte b = 0;
			// The Find buttons and the block and hybrid fields start hidden on each pass; the loop
			// turns on only what the current variable needs.
			for (int i = 0; i < this.cmdFind_Visibilities.Length; i++)
			{
				this.cmdFind_Visibilities[i] = Visibility.Collapsed;
			}
			base.ResolveUpdateParameter("p_BlockVarVisible", "0", true);
			base.ResolveUpdateParameter("p_HybridVarVisible", "0", true);
			for (int i = 0; i < vaptArray.Count; i++)
			{
				PromptType promptType = vaptArray[i];
				string value = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input." + promptType.Variable + ".@xInt", "can_enter"));
				if (value != null)
				{
					string value2 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input." + promptType.Variable + ".@xInt", "value"));
					if (value2 != null)
					{
						// flag marks a read-only prompt, one whose can_enter is not "1". Such a
						// prompt is still shown, disabled, when it is Units with a value.
						bool flag = value != "1";
						if (!flag || (promptType.Text == Resources.MMCalcul_Input_Define_ViewModel__Units && value2 != ""))
						{
							this._label_Visibilities[(int)b] = Visibility.Visible;
							this._label_captions[(int)b] = vaptArray[i].Text;
							object obj = base.ExpandDataPathAndGet("@main.Input." + promptType.Variable + ".@xInt", "option_list");
							// Prompts without an option list, and the Sentence prompt in every
							// case, get a text edit instead of a combo.
							if (obj == null || obj.GetType() == typeof(DBNull) || vaptArray[i].Text == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
							{
								this._combo_Visibilities[(int)b] = Visibility.Collapsed;
								this._textEdit_Visibilities[(int)b] = Visibility.Visible;
							}
							else
							{
								this._combo_Visibilities[(int)b] = Visibility.Visible;
								this._textEdit_Visibilities[(int)b] = Visibility.Collapsed;
							}
							// A Variable prompt with a combo gets the Find button and a narrower
							// combo of 154.
							if (promptType.Text == Resources.MMCalcul_Input_Define_ViewModel__Variable && this._combo_Visibilities[(int)b] == Visibility.Visible)
							{
								this.cmdFind_Visibilities[(int)b] = Visibility.Visible;
								this.ComboWidth[(int)b] = 154;
							}
							else
							{
								// A Variable prompt without a combo, on a Block-Var or Sensor-Var
								// type, hides both editors. Instead it shows the hybrid field when
								// the block's model category equals 14 or the type is Sensor-Var,
								// and the block field otherwise. With an empty FVN_BLOCK neither
								// field appears, and this slot keeps its previous combo width.
								if (vaptArray[i].Text == Resources.MMCalcul_Input_Define_ViewModel__Variable && (this.cboVarTypevw_SelectedValue == "Block-Var" || this.cboVarTypevw_SelectedValue == "Sensor-Var"))
								{
									this._combo_Visibilities[(int)b] = Visibility.Collapsed;
									this._textEdit_Visibilities[(int)b] = Visibility.Collapsed;
									string text = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_BLOCK.@xInt", "value"));
									if (!string.IsNullOrEmpty(text))
									{
										text = base.GetFullBlockName("@main", text);
										if (base.GetModelCategoryByBlockName(text) == 14 || this.cboVarTypevw_SelectedValue == "Sensor-Var")
										{
											base.ResolveUpdateParameter("p_HybridVarVisible", "1");
										}
										else
										{
											base.ResolveUpdateParameter("p_BlockVarVisible", "1");
										}
									}
								}
								else
								{
									this.ComboWidth[(int)b] = 182;
								}
							}
							// The Units value can't be cleared from its combo.
							if (promptType.Variable == "FVN_UOM")
							{
								this.Combo_AllowClear[(int)b] = false;
							}
							else
							{
								this.Combo_AllowClear[(int)b] = true;
							}
							// Enables or disables the slot's controls in the view. The same name
							// is tried as an MMTextEdit and as an MMValueEdit, and whichever cast
							// succeeds is updated. Read-only and Sentence prompts are disabled.
							MMSetup_VarGroup_Define mmsetup_VarGroup_Define = base.View as MMSetup_VarGroup_Define;
							if (mmsetup_VarGroup_Define != null)
							{
								MMTextEdit mmtextEdit = mmsetup_VarGroup_Define.FindName("txtRowsvw_" + b.ToString()) as MMTextEdit;
								MMComboEdit mmcomboEdit = mmsetup_VarGroup_Define.FindName("cboRowsvw_" + b.ToString()) as MMComboEdit;
								MMValueEdit mmvalueEdit = mmsetup_VarGroup_Define.FindName("txtRowsvw_" + b.ToString()) as MMValueEdit;
								if (flag || vaptArray[i].Text == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
								{
									if (mmtextEdit != null)
									{
										mmtextEdit.IsMMEnabled = false;
									}
									if (mmcomboEdit != null)
									{
										mmcomboEdit.IsMMEnabled = false;
									}
									if (mmvalueEdit != null)
									{
										mmvalueEdit.IsMMEnabled = false;
									}
								}
								else
								{
									if (mmtextEdit != null)
									{
										mmtextEdit.IsMMEnabled = true;
									}
									if (mmcomboEdit != null)
									{
										mmcomboEdit.IsMMEnabled = true;
									}
									if (mmvalueEdit != null)
									{
										mmvalueEdit.IsMMEnabled = true;
									}
								}
								if (mmcomboEdit != null)
								{
									// A disabled Units combo is shown as a text box.
									if (vaptArray[i].Text == Resources.MMCalcul_Input_Define_ViewModel__Units && !mmcomboEdit.IsMMEnabled)
									{
										mmcomboEdit.DisplayAsTextBox = true;
									}
									else
									{
										mmcomboEdit.DisplayAsTextBox = false;
									}
								}
							}
							// Tells the combo selectors for slots 0 and 1 which case to display.
							if (vaptArray[i].ConvertToMixedCase)
							{
								base.ResolveUpdateParameter("RowsvwD_" + b.ToString() + "_IsMixedCase", "1");
							}
							else
							{
								base.ResolveUpdateParameter("RowsvwD_" + b.ToString() + "_IsMixedCase", "0");
							}
							// Binds this slot's editors to the prompt's variable, then advances to
							// the next slot; the loop stops once slot 7 is filled.
							base.ResolveUpdateParameter("vwrow" + b.ToString(), promptType.Variable);
							b += 1;
							if (b > 7)
							{
								break;
							}
						}
					}
				}
			}
			// Slots not filled on this pass are hidden; cmdFind_Visibilities was already reset at
			// the start.
			for (int i = (int)b; i <= 7; i++)
			{
				this._label_Visibilities[i] = Visibility.Collapsed;
				this._combo_Visibilities[i] = Visibility.Collapsed;
				this._textEdit_Visibilities[i] = Visibility.Collapsed;
			}
			// The arrays were changed in place, so each one is announced explicitly for the
			// bindings to read again.
			base.OnPropertyChanged("Label_Captions");
			base.OnPropertyChanged("Label_Visibilities");
			base.OnPropertyChanged("Combo_Visibilities");
			base.OnPropertyChanged("TextEdit_Visibilities");
			base.OnPropertyChanged("cmdFind_Visibilities");
			base.OnPropertyChanged("ComboWidth");
			base.OnPropertyChanged("Combo_AllowClear");
		}

		/// <summary>
		/// Returns the subset of types that belong to an object category, in the order of the input
		/// list. otAll returns the input list itself, not a copy, and a category with no branch
		/// returns an empty list.
		/// </summary>
		public static List<VarType> VAGetVarIndex(List<VarType> VarTypes, ObjType oType)
		{
			List<VarType> list = new List<VarType>();
			if (oType == ObjType.otAll)
			{
				list = VarTypes;
			}
			else if (oType == ObjType.otBlock)
			{
				foreach (VarType varType in VarTypes)
				{
					if (varType.UCase == "BLOCK-VAR" || varType.UCase == "BLOCK-VEC" || varType.UCase == "MEAS-VAR" || varType.UCase == "CONT-VAR" || varType.UCase == "CONFIG-VAR")
					{
						list.Add(varType);
					}
				}
			}
			else if (oType == ObjType.otStream)
			{
				foreach (VarType varType2 in VarTypes)
				{
					if (varType2.UCase == "STREAM-VAR" || varType2.UCase == "MOLE-FLOW" || varType2.UCase == "MOLE-FRAC" || varType2.UCase == "MASS-FLOW" || varType2.UCase == "MASS-FRAC" || varType2.UCase == "STDVOL-FLOW" || varType2.UCase == "STDVOL-FRAC" || varType2.UCase == "STREAM-VEC" || varType2.UCase == "STREAM-PROP" || varType2.UCase == "SUBSTRM-VEC" || varType2.UCase == "COMPATTR-VAR" || varType2.UCase == "COMPATTR-VEC" || varType2.UCase == "SUBSATTR-VAR" || varType2.UCase == "SUBSATTR-VEC" || varType2.UCase == "HEAT-DUTY" || varType2.UCase == "WORK-POWER" || varType2.UCase == "HEAT-TEMP" || varType2.UCase == "HEAT-TEND" || varType2.UCase == "QVEC" || varType2.UCase == "TVEC" || varType2.UCase == "STREAM-COST")
					{
						list.Add(varType2);
					}
				}
			}
			else if (oType == ObjType.otUtility)
			{
				foreach (VarType varType3 in VarTypes)
				{
					if (varType3.UCase == "PARAMETER" || varType3.UCase == "LOCAL-PARAM" || varType3.UCase == "BALANCE-VAR" || varType3.UCase == "PRESR-VAR" || varType3.UCase == "UTILITY")
					{
						list.Add(varType3);
					}
				}
			}
			else if (oType == ObjType.otProperty)
			{
				foreach (VarType varType4 in VarTypes)
				{
					if (varType4.UCase == "UNARY-PARAM" || varType4.UCase == "UNARY-COR-EL" || varType4.UCase == "UN-COR-VEC" || varType4.UCase == "BI-PARAM" || varType4.UCase == "BI-COR-EL" || varType4.UCase == "BI-COR-VEC" || varType4.UCase == "NC-PARAM" || varType4.UCase == "NC-COR-EL" || varType4.UCase == "NC-COR-VEC" || varType4.UCase == "GROUP-PARAM" || varType4.UCase == "GROUP-BI-PAR" || varType4.UCase == "GR-BI-COR-EL")
					{
						list.Add(varType4);
					}
				}
			}
			else if (oType == ObjType.otReactions)
			{
				foreach (VarType varType5 in VarTypes)
				{
					if (varType5.UCase == "CHEM-VAR" || varType5.UCase == "REACT-VAR")
					{
						list.Add(varType5);
					}
				}
			}
			else if (oType == ObjType.otCosting)
			{
				foreach (VarType varType6 in VarTypes)
				{
					if (varType6.UCase == "BYPROD-VAR" || varType6.UCase == "CAPITAL-VAR" || varType6.UCase == "CBLOCK-VAR" || varType6.UCase == "LABOR-VAR" || varType6.UCase == "OPER-COST-VA" || varType6.UCase == "PRODUCT-VAR" || varType6.UCase == "PROFIT-VAR" || varType6.UCase == "RAW-MAT-VAR" || varType6.UCase == "STARTUP-VAR" || varType6.UCase == "UNIT-VAR" || varType6.UCase == "UTILITY-VAR" || varType6.UCase == "WASTE-VAR" || varType6.UCase == "WORK-CAP-VAR")
					{
						list.Add(varType6);
					}
				}
			}
			else if (oType == ObjType.otOther)
			{
				// otOther takes just two of the block types, MEAS-VAR and CONT-VAR.
				foreach (VarType varType7 in VarTypes)
				{
					if (varType7.UCase == "MEAS-VAR" || varType7.UCase == "CONT-VAR")
					{
						list.Add(varType7);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Returns the first mixed-case name whose upper-case form equals UCase, or null.
		/// </summary>
		public static string VAVarFindMCase(List<VarType> VarTypes, string UCase)
		{
			string result = null;
			foreach (VarType varType in VarTypes)
			{
				if (UCase == varType.UCase)
				{
					result = varType.MCase;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the position of the first entry with that upper-case form, or -1. For example,
		/// "BI-COR-EL" is at 1 in the unfiltered table.
		/// </summary>
		public static int VAVarFindUCaseIndex(List<VarType> VarTypes, string UCase)
		{
			int result = -1;
			int num = 0;
			foreach (VarType varType in VarTypes)
			{
				if (UCase == varType.UCase)
				{
					result = num;
					break;
				}
				num++;
			}
			return result;
		}

		public string[] Label_Captions
		{
			get
			{
				return this._label_captions;
			}
		}

		public Visibility[] Label_Visibilities
		{
			get
			{
				return this._label_Visibilities;
			}
		}

		public Visibility[] Combo_Visibilities
		{
			get
			{
				return this._combo_Visibilities;
			}
		}

		public bool[] Combo_AllowClear
		{
			get
			{
				return this._combo_AllowClear;
			}
		}

		public Visibility[] TextEdit_Visibilities
		{
			get
			{
				return this._textEdit_Visibilities;
			}
		}

		public Visibility[] cmdFind_Visibilities
		{
			get
			{
				return this._cmdFind_Visibilities;
			}
		}

		public int[] ComboWidth
		{
			get
			{
				return this._comboWidth;
			}
		}

		public object format_var
		{
			get
			{
				return this.GetValue(MMSetup_VarGroup_Define_ViewModel.format_var_Property);
			}
		}

		/// <summary>
		/// The ColorIndex, LineWeight, LineStyle and LineColor setters each store, notify and save
		/// only on a real change. ColorIndex is not part of the saved string, so changing it alone
		/// writes nothing new.
		/// </summary>
		public int ColorIndex
		{
			get
			{
				return this._colorIndex;
			}
			set
			{
				if (this._colorIndex != value)
				{
					this._colorIndex = value;
					base.OnPropertyChanged("ColorIndex");
					this.SaveFormat();
				}
			}
		}

		public double LineWeight
		{
			get
			{
				return this._lineWeight;
			}
			set
			{
				if (this._lineWeight != value)
				{
					this._lineWeight = value;
					base.OnPropertyChanged("LineWeight");
					this.SaveFormat();
				}
			}
		}

		public int LineStyle
		{
			get
			{
				return this._lineStyle;
			}
			set
			{
				if (this._lineStyle != value)
				{
					this._lineStyle = value;
					base.OnPropertyChanged("LineStyle");
					this.SaveFormat();
				}
			}
		}

		public Color LineColor
		{
			get
			{
				return this._lineColor;
			}
			set
			{
				if (this._lineColor != value)
				{
					this._lineColor = value;
					base.OnPropertyChanged("LineColor");
					this.SaveFormat();
				}
			}
		}

		/// <summary>
		/// Loads the four format properties from format_var and re-arms _formatWatch, so a later
		/// change to the stored format reloads them.
		/// </summary>
		private void UpdateFormat()
		{
			if (this._formatWatch != null)
			{
				this._formatWatch.PropertyDependencyChanged -= new EventHandler(this._formatWatch_PropertyDependencyChanged);
				this._formatWatch.Clear();
			}
			else
			{
				this._formatWatch = new CxvPropertyWatch();
			}
			// With no stored format, defaults are applied: color index 0, weight 3, style 0 and
			// Black. LineStyle and LineColor go through their setters, so if they differ from the
			// current values, SaveFormat writes the default string back.
			if (string.IsNullOrEmpty(CxsConverter.ValueToString(base.ResolveViewPropertyPath("format_var.Value", this._formatWatch))))
			{
				this._colorIndex = 0;
				this._lineWeight = DEFAULT_LINE_WEIGHT;
				this.LineStyle = 0;
				this.LineColor = MMSetup_VarGroup_Define_ViewModel._definedColors[this._colorIndex];
			}
			else
			{
				int? num = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("format_var.ColorIndex"));
				if (num != null)
				{
					this._colorIndex = num.Value;
				}
				int? num2 = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("format_var.LineWeight"));
				if (num2 != null)
				{
					// Weight is read as an integer, so only whole-number weights come back.
					this._lineWeight = (double)num2.Value;
				}
				int? num3 = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("format_var.LineStyle"));
				if (num3 != null)
				{
					this._lineStyle = num3.Value;
				}
				this._lineColor = (Color)this.ResolveViewPropertyPath("format_var.LineColor");
			}
			base.OnPropertyChanged("ColorIndex");
			base.OnPropertyChanged("LineWeight");
			base.OnPropertyChanged("LineStyle");
			base.OnPropertyChanged("LineColor");
			// The watch is kept only if the read registered dependencies.
			if (!this._formatWatch.IsEmpty)
			{
				this._formatWatch.PropertyDependencyChanged += new EventHandler(this._formatWatch_PropertyDependencyChanged);
				return;
			}
			this._formatWatch = null;
		}

		private void _formatWatch_PropertyDependencyChanged(object sender, EventArgs e)
		{
			this.UpdateFormat();
		}

		/// <summary>
		/// Writes the format as color;weight;style; for example, Black, 3.0 and style 0 give
		/// "#FF000000;3;0". Weight is truncated, so 2.7 is stored as 2. The write happens only when
		/// the text differs, so saving an unchanged format leaves the data alone.
		/// </summary>
		public void SaveFormat()
		{
			string colorCode = string.Format("{0};{1};{2}", this.LineColor, (int)this.LineWeight, this.LineStyle);
			if (CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_LINESTYL.@xInt", "value")) != colorCode)
			{
				base.ExpandDataPathAndSet("@main.Input.FVN_LINESTYL.@xInt", "value", colorCode);
			}
		}

		/// <summary>
		/// Runs only on the first update. It builds the shared tables, syncs the editor to the
		/// selected variable, loads the line format, and sets p_IsSystemGenerate from the main form
		/// id; both the group box and the expander test that parameter.
		/// </summary>
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (base.IsInitialUpdate)
			{
				MMSetup_VarGroup_Define_ViewModel.InitializeVaVar(this);
				this.DoVarnameChange();
				this.UpdateFormat();
				if (CxsConverter.ValueToString(base.ResolveParameter("main", null)).Contains("Variable-Groups.$PLOTVG"))
				{
					base.ResolveUpdateParameter("p_IsSystemGenerate", "1");
					this._ExpandDefine = false;
					return;
				}
				base.ResolveUpdateParameter("p_IsSystemGenerate", "0");
				this._ExpandDefine = true;
			}
		}

		/// <summary>
		/// Builds Prompts and VarTypes for vm. Both are built only while null, so the option list
		/// of the first view model to call this decides VarTypes for all later ones.
		/// </summary>
		public static void InitializeVaVar(CxvViewModel vm)
		{
			if (vm == null)
			{
				return;
			}
			MMSetup_VarGroup_Define_ViewModel.VAPromptInit();
			MMSetup_VarGroup_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(vm.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "option_list")));
		}

		private void _watcher_PropertyDependencyChanged(object sender, EventArgs e)
		{
			this.RefreshButtonStatus();
		}

		/// <summary>
		/// Returns the grid's row count, or 0 when it is unavailable. The read registers on
		/// _watcher, so a later count change refreshes the commands.
		/// </summary>
		private int GetRowCount()
		{
			return CxsConverter.ValueToInt32(base.ResolveViewPropertyPath("grdDefine_GridData.Count", this._watcher)) ?? 0;
		}

		/// <summary>
		/// Reads status_code again on every get and re-registers statusWatch, so a status change
		/// raises IsBlockActive again. The enabled bit wins over the disabled bit, and neither bit
		/// keeps the last value.
		/// </summary>
		public bool IsBlockActive
		{
			get
			{
				this.statusWatch.PropertyDependencyChanged -= new EventHandler(this.statusWatch_PropertyDependencyChanged);
				this.statusWatch.Clear();
				int? num = CxsConverter.ValueToInt32(base.ExpandDataPathAndGet("@main", "status_code", null, this.statusWatch));
				if (num != null && ((num.Value & HAP_ENABLED) != 0))
				{
					this._isBlockActive = true;
				}
				else if (num != null && ((num.Value & HAP_DISABLED) != 0))
				{
					this._isBlockActive = false;
				}
				if (!this.statusWatch.IsEmpty)
				{
					this.statusWatch.PropertyDependencyChanged += new EventHandler(this.statusWatch_PropertyDependencyChanged);
				}
				return this._isBlockActive;
			}
			// Activates or deactivates the main block node, then stores and announces the
			// requested value without reading the status again.
			set
			{
				base.ActivateOrDeactivateBlockNode(base.ExpandDataPath("@main", null), value);
				this._isBlockActive = value;
				base.OnPropertyChanged("IsBlockActive");
			}
		}

		private void statusWatch_PropertyDependencyChanged(object sender, EventArgs e)
		{
			base.OnPropertyChanged("IsBlockActive");
		}

		/// <summary>
		/// Assigning a new collection raises only PropertyChanged, while in-place edits of the
		/// current collection run _selectedRowIndexes_CollectionChanged. Callers that replace it
		/// call UpdateEditDetail or query the commands again themselves.
		/// </summary>
		public ObservableCollection<int> SelectedRowIndexes
		{
			get
			{
				return this._selectedRowIndexes;
			}
			set
			{
				if (value != this._selectedRowIndexes)
				{
					if (this._selectedRowIndexes != null)
					{
						this._selectedRowIndexes.CollectionChanged -= new NotifyCollectionChangedEventHandler(this._selectedRowIndexes_CollectionChanged);
					}
					this._selectedRowIndexes = value;
					if (this._selectedRowIndexes != null)
					{
						this._selectedRowIndexes.CollectionChanged += new NotifyCollectionChangedEventHandler(this._selectedRowIndexes_CollectionChanged);
					}
					base.OnPropertyChanged("SelectedRowIndexes");
				}
			}
		}

		/// <summary>
		/// In-place selection edits refresh the command states and point xVarName at the selected
		/// row.
		/// </summary>
		private void _selectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.RefreshButtonStatus();
			this.UpdateEditDetail();
		}

		/// <summary>
		/// Needs a view and exactly one selected row. It sets xVarName to that row's child id,
		/// which moves the variable list selection; an empty id leaves xVarName unchanged.
		/// </summary>
		private void UpdateEditDetail()
		{
			if (base.View == null)
			{
				return;
			}
			if (this.SelectedRowIndexes == null || this.SelectedRowIndexes.Count != 1)
			{
				return;
			}
			int index = this.SelectedRowIndexes[0];
			grdDefine_GridData_ItemTemplate grdDefine_GridData_ItemTemplate = (this.grdDefine_GridData as IList)[index] as grdDefine_GridData_ItemTemplate;
			if (grdDefine_GridData_ItemTemplate != null)
			{
				string value = grdDefine_GridData_ItemTemplate.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@y", "id") as string;
				if (!string.IsNullOrEmpty(value))
				{
					base.ResolveUpdateParameter("xVarName", value);
				}
			}
		}

		/// <summary>
		/// Builds the sixteen prompts once. Their order sets the slot order in Display2 and the
		/// text order in VarDefn. Physical Type is the only prompt hidden when locked and shown in
		/// mixed case.
		/// </summary>
		public static List<PromptType> VAPromptInit()
		{
			if (MMSetup_VarGroup_Define_ViewModel.Prompts == null)
			{
				MMSetup_VarGroup_Define_ViewModel.Prompts = new List<PromptType>();
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Block,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Block1,
					Variable = "FVN_BLOCK"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Stream,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Stream1,
					Variable = "FVN_STREAM"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Substream,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Substream1,
					Variable = "FVN_SUBS"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Component,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Component1,
					Variable = "FVN_COMPONEN"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ParaNo,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ParaNo1,
					Variable = "FVN_PARAMNO"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Attribute,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Attribute1,
					Variable = "FVN_ATTRIB"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Variable,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Variable1,
					Variable = "FVN_VARIABLE"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Sentence,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Sentence1,
					Variable = "FVN_SENTENCE"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ID1,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ID11,
					Variable = "FVN_ID1"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ID2,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ID21,
					Variable = "FVN_ID2"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__ID3,
					Label = Resources.MMCalcul_Input_Define_ViewModel__ID31,
					Variable = "FVN_ID3"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Element,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Element1,
					Variable = "FVN_ELEM"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__PropSet,
					Label = Resources.MMCalcul_Input_Define_ViewModel__PropSet1,
					Variable = "FVN_PROPSET"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType,
					Label = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType1,
					Variable = "FVN_PHYS_QTY",
					HideWhenLocked = true,
					ConvertToMixedCase = true
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__Units,
					Label = Resources.MMCalcul_Input_Define_ViewModel__Units1,
					Variable = "FVN_UOM"
				});
				MMSetup_VarGroup_Define_ViewModel.Prompts.Add(new PromptType
				{
					Text = Resources.MMCalcul_Input_Define_ViewModel__InitialValue,
					Label = Resources.MMCalcul_Input_Define_ViewModel__InitialValue1,
					Variable = "FVN_INIT_VAL"
				});
			}
			return MMSetup_VarGroup_Define_ViewModel.Prompts;
		}

		/// <summary>
		/// Builds the type table once. Most display names are the capitalised form of the
		/// upper-case code, but some differ, such as Costing-Utility-Var for UTILITY-VAR and
		/// PSD-Var for SUBSATTR-VAR.
		/// </summary>
		public static List<VarType> VAVarTypeInit(Collection<string> oplist)
		{
			if (MMSetup_VarGroup_Define_ViewModel.VarTypes == null)
			{
				MMSetup_VarGroup_Define_ViewModel.VarTypes = new List<VarType>();
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Balance-Var",
					UCase = "BALANCE-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Bi-Cor-El",
					UCase = "BI-COR-EL"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Bi-Cor-Vec",
					UCase = "BI-COR-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Bi-Param",
					UCase = "BI-PARAM"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Block-Var",
					UCase = "BLOCK-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Block-Vec",
					UCase = "BLOCK-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Byprod-Var",
					UCase = "BYPROD-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Capital-Var",
					UCase = "CAPITAL-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Cblock-Var",
					UCase = "CBLOCK-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Chem-Var",
					UCase = "CHEM-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Compattr-Var",
					UCase = "COMPATTR-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Compattr-Vec",
					UCase = "COMPATTR-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Config-Var",
					UCase = "CONFIG-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Cont-Var",
					UCase = "CONT-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Costing-Utility-Var",
					UCase = "UTILITY-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Group-Param",
					UCase = "GROUP-PARAM"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Group-Bi-Param",
					UCase = "GROUP-BI-PAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Group-Bi-Cor-El",
					UCase = "GR-BI-COR-EL"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Heat-Duty",
					UCase = "HEAT-DUTY"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Heat-Temp",
					UCase = "HEAT-TEMP"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Heat-T-End",
					UCase = "HEAT-TEND"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Labor-Var",
					UCase = "LABOR-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Local-Param",
					UCase = "LOCAL-PARAM"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Mass-Flow",
					UCase = "MASS-FLOW"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Mass-Frac",
					UCase = "MASS-FRAC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Meas-Var",
					UCase = "MEAS-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Mole-Flow",
					UCase = "MOLE-FLOW"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Mole-Frac",
					UCase = "MOLE-FRAC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "NC-Cor-El",
					UCase = "NC-COR-EL"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "NC-Cor-Vec",
					UCase = "NC-COR-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "NC-Param",
					UCase = "NC-PARAM"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Oper-Cost-Var",
					UCase = "OPER-COST-VA"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Parameter",
					UCase = "PARAMETER"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Presr-Var",
					UCase = "PRESR-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Product-Var",
					UCase = "PRODUCT-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Profit-Var",
					UCase = "PROFIT-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "PSD-Var",
					UCase = "SUBSATTR-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "PSD-Vec",
					UCase = "SUBSATTR-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Q-Vec",
					UCase = "QVEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Raw-Mat-Var",
					UCase = "RAW-MAT-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "React-Var",
					UCase = "REACT-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Sensor-Var",
					UCase = "SENSOR-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Startup-Var",
					UCase = "STARTUP-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "StdVol-Flow",
					UCase = "STDVOL-FLOW"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "StdVol-Frac",
					UCase = "STDVOL-FRAC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Stream-Cost",
					UCase = "STREAM-COST"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Stream-Prop",
					UCase = "STREAM-PROP"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Stream-Var",
					UCase = "STREAM-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Stream-Vec",
					UCase = "STREAM-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Substrm-Vec",
					UCase = "SUBSTRM-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "T-Vec",
					UCase = "TVEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Unary-Cor-El",
					UCase = "UNARY-COR-EL"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Unary-Param",
					UCase = "UNARY-PARAM"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Unit-Var",
					UCase = "UNIT-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Utility-Var",
					UCase = "UTILITY"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Un-Cor-Vec",
					UCase = "UN-COR-VEC"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Waste-Var",
					UCase = "WASTE-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Work-Cap-Var",
					UCase = "WORK-CAP-VAR"
				});
				MMSetup_VarGroup_Define_ViewModel.VarTypes.Add(new VarType
				{
					MCase = "Work-Power",
					UCase = "WORK-POWER"
				});
				// With a non-empty option list, the table is reduced to the entries found in that
				// list, in table order. Each option with no match is then appended with a name
				// from StrConvMixCase. Example: options [STREAM-VAR, NEW-TYPE] give [Stream-Var,
				// New-Type]. With no options, the full table is kept.
				List<VarType> list = new List<VarType>();
				if (oplist != null && oplist.Count > 0)
				{
					string[] array = new string[oplist.Count];
					bool[] array2 = new bool[oplist.Count];
					for (int i = 0; i < oplist.Count; i++)
					{
						array[i] = oplist[i];
						array2[i] = false;
					}
					foreach (VarType varType in MMSetup_VarGroup_Define_ViewModel.VarTypes)
					{
						for (int j = 0; j < array.Length; j++)
						{
							// The break marks only the first matching option, so a repeated option
							// string is appended again as an extra entry by the next loop.
							if (array[j] == varType.UCase)
							{
								list.Add(varType);
								array2[j] = true;
								break;
							}
						}
					}
					for (int k = 0; k < array2.Length; k++)
					{
						if (!array2[k])
						{
							list.Add(new VarType
							{
								UCase = array[k],
								MCase = MMSetup_VarGroup_Define_ViewModel.StrConvMixCase(array[k])
							});
						}
					}
					MMSetup_VarGroup_Define_ViewModel.VarTypes = list;
				}
			}
			return MMSetup_VarGroup_Define_ViewModel.VarTypes;
		}

		/// <summary>
		/// Capitalises each hyphen-separated part, so "STDVOL-FLOW" becomes "Stdvol-Flow" and
		/// "Q-VEC" becomes "Q-Vec". Integer strings such as "12" are returned unchanged. A null
		/// input throws in Split, and the empty catch turns that into an empty result.
		/// </summary>
		public static string StrConvMixCase(string InpVal)
		{
			string text = "";
			try
			{
				int num;
				if (!int.TryParse(InpVal, out num))
				{
					string[] array = InpVal.Split(new char[]
					{
						'-'
					});
					for (int i = 0; i < array.Length; i++)
					{
						if (array[i].Length > 1)
						{
							array[i] = array[i].Substring(0, 1).ToUpper() + array[i].Substring(1).ToLower();
						}
						else if (array[i].Length > 0)
						{
							array[i] = array[i].ToUpper();
						}
					}
					for (int j = 0; j < array.Length - 1; j++)
					{
						text = text + array[j] + "-";
					}
					text += array[array.Length - 1];
				}
				else
				{
					text = InpVal;
				}
			}
			catch
			{
			}
			return text;
		}

		/// <summary>
		/// Reading the command properties creates any command not yet built, and then each command
		/// queries its can-execute again.
		/// </summary>
		private void RefreshButtonStatus()
		{
			this.cmdDelete_Command.RaiseCanExecuteChanged();
			this.cmdCopy_Command.RaiseCanExecuteChanged();
			this.cmdReorder_0_Command.RaiseCanExecuteChanged();
			this.cmdReorder_1_Command.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// Parses each non-empty path into this form's definitions, then selects the first new row
		/// and refreshes the type combo. flag is shared by reference across all the parse calls. A
		/// null or empty list goes to the base implementation; otherwise the result is true
		/// whatever the parses did.
		/// </summary>
		public override bool PasteVariable(IEnumerable<string> paths)
		{
			bool result;
			if (paths != null && paths.Count<string>() > 0)
			{
				bool flag = false;
				string[] oldIds = CxsConverter.ValueToStringArray(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", "child_ids"));
				using (IEnumerator<string> enumerator = paths.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						string value = enumerator.Current;
						if (!string.IsNullOrEmpty(value))
						{
							this.SMVariableAccessingParse(value, VarAcessType.None, ref flag);
						}
					}
				}
				this.UpdateSelectedRow(oldIds);
				base.OnPropertyChanged("cboVarTypevw_SelectedValue");
				result = true;
			}
			else
			{
				result = base.PasteVariable(paths);
			}
			return result;
		}

		public ICommand cmdFindVariables_Command
		{
			get
			{
				if (this._cmdFindVariables_Command == null)
				{
					this._cmdFindVariables_Command = new CxvDelegateCommand<object>(new Action<object>(this.findVariables_CommandExecute));
				}
				return this._cmdFindVariables_Command;
			}
		}

		/// <summary>
		/// Runs the variable search for the SHOWDLG input, then refreshes the display.
		/// </summary>
		private void findVariables_CommandExecute(object parameter)
		{
			base.FindVariables(base.ExpandDataPath("@main.Input.SHOWDLG"), true, false);
			base.UpdateDisplay(null);
		}

		public class grdDefine_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtVarName_var1_Property = CxvPropertyDeclaration.Register("txtVarName_var1", typeof(grdDefine_GridData_ItemTemplate), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.RESOLVED_AS_TEXT,
				DataPath = "@main.Input.FVN_VARTYPE.@y",
				DisplayedCase = new CxsDisplayedCase?(CxsDisplayedCase.UPPERCASE),
				Sorted = new bool?(true)
			});

			public static readonly CxvPropertyDeclaration txtDescription_Property = CxvPropertyDeclaration.Register("txtDescription", typeof(grdDefine_GridData_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.FVN_DESCRIPT.@y"
			});

			/// <summary>
			/// Builds a new read-only wrapper on each read, carrying the current VarDefn text.
			/// </summary>
			public object txtVarDefn_VarDefn
			{
				get
				{
					return new CxvManualVariableData
					{
						IsReadOnly = true,
						Value = this.VarDefn
					};
				}
			}

			/// <summary>
			/// Builds a readable definition: the type's mixed-case name, followed by a space, label
			/// and value for each prompt that has a value. Example: BLOCK-VAR with block B1 and
			/// variable TEMP gives "Block-Var &lt;block label&gt;B1 &lt;variable label&gt;TEMP".
			/// Reads go through watch, so a change raises txtVarDefn_VarDefn. It needs VarTypes and
			/// Prompts already built, which InitializeVaVar does on the first update.
			/// </summary>
			public string VarDefn
			{
				get
				{
					string text = "";
					string text2 = "";
					string text3 = CxsConverter.ValueToString(base.ResolveParameter("y"));
					this.watch.PropertyDependencyChanged -= new EventHandler(this.watch_PropertyDependencyChanged);
					this.watch.Clear();
					string text4 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + text3, "value", null, this.watch));
					// With no type stored the result is empty, and the watch, already detached
					// above, isn't attached again.
					if (text4 == null)
					{
						return text;
					}
					// An unknown type code leaves the name empty, so the text starts with the
					// first prompt's separator space.
					foreach (VarType varType in MMSetup_VarGroup_Define_ViewModel.VarTypes)
					{
						if (text4 == varType.UCase)
						{
							text2 = varType.MCase;
							break;
						}
					}
					foreach (PromptType promptType in MMSetup_VarGroup_Define_ViewModel.Prompts)
					{
						string text5 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input." + promptType.Variable + "." + text3, "value", null, this.watch));
						string text6 = CxsConverter.ValueToString(base.ExpandDataPathAndGet("@main.Input." + promptType.Variable + "." + text3, "can_enter", null, this.watch));
						// A missing can_enter counts as locked, so a HideWhenLocked prompt in an
						// unknown state is skipped.
						if (text6 == null)
						{
							text6 = "0";
						}
						if (!string.IsNullOrEmpty(text5) && (!promptType.HideWhenLocked || text6 == "1"))
						{
							if (promptType.ConvertToMixedCase)
							{
								text5 = MMSetup_VarGroup_Define_ViewModel.StrConvMixCase(text5);
							}
							string text7 = text2;
							text2 = string.Concat(new string[]
							{
								text7,
								" ",
								promptType.Label,
								text5
							});
						}
					}
					text = text2;
					if (!this.watch.IsEmpty)
					{
						this.watch.PropertyDependencyChanged += new EventHandler(this.watch_PropertyDependencyChanged);
					}
					return text;
				}
			}

			private void watch_PropertyDependencyChanged(object sender, EventArgs e)
			{
				base.OnPropertyChanged("txtVarDefn_VarDefn");
			}

			public object txtVarName_var1
			{
				get
				{
					return this.GetValue(grdDefine_GridData_ItemTemplate.txtVarName_var1_Property);
				}
			}

			public object txtDescription
			{
				get
				{
					return this.GetValue(grdDefine_GridData_ItemTemplate.txtDescription_Property);
				}
			}

			/// <summary>
			/// Row-level line format at FVN_LINESTYL, defaulting to the same weight of 3 as the
			/// editor.
			/// </summary>
			public static readonly CxvPropertyDeclaration format_var_Property = CxvPropertyDeclaration.Register("format_var", typeof(grdDefine_GridData_ItemTemplate), new CxvLineFormatProperty
			{
				DataPath = "@main.Input.FVN_LINESTYL.@y",
				DefaultLineWeight = new double?(DEFAULT_LINE_WEIGHT)
			});

			public static readonly CxvPropertyDeclaration Active_var_Property = CxvPropertyDeclaration.Register("Active_var", typeof(grdDefine_GridData_ItemTemplate), new CxvBooleanProperty
			{
				DataPath = "@main.Input.FVN_ACTIVE.@y"
			});

			public object format_var
			{
				get
				{
					return this.GetValue(grdDefine_GridData_ItemTemplate.format_var_Property);
				}
			}

			public object Active_var
			{
				get
				{
					return this.GetValue(grdDefine_GridData_ItemTemplate.Active_var_Property);
				}
			}

			public string GetFormat()
			{
				return CxsConverter.ValueToString(base.ResolveViewPropertyPath("format_var.Value", null));
			}

			/// <summary>
			/// Forces the row's definition text to be read again.
			/// </summary>
			public void RefreshVarDefn()
			{
				base.OnPropertyChanged("txtVarDefn_VarDefn");
			}

			private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
		}

		/// <summary>
		/// Pairs a type's stored upper-case code with its display name.
		/// </summary>
		public struct VarType
		{
			public string UCase;

			public string MCase;

			public int[] PromptIndex;
		}

		public struct PromptType
		{
			public string Text;

			public string Label;

			public string Variable;

			public bool HideWhenLocked;

			public bool ConvertToMixedCase;
		}
	}
}
