/*
 * Lays out a form of up to eight input row slots and handles its copy, paste, clear and find
 * buttons. Display2 checks fifteen fixed keys under @main.Input, places each key whose can_enter
 * is 1 into the next free slot, and sets that slot's caption, visibility, enabled state and combo
 * width before raising change notifications. Display2 runs when the view changes, on the initial
 * data update, on every sub-property Value change and after the find search. Paste depends on call
 * order: its can-execute check sets a flag that the execute method then reads to choose between
 * pasting object rows and pasting a variable.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
	public class MMTransfer_Input_From_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Caption for each of the eight slots. The index is the slot position (num in Display2),
		/// not the key's position in initialVary, and only slots given to an enterable key are
		/// filled.
		/// </summary>
		private string[] _label_captions = new string[] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
		/// <summary>
		/// Label visibility per slot. WPF's Visibility.Visible is the enum's zero value, so every
		/// slot starts visible until Display2 first runs.
		/// </summary>
		private Visibility[] _label_Visibilities = new Visibility[8];
		private Visibility[] _combo_Visibilities = new Visibility[8];
		private Visibility[] _textEdit_Visibilities = new Visibility[8];
		private Visibility[] _cmdFind_Visibilities = new Visibility[8];
		/// <summary>
		/// Combo width per slot. Display2 sets 154 when a find button shares the slot and 182 in
		/// the ordinary case; the Block-Var/Sensor-Var branch leaves the width as it was.
		/// </summary>
		private int[] _comboWidth = new int[] { 182, 182, 182, 182, 182, 182, 182, 182 };

		/// <summary>
		/// Keys scanned in this order by Display2. Position i pairs with initialText[i], so both
		/// arrays must keep the same length and order; the order also decides which slot each
		/// enterable key gets.
		/// </summary>
		readonly string[] initialVary = new string[] { "EQBLOCK",
                                                         "EQSTREAM",
                                                         "EQSUBS",
                                                         "EQCOMPONENT",
                                                         "EQPARAMNO",
                                                         "EQATTRIB",
                                                         "EQVARIABLE",
                                                         "EQSENTENCE",
                                                         "EQID1",
                                                         "EQID2",
                                                         "EQID3",
                                                         "EQELEM",
                                                         "EQPROPSET",
                                                         "EQPHYS-QTY",
                                                        "EQUOM"
                                                     };
		/// <summary>
		/// Captions parallel to initialVary. Display2 also compares entries with the Sentence and
		/// Units resources to decide the enabled state and text-box styling of a slot.
		/// </summary>
		readonly string[] initialText = new string[] {
														 Resources.MMCalcul_Input_Define_ViewModel__Block,
			                                             Resources.MMCalcul_Input_Define_ViewModel__Stream,
														 Resources.MMCalcul_Input_Define_ViewModel__Substream,
														 Resources.MMCalcul_Input_Define_ViewModel__Component,
														 Resources.MMCalcul_Input_Define_ViewModel__ParaNo,
														 Resources.MMCalcul_Input_Define_ViewModel__Attribute,
														 Resources.MMCalcul_Input_Define_ViewModel__Variable,
														 Resources.MMCalcul_Input_Define_ViewModel__Sentence,
														 Resources.MMCalcul_Input_Define_ViewModel__ID1,
														 Resources.MMCalcul_Input_Define_ViewModel__ID2,
														 Resources.MMCalcul_Input_Define_ViewModel__ID3,
														 Resources.MMCalcul_Input_Define_ViewModel__Element,
														 Resources.MMCalcul_Input_Define_ViewModel__PropSet,
														 Resources.MMCalcul_Input_Define_ViewModel__PhysicalType,
														 Resources.MMCalcul_Input_Define_ViewModel__Units
		             };

		private ICommand _cmdFind_Command;
		private ICommand _cmdCopy_Command;
		private ICommand _cmdClear_Command;

		/// <summary>
		/// The block group box is enabled only while the OPT4 node test holds.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraBlock_state_Property = CxvPropertyDeclaration.Register("fraBlock_state", typeof(MMTransfer_Input_From_ViewModel), new CxvGroupBoxProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPT4" } });
		public static readonly CxvPropertyDeclaration cboRows_6_var1_Property = CxvPropertyDeclaration.Register("cboRows_6_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row6", Sorted = true });
		public static readonly CxvPropertyDeclaration cboRows_0_var1_Property = CxvPropertyDeclaration.Register("cboRows_0_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row0", Sorted = true });
		public static readonly CxvPropertyDeclaration cboRows_1_var1_Property = CxvPropertyDeclaration.Register("cboRows_1_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row1", Sorted = true });
		public static readonly CxvPropertyDeclaration cboRows_2_var1_Property = CxvPropertyDeclaration.Register("cboRows_2_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row2", Sorted = true });
		public static readonly CxvPropertyDeclaration cboRows_3_var1_Property = CxvPropertyDeclaration.Register("cboRows_3_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row3", Sorted = true });
		public static readonly CxvPropertyDeclaration cboRows_4_var1_Property = CxvPropertyDeclaration.Register("cboRows_4_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row4", Sorted = true });
		public static readonly CxvPropertyDeclaration cboRows_5_var1_Property = CxvPropertyDeclaration.Register("cboRows_5_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.@row5", Sorted = true });
		/// <summary>
		/// Variable type, shown in mixed case. Display2 reads its Value to choose how the
		/// EQVARIABLE slot is shown, and the clear command resets it.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboVarType_var1_Property = CxvPropertyDeclaration.Register("cboVarType_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EQVARTYPE", DisplayedCase = CxsDisplayedCase.Mixed, Sorted = true });
		public static readonly CxvPropertyDeclaration txtRows_0_var1_Property = CxvPropertyDeclaration.Register("txtRows_0_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row0", DisplayedCase = CxsDisplayedCase.Upper });
		public static readonly CxvPropertyDeclaration txtRows_1_var1_Property = CxvPropertyDeclaration.Register("txtRows_1_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row1", DisplayedCase = CxsDisplayedCase.Upper });
		public static readonly CxvPropertyDeclaration txtRows_2_var1_Property = CxvPropertyDeclaration.Register("txtRows_2_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row2", DisplayedCase = CxsDisplayedCase.Upper });
		public static readonly CxvPropertyDeclaration txtRows_3_var1_Property = CxvPropertyDeclaration.Register("txtRows_3_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row3", DisplayedCase = CxsDisplayedCase.Upper });
		public static readonly CxvPropertyDeclaration txtRows_4_var1_Property = CxvPropertyDeclaration.Register("txtRows_4_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row4", DisplayedCase = CxsDisplayedCase.Upper });
		public static readonly CxvPropertyDeclaration txtRows_5_var1_Property = CxvPropertyDeclaration.Register("txtRows_5_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row5", DisplayedCase = CxsDisplayedCase.Upper });
		public static readonly CxvPropertyDeclaration txtRows_6_var1_Property = CxvPropertyDeclaration.Register("txtRows_6_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row6", DisplayedCase = CxsDisplayedCase.Upper });
		/// <summary>
		/// These four display combos are each enabled by their own node test. cboEqSub_display and
		/// cboEqSubSt_display share OPT3, so they are enabled and disabled together.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboEqstrm_display_Property = CxvPropertyDeclaration.Register("cboEqstrm_display", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EQ_STRM1", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPT1" } });
		public static readonly CxvPropertyDeclaration cboEqFlows_display_Property = CxvPropertyDeclaration.Register("cboEqFlows_display", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EQ_FLOWS", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPT2" } });
		public static readonly CxvPropertyDeclaration cboEqSub_display_Property = CxvPropertyDeclaration.Register("cboEqSub_display", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EQ_SUB", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPT3" } });
		public static readonly CxvPropertyDeclaration cboEqSubSt_display_Property = CxvPropertyDeclaration.Register("cboEqSubSt_display", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.EQ_STREAM", IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPT3" } });
		/// <summary>
		/// txtBlockVar_var1 and txtHybridVar_var1 both bind row 1 and are visible only when their
		/// parameter is "1". Display2 resets both parameters to "0" and then sets at most one of
		/// them back to "1".
		/// </summary>
		public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property = CxvPropertyDeclaration.Register("txtBlockVar_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row1", DisplayedCase = CxsDisplayedCase.Upper, IsVisibleCondition = new CxvLogicalTest { Parameter = "p_BlockVarVisible", Value = "1" } });
		public static readonly CxvPropertyDeclaration txtHybridVar_var1_Property = CxvPropertyDeclaration.Register("txtHybridVar_var1", typeof(MMTransfer_Input_From_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.@row1", DisplayedCase = CxsDisplayedCase.Upper, IsVisibleCondition = new CxvLogicalTest { Parameter = "p_HybridVarVisible", Value = "1" } });
		/// <summary>
		/// Radio group. Picking one of the four options writes its value into OPT_COPY through the
		/// _ogpFrom_opt_copy variable.
		/// </summary>
		public static readonly CxvPropertyDeclaration ogpFrom_MultiMap_Property = CxvPropertyDeclaration.Register("ogpFrom_MultiMap", typeof(MMTransfer_Input_From_ViewModel), new CxvMultiMapProperty
		{
			Variables =
			{
				new CxvMultiMapVariable { Name = "_ogpFrom_opt_copy", DataPath = "@main.Input.OPT_COPY" }
			},
			Options =
			{
				new CxvMultiMapOption
				{
					Display = "Entire stream",
					DisplayResourceKey = "MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Entire_stream",
					Value = "ogpFrom_MultiMapOption_1",
					Values = { new CxvMultiMapValue { Variable = "_ogpFrom_opt_copy", Value = "ENTSTRM" } }
				},
				new CxvMultiMapOption
				{
					Display = "Stream flow",
					DisplayResourceKey = "MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Stream_flow",
					Value = "ogpFrom_MultiMapOption_2",
					Values = { new CxvMultiMapValue { Variable = "_ogpFrom_opt_copy", Value = "STRM" } }
				},
				new CxvMultiMapOption
				{
					Display = "Substream",
					DisplayResourceKey = "MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Substream",
					Value = "ogpFrom_MultiMapOption_3",
					Values = { new CxvMultiMapValue { Variable = "_ogpFrom_opt_copy", Value = "SUBSTRM" } }
				},
				new CxvMultiMapOption
				{
					Display = "Block or stream variable",
					DisplayResourceKey = "MMTransfer_Input_From_ViewModel__CxvMultiMapOption_Display_Block_or_stream_variable",
					Value = "ogpFrom_MultiMapOption_4",
					Values = { new CxvMultiMapValue { Variable = "_ogpFrom_opt_copy", Value = "OBLOCK" } }
				}
			}
		});

#region Properties

		/// <summary>
		/// The command is created on first read and reused after that; it has no can-execute
		/// condition.
		/// </summary>
		public ICommand cmdFind_Command
		{
			get
			{
				if (_cmdFind_Command == null)
				{
					_cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
				}

				return _cmdFind_Command;
			}
		}

		public object fraBlock_state
		{
			get { return GetValue(fraBlock_state_Property); }
		}

		public object cboRows_6_var1
		{
			get { return GetValue(cboRows_6_var1_Property); }
		}

		public object cboRows_0_var1
		{
			get { return GetValue(cboRows_0_var1_Property); }
		}

		public object cboRows_1_var1
		{
			get { return GetValue(cboRows_1_var1_Property); }
		}

		public object cboRows_2_var1
		{
			get { return GetValue(cboRows_2_var1_Property); }
		}

		public object cboRows_3_var1
		{
			get { return GetValue(cboRows_3_var1_Property); }
		}

		public object cboRows_4_var1
		{
			get { return GetValue(cboRows_4_var1_Property); }
		}

		public object cboRows_5_var1
		{
			get { return GetValue(cboRows_5_var1_Property); }
		}

		public object cboVarType_var1
		{
			get { return GetValue(cboVarType_var1_Property); }
		}

		public object txtRows_0_var1
		{
			get { return GetValue(txtRows_0_var1_Property); }
		}

		public object txtRows_1_var1
		{
			get { return GetValue(txtRows_1_var1_Property); }
		}

		public object txtRows_2_var1
		{
			get { return GetValue(txtRows_2_var1_Property); }
		}

		public object txtRows_3_var1
		{
			get { return GetValue(txtRows_3_var1_Property); }
		}

		public object txtRows_4_var1
		{
			get { return GetValue(txtRows_4_var1_Property); }
		}

		public object txtRows_5_var1
		{
			get { return GetValue(txtRows_5_var1_Property); }
		}

		public object txtRows_6_var1
		{
			get { return GetValue(txtRows_6_var1_Property); }
		}

		public object cboEqstrm_display
		{
			get { return GetValue(cboEqstrm_display_Property); }
		}

		public object cboEqFlows_display
		{
			get { return GetValue(cboEqFlows_display_Property); }
		}

		public object cboEqSub_display
		{
			get { return GetValue(cboEqSub_display_Property); }
		}

		public object cboEqSubSt_display
		{
			get { return GetValue(cboEqSubSt_display_Property); }
		}

		public object txtBlockVar_var1
		{
			get { return GetValue(txtBlockVar_var1_Property); }
		}

		public object txtHybridVar_var1
		{
			get { return GetValue(txtHybridVar_var1_Property); }
		}

		/// <summary>
		/// Recomputes the slot layout before the base class handles the view change, so the new
		/// view's named controls are enabled from the start.
		/// </summary>
		protected override void OnViewChanged()
		{
            Display2();
            base.OnViewChanged();
        }

		public object ogpFrom_MultiMap
		{
			get { return GetValue(ogpFrom_MultiMap_Property); }
		}

		/// <summary>
		/// Copy is allowed only when exactly one of the EQ1 and EQOPT node tests is true (Xor); it
		/// is disabled when both or neither hold.
		/// </summary>
		public static CxvPropertyDeclaration cmdCopy_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdCopy_CommandCanExecute", typeof(MMTransfer_Input_From_ViewModel), new CxvLogicalProperty { Operator = CxvLogicalOperator.Xor, Tests = { new CxvLogicalTest { DataPath = "@main.CC Nodes.EQ1" }, new CxvLogicalTest { DataPath = "@main.CC Nodes.EQOPT" } } });

		public ICommand cmdCopy_Command
		{
			get
			{
				if (_cmdCopy_Command == null)
					_cmdCopy_Command = new CxvDelegateCommand<object>(cmdCopy_CommandExecute, this, "cmdCopy_CommandCanExecute.Value");

				return _cmdCopy_Command;
			}
		}

		/// <summary>
		/// Resolves the main parameter to a path and copies row 0 of TRANSFER.EQ beneath it.
		/// </summary>
		private void cmdCopy_CommandExecute(object parameter)
		{
			var emainPath = CxsConverter.ValueToString(ResolveParameter("main"));
			this.CopyObjectRows(emainPath, "TRANSFER.EQ", new Collection<int> { 0 });
		}

		public CxvLogicalPropertyData cmdCopy_CommandCanExecute
		{
			get { return GetValue(cmdCopy_CommandCanExecuteProperty) as CxvLogicalPropertyData; }
		}

		private RelayActionCommand<object> _cmdPaste_Command;

		public RelayActionCommand<object> cmdPaste_Command
		{
			get
			{
				if (_cmdPaste_Command == null)
				{
					_cmdPaste_Command = new RelayActionCommand<object>(cmdPaste_CommandExecute, cmdPaste_CommandCanExecute);
				}

				return _cmdPaste_Command;
			}
		}

		/// <summary>
		/// Set by cmdPaste_CommandCanExecute and read by cmdPaste_CommandExecute, so the execute
		/// path is only as current as the last can-execute check.
		/// </summary>
		private bool _isPastingObjectRows;

		/// <summary>
		/// True takes the object-row paste; false falls back to the variable path read from the
		/// clipboard.
		/// </summary>
		private void cmdPaste_CommandExecute(object parameter)
		{
			if (_isPastingObjectRows)
			{
				var emainPath = CxsConverter.ValueToString(ResolveParameter("main"));
				this.PasteObjectRows(emainPath, "TRANSFER.EQ");
			}
			else
			{
				// Clipboard text in the Zaldetia format is parsed into data paths against the
				// current case file. A NullReferenceException during parsing or pasting is
				// swallowed, so the paste quietly does nothing.
				var clip = ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
				if (!string.IsNullOrEmpty(clip))
				{
					// our clip should have zaldetia1 format, then we know the last data format
					try
					{
						var paths = ClipboardHelper.ParseCxsPathFromZaldetiaFormat(clip, ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
						PasteVariable(paths);
					}
					// ReSharper disable once EmptyGeneralCatchClause
					catch (NullReferenceException)
					{
						//cannot paste - do nothing
					}
				}
			}

		}

		/// <summary>
		/// Pasting object rows takes priority over pasting a variable; the flag records which of
		/// the two was found possible.
		/// </summary>
		private bool cmdPaste_CommandCanExecute(object parameter)
		{
			if (this.CanPasteObjectRows("EQ"))
			{
				_isPastingObjectRows = true;
				return true;
			}
			if (CanPasteVariable())
			{
				_isPastingObjectRows = false;
				return true;
			}

			return false;
		}

		/// <summary>
		/// On a non-empty path list, clears EQVARTYPE first and then parses each non-empty path as
		/// a READ access, sharing one isInitial flag across the calls. It returns true even if
		/// every path was empty. A null or empty list goes to the base implementation.
		/// </summary>
		public override bool PasteVariable(IEnumerable<string> paths)
		{
			if (paths != null && paths.Count() > 0)
			{
				this.ExpandDataPathAndSet("@main.Input.EQVARTYPE", "value", null);
				bool isInitial = false;
				foreach (string path in paths)
				{
					if (!string.IsNullOrEmpty(path))
						this.SMVariableAccessingParse(path, VarAcessType.READ, ref isInitial);
				}
				return true;
			}
			return base.PasteVariable(paths);
		}

		public ICommand cmdClear_Command
		{
			get
			{
				if (_cmdClear_Command == null)
					_cmdClear_Command = new CxvDelegateCommand<object>(cmdClear_CommandExecute, this, "cmdClear_CommandCanExecute.Value");

				return _cmdClear_Command;
			}
		}

		/// <summary>
		/// Clears the variable type and raises the change notification so the combo bound to
		/// cboVarType_var1 refreshes at once.
		/// </summary>
		private void cmdClear_CommandExecute(object parameter)
		{
			this.ExpandDataPathAndSet("@main.Input.EQVARTYPE", "value", null);
			this.OnPropertyChanged("cboVarType_var1");
		}

		/// <summary>
		/// Clear is enabled only while EQVARTYPE differs from the empty string.
		/// </summary>
		public static CxvPropertyDeclaration cmdClear_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdClear_CommandCanExecute", typeof(MMTransfer_Input_From_ViewModel), new CxvLogicalProperty { DataPath = "@main.Input.EQVARTYPE", Operator = CxvLogicalOperator.NotEqualTo, Value = "" });

		public CxvLogicalPropertyData cmdClear_CommandCanExecute
		{
			get { return GetValue(cmdClear_CommandCanExecuteProperty) as CxvLogicalPropertyData; }
		}

		/// <summary>
		/// These arrays are returned as-is and changed in place by Display2, so bindings see new
		/// values only after Display2 raises its notifications.
		/// </summary>
		public string[] Label_Captions
		{
			get
			{
				return _label_captions;
			}
		}

		public Visibility[] Label_Visibilities
		{
			get
			{
				return _label_Visibilities;
			}
		}

		public Visibility[] Combo_Visibilities
		{
			get
			{
				return _combo_Visibilities;
			}
		}

		public Visibility[] TextEdit_Visibilities
		{
			get
			{
				return _textEdit_Visibilities;
			}
		}

		public Visibility[] cmdFind_Visibilities
		{
			get { return _cmdFind_Visibilities; }
		}

		public int[] ComboWidth
		{
			get { return _comboWidth; }
		}
#endregion

        /// <summary>
        /// Fills slots in key order and skips keys that cannot be entered. For example, if only
        /// EQBLOCK, EQSTREAM and EQVARIABLE report can_enter 1, they take slots 0, 1 and 2, and
        /// slots 3 to 7 are collapsed.
        /// </summary>
        private void Display2()
        {
            int num = 0;
            // Every find button is hidden first; only an EQVARIABLE slot shown as a combo turns
            // one back on.
            for (int i = 0; i < cmdFind_Visibilities.Length; i++)
                cmdFind_Visibilities[i] = Visibility.Collapsed;

            // Both variable text boxes are hidden here and re-shown below only by the
            // Block-Var/Sensor-Var branch.
            ResolveUpdateParameter("p_BlockVarVisible", "0");
            ResolveUpdateParameter("p_HybridVarVisible", "0");

            for (int i = 0; i < initialVary.Length; i++)
            {
                // Only a can_enter value of exactly 1 claims a slot. A null, non-numeric or other
                // value skips the key without advancing num.
                int? input_state = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input." + initialVary[i], "can_enter"));

                if (input_state.HasValue && input_state == 1)
                {
                    _label_Visibilities[num] = Visibility.Visible;
                    _label_captions[num] = initialText[i];

                    object option_list_value = ExpandDataPathAndGet("@main.Input." + initialVary[i], "option_list");
                    // With no option list (null or DBNull) the slot uses a text edit; otherwise it
                    // uses a combo.
                    if (option_list_value == null || option_list_value.GetType() == typeof(DBNull))
                    {
                        _combo_Visibilities[num] = Visibility.Collapsed;
                        _textEdit_Visibilities[num] = Visibility.Visible;
                    }
                    else
                    {
                        _combo_Visibilities[num] = Visibility.Visible;
                        _textEdit_Visibilities[num] = Visibility.Collapsed;
                    }

                    // The slot's controls are looked up by name (txtRows_N, cboRows_N). If the
                    // view is not MMTransfer_Input_From, or a name is missing, enabling and
                    // styling are skipped for that control.
                    MMTransfer_Input_From input_from = View as MMTransfer_Input_From;
                    if (input_from != null)
                    {
                        MMTextEdit mmedit = input_from.FindName("txtRows_" + num.ToString()) as MMTextEdit;
                        MMComboEdit mmcboedit = input_from.FindName("cboRows_" + num.ToString()) as MMComboEdit;
                        // Sentence slots are read-only; every other slot is re-enabled, because a
                        // slot may have held a Sentence on an earlier pass.
                        if (initialText[i] == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                        {
                            if (mmedit != null)
                            {
                                mmedit.IsMMEnabled = false;
                            }
                            if (mmcboedit != null)
                            {
                                mmcboedit.IsMMEnabled = false;
                            }
                        }
                        else
                        {
                            if (mmedit != null)
                            {
                                mmedit.IsMMEnabled = true;
                            }
                            if (mmcboedit != null)
                            {
                                mmcboedit.IsMMEnabled = true;
                            }
                        }

                        if (mmcboedit != null)
                        {
                            // The combo is styled as a text box only when its caption is Units or
                            // Sentence and it is currently disabled; otherwise the normal combo
                            // look is restored.
                            if ((initialText[i] == Resources.MMCalcul_Input_Define_ViewModel__Units || initialText[i] == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                                && !mmcboedit.IsMMEnabled)
                            {
                                mmcboedit.DisplayAsTextBox = true;
                            }
                            else
                            {
                                mmcboedit.DisplayAsTextBox = false;
                            }
                        }
                    }
                    // Points the rowN parameter at this key, so the slot's bound controls read and
                    // write that key.
                    ResolveUpdateParameter("row" + num, initialVary[i]);
                    // Reads the variable type through the view property and converts it to mixed
                    // case so it can be compared with "Block-Var" and "Sensor-Var".
                    string varType = Design_Spec.MMDesignSpe_Input_Define_ViewModel.StrConvMixCase(CxsConverter.ValueToString(ResolveViewPropertyPath("cboVarType_var1.Value")));
                    // An EQVARIABLE slot with an option list gets the find button, and the combo
                    // narrows from 182 to 154 to make room for it.
                    if (initialVary[i] == "EQVARIABLE" && Combo_Visibilities[num] == Visibility.Visible)//convenient to put it here.
                    {
                        _cmdFind_Visibilities[num] = Visibility.Visible;
                        _comboWidth[num] = 154;
                    }
                    else
                    {
                        // For Block-Var or Sensor-Var, both slot editors are hidden and the value
                        // is edited in txtBlockVar_var1 or txtHybridVar_var1 instead. If EQBLOCK
                        // has no value, neither is shown.
                        if (initialVary[i] == "EQVARIABLE" && (varType == "Block-Var" || varType == "Sensor-Var"))
                        {
                            _combo_Visibilities[num] = Visibility.Collapsed;
                            _textEdit_Visibilities[num] = Visibility.Collapsed;
                            
                            string blockName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.EQBLOCK", "value"));
                            if (!string.IsNullOrEmpty(blockName))
                            {
                                blockName = GetFullBlockName("@main", blockName);
                                // Sensor-Var always goes to the hybrid text box. Block-Var goes
                                // there only when the fully qualified block is a hybrid block, and
                                // otherwise to the block text box.
                                if (GetModelCategoryByBlockName(blockName) == ModelCategory.HybridBlock
                                    || varType == "Sensor-Var")
                                {
                                    ResolveUpdateParameter("p_HybridVarVisible", "1");
                                }
                                else
                                {
                                    ResolveUpdateParameter("p_BlockVarVisible", "1");
                                }
                            }
                        }
                        else
                        {
                            _comboWidth[num] = 182;
                        }
                    }

                    // num advances only for keys that claimed a slot. After the eighth slot the
                    // scan stops, and any later enterable keys are not shown.
                    num++;
                    if (num > 7)
                        break;
                }
            }

            // Collapses the slots left unused. When all eight are filled (num is 8), this loop
            // does not run.
            for (int i = num; i <= 7; i++)
            {
                _label_Visibilities[i] = Visibility.Collapsed;
                _combo_Visibilities[i] = Visibility.Collapsed;
                _textEdit_Visibilities[i] = Visibility.Collapsed;
            }

            // Raises notifications for the arrays so bindings re-read the values changed in place
            // above.
            this.OnPropertyChanged("Label_Captions");
            this.OnPropertyChanged("Label_Visibilities");
            this.OnPropertyChanged("Combo_Visibilities");
            this.OnPropertyChanged("TextEdit_Visibilities");
            this.OnPropertyChanged("cmdFind_Visibilities");
            this.OnPropertyChanged("ComboWidth");
        }

		/// <summary>
		/// Rebuilds the layout only on the initial update; later changes reach Display2 through
		/// OnSubPropertyDataChanged.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (this.IsInitialUpdate)
            {
                Display2();
            }
			base.OnUpdateData();
		}

        /// <summary>
        /// Any Value change on any declared property triggers a full layout rebuild, for example a
        /// new variable type switching the EQVARIABLE slot.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (subPropertyName == "Value")
            {
                Display2();
            }
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}

        /// <summary>
        /// Opens the variable search under the main path with an EQUAL-TO mode, then rebuilds the
        /// slots and refreshes the display so the chosen variable shows.
        /// </summary>
        private void cmdFind_CommandExecute(object parameter)
        {
            this.GxSearchVariable(ExpandDataPath("@main"), 
                0,
                "",
                "",
                "EQUAL-TO");
            Display2();
            UpdateDisplay(null);
        }

    }
}
