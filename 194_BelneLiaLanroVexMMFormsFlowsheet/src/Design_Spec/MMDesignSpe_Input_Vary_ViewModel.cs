/*
 * Drives a tab page that edits a VARY entry: a variable type plus up to eight prompt rows, each
 * made of a label with a text box or a combo box. The static constructor registers view properties
 * against data paths under @main.Input. The row properties read through a @rowN parameter that
 * Display2 points at a prompt's variable name, so the same eight controls serve whichever prompts
 * are currently enterable. Display2 runs when the view changes, on the first data update, after
 * any sub-property Value change and after a Find search, and it rebuilds the visibility, caption
 * and enablement collections the view binds to. The variable type is stored in uppercase and shown
 * in mixed case through the shared VarTypes list, and copy, paste and clear commands act on VARY
 * rows or on clipboard variable paths.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.WpfControls.Engineering;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
	public class MMDesignSpe_Input_Vary_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing field for cmdFind_Command; it is created on first read of the property.
		/// </summary>
		private ICommand _cmdFind_Command;
		/// <summary>
		/// Property declarations registered in the static constructor, each tied to a data path;
		/// the matching instance properties below read their current data through GetValue.
		/// </summary>
		public static readonly CxvPropertyDeclaration lbtuStepS_display_Property;
		public static readonly CxvPropertyDeclaration lbtuMaxS_display_Property;
		public static readonly CxvPropertyDeclaration MMFortranLine2_display_Property;
		public static readonly CxvPropertyDeclaration MMFortranLine1_display_Property;
		public static readonly CxvPropertyDeclaration lbtuLine4_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuLine3_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuLine2_var1_Property;
		public static readonly CxvPropertyDeclaration lbtuLine1_var1_Property;
		public static readonly CxvPropertyDeclaration txtDescription_var1_Property;
		public static readonly CxvPropertyDeclaration txtOpenVariable_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_7_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_6_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_2_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_3_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_4_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_5_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_0_var1_Property;
		public static readonly CxvPropertyDeclaration txtHybridVar_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_1_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_2_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_3_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_4_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_5_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_6_var1_Property;
		public static readonly CxvPropertyDeclaration txtRows_7_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_0_var1_Property;
		public static readonly CxvPropertyDeclaration cboRows_1_var1_Property;
		/// <summary>
		/// Eight row captions, all null at first; Display2 fills an entry only for a row it shows.
		/// </summary>
		private ObservableCollection<string> _lblrows_Caption = new ObservableCollection<string>(new string[8]);
		/// <summary>
		/// Per-row maximum character count for the row text boxes, eight characters for each of the
		/// eight rows.
		/// </summary>
		private ObservableCollection<int> _txtrows_MaxNChar = new ObservableCollection<int>(new int[] { 8, 8, 8, 8, 8, 8, 8, 8 });
		/// <summary>
		/// Default(Visibility) is Visible, so these eight-item collections start visible until
		/// Display2 hides the rows it does not use.
		/// </summary>
		private ObservableCollection<Visibility> _cboRows_Visibility = new ObservableCollection<Visibility>(new Visibility[8]);
		private ObservableCollection<Visibility> _txtRows_Visibility = new ObservableCollection<Visibility>(new Visibility[8]);
		private ObservableCollection<Visibility> _lblrows_Visibility = new ObservableCollection<Visibility>(new Visibility[8]);
		/// <summary>
		/// Nine entries rather than eight, because Display2 writes the Find button state at row
		/// index plus one; all start hidden.
		/// </summary>
		private ObservableCollection<Visibility> _cmdFind_Visibility = new ObservableCollection<Visibility>(
			new Visibility[9]
			{
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden,
				Visibility.Hidden
			});
		/// <summary>
		/// Ordered list of the possible VARY inputs; Display2 walks it in this order and gives rows
		/// 0 to 7 to the first eight entries it shows, so reordering entries changes which prompts
		/// get a row.
		/// </summary>
		private readonly List<PromptType> Prompts = new List<PromptType>
		{
			new PromptType
			{
				// Text is the row caption and is also compared with resource strings in Display2
				// to pick out the Units, Sentence and Variable prompts; Variable is appended to
				// "@main.Input." to form the data path.
				Text = Resources.MMCalcul_Input_Define_ViewModel__Block,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Block1,
				Variable = "VARYBLOCK"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Stream,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Stream1,
				Variable = "VARYSTREAM"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Substream,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Substream1,
				Variable = "VARYSUBS"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Component,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Component1,
				Variable = "VARYCOMPONEN"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__ParaNo,
				Label = Resources.MMCalcul_Input_Define_ViewModel__ParaNo1,
				Variable = "VARYPARAMNO"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Attribute,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Attribute1,
				Variable = "VARYATTRIB"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Variable,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Variable1,
				Variable = "VARYVARIABLE"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Sentence,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Sentence1,
				Variable = "VARYSENTENCE"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__ID1,
				Label = Resources.MMCalcul_Input_Define_ViewModel__ID11,
				Variable = "VARYID1"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__ID2,
				Label = Resources.MMCalcul_Input_Define_ViewModel__ID21,
				Variable = "VARYID2"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__ID3,
				Label = Resources.MMCalcul_Input_Define_ViewModel__ID31,
				Variable = "VARYID3"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Element,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Element1,
				Variable = "VARYELEM"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__PhysicalType,
				Label = "",
				Variable = "VARYPHYS_QTY",
				ConvertToMixedCase = true
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__Units,
				Label = Resources.MMCalcul_Input_Define_ViewModel__Units1,
				Variable = "VARYUOM"
			},
			new PromptType
			{
				Text = Resources.MMCalcul_Input_Define_ViewModel__InitialValue,
				Label = Resources.MMCalcul_Input_Define_ViewModel__InitialValue1,
				Variable = "VARYINIT_VAL"
			}
		};

		/// <summary>
		/// Lazily created command that runs a variable search for VARY and then redraws the rows.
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

		/// <summary>
		/// Read-only views of the registered properties; each returns whatever GetValue yields for
		/// its declaration, typically the variable data object bound by the view.
		/// </summary>
		public object lbtuStepS_display => GetValue(lbtuStepS_display_Property);

		public object lbtuMaxS_display => GetValue(lbtuMaxS_display_Property);

		public object MMFortranLine2_display => GetValue(MMFortranLine2_display_Property);

		public object MMFortranLine1_display => GetValue(MMFortranLine1_display_Property);

		public object lbtuLine4_var1 => GetValue(lbtuLine4_var1_Property);

		public object lbtuLine3_var1 => GetValue(lbtuLine3_var1_Property);

		public object lbtuLine2_var1 => GetValue(lbtuLine2_var1_Property);

		public object lbtuLine1_var1 => GetValue(lbtuLine1_var1_Property);

		public object txtDescription_var1 => GetValue(txtDescription_var1_Property);

		public object txtOpenVariable_var1 => GetValue(txtOpenVariable_var1_Property);

		public object cboRows_7_var1 => GetValue(cboRows_7_var1_Property);

		public object cboRows_6_var1 => GetValue(cboRows_6_var1_Property);

		public object cboRows_2_var1 => GetValue(cboRows_2_var1_Property);

		public object cboRows_3_var1 => GetValue(cboRows_3_var1_Property);

		public object cboRows_4_var1 => GetValue(cboRows_4_var1_Property);

		public object cboRows_5_var1 => GetValue(cboRows_5_var1_Property);

		public object txtRows_0_var1 => GetValue(txtRows_0_var1_Property);

		public object txtHybridVar_var1 => GetValue(txtHybridVar_var1_Property);

		public object txtRows_1_var1 => GetValue(txtRows_1_var1_Property);

		public object txtRows_2_var1 => GetValue(txtRows_2_var1_Property);

		public object txtRows_3_var1 => GetValue(txtRows_3_var1_Property);

		public object txtRows_4_var1 => GetValue(txtRows_4_var1_Property);

		public object txtRows_5_var1 => GetValue(txtRows_5_var1_Property);

		public object txtRows_6_var1 => GetValue(txtRows_6_var1_Property);

		public object txtRows_7_var1 => GetValue(txtRows_7_var1_Property);

		public object cboRows_0_var1 => GetValue(cboRows_0_var1_Property);

		public object cboRows_1_var1 => GetValue(cboRows_1_var1_Property);

		/// <summary>
		/// The setter replaces the collection without raising a change notification, and Display2
		/// writes into whichever collection is current by index 0 to 7, so a replacement must hold
		/// at least eight items.
		/// </summary>
		public ObservableCollection<string> lblrows_Caption
		{
			get
			{
				return _lblrows_Caption;
			}
			set
			{
				_lblrows_Caption = value;
			}
		}

		public ObservableCollection<int> txtrows_MaxNChar
		{
			get
			{
				return _txtrows_MaxNChar;
			}
			set
			{
				_txtrows_MaxNChar = value;
			}
		}

		public ObservableCollection<Visibility> cboRows_Visibility
		{
			get
			{
				return _cboRows_Visibility;
			}
			set
			{
				_cboRows_Visibility = value;
			}
		}

		public ObservableCollection<Visibility> txtRows_Visibility
		{
			get
			{
				return _txtRows_Visibility;
			}
			set
			{
				_txtRows_Visibility = value;
			}
		}

		public ObservableCollection<Visibility> lblrows_Visibility
		{
			get
			{
				return _lblrows_Visibility;
			}
			set
			{
				_lblrows_Visibility = value;
			}
		}

		/// <summary>
		/// Display2 indexes this collection up to 8, so a replacement must hold at least nine
		/// items.
		/// </summary>
		public ObservableCollection<Visibility> cmdFind_Visibility
		{
			get
			{
				return _cmdFind_Visibility;
			}
			set
			{
				_cmdFind_Visibility = value;
			}
		}

		static MMDesignSpe_Input_Vary_ViewModel()
		{
			lbtuStepS_display_Property = CxvPropertyDeclaration.Register("lbtuStepS_display", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.STEP_SIZE"
			});
			lbtuMaxS_display_Property = CxvPropertyDeclaration.Register("lbtuMaxS_display", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.MAX_STEP_SIZ"
			});
			MMFortranLine2_display_Property = CxvPropertyDeclaration.Register("MMFortranLine2_display", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.UPPER"
			});
			MMFortranLine1_display_Property = CxvPropertyDeclaration.Register("MMFortranLine1_display", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.LOWER"
			});
			// The four line labels and the description and open-variable boxes are displayed in
			// lowercase.
			lbtuLine4_var1_Property = CxvPropertyDeclaration.Register("lbtuLine4_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VARYLINE4",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			lbtuLine3_var1_Property = CxvPropertyDeclaration.Register("lbtuLine3_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VARYLINE3",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			lbtuLine2_var1_Property = CxvPropertyDeclaration.Register("lbtuLine2_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VARYLINE2",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			lbtuLine1_var1_Property = CxvPropertyDeclaration.Register("lbtuLine1_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VARYLINE1",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtDescription_var1_Property = CxvPropertyDeclaration.Register("txtDescription_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VARYDESCRIPT",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtOpenVariable_var1_Property = CxvPropertyDeclaration.Register("txtOpenVariable_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.VARYEO_NAME",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			// Combo rows 2 to 7 expose their values in uppercase and sorted, with no case
			// switching; only rows 0 and 1 get a case selector further down.
			cboRows_7_var1_Property = CxvPropertyDeclaration.Register("cboRows_7_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.@row7",
				Sorted = true
			});
			cboRows_6_var1_Property = CxvPropertyDeclaration.Register("cboRows_6_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.@row6",
				Sorted = true
			});
			cboRows_2_var1_Property = CxvPropertyDeclaration.Register("cboRows_2_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.@row2",
				Sorted = true
			});
			cboRows_3_var1_Property = CxvPropertyDeclaration.Register("cboRows_3_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.@row3",
				Sorted = true
			});
			cboRows_4_var1_Property = CxvPropertyDeclaration.Register("cboRows_4_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.@row4",
				Sorted = true
			});
			cboRows_5_var1_Property = CxvPropertyDeclaration.Register("cboRows_5_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.@row5",
				Sorted = true
			});
			// Text rows 0 to 7 bind to the same @rowN paths as the combo rows, so each row's text
			// box and combo box edit the same variable and Display2 shows at most one of them.
			txtRows_0_var1_Property = CxvPropertyDeclaration.Register("txtRows_0_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row0",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			// The hybrid variable box also binds to @row1, and it is visible only while the
			// p_HybridVarVisible parameter equals "1", which Display2 sets for Sensor-Var, or for
			// Block-Var on a hybrid block.
			string hybridVarName = "txtHybridVar_var1";
			Type hybridVarOwner = typeof(MMDesignSpe_Input_Vary_ViewModel);
			CxvVariableProperty hybridVarProperty = new CxvVariableProperty
			{
				DataPath = "@main.Input.@row1",
				DisplayedCase = CxsDisplayedCase.Lowercase
			};
			// The visibility condition is set through the CxvStatePropertyBase view of the same
			// object before registration, so the registered property carries it.
			CxvStatePropertyBase hybridVarState = hybridVarProperty;
			hybridVarState.IsVisibleCondition = new CxvLogicalTest
			{
				Parameter = "p_HybridVarVisible",
				Value = "1"
			};
			txtHybridVar_var1_Property = CxvPropertyDeclaration.Register(hybridVarName, hybridVarOwner, hybridVarProperty);
			txtRows_1_var1_Property = CxvPropertyDeclaration.Register("txtRows_1_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row1",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtRows_2_var1_Property = CxvPropertyDeclaration.Register("txtRows_2_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row2",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtRows_3_var1_Property = CxvPropertyDeclaration.Register("txtRows_3_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row3",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtRows_4_var1_Property = CxvPropertyDeclaration.Register("txtRows_4_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row4",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtRows_5_var1_Property = CxvPropertyDeclaration.Register("txtRows_5_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row5",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtRows_6_var1_Property = CxvPropertyDeclaration.Register("txtRows_6_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row6",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			txtRows_7_var1_Property = CxvPropertyDeclaration.Register("txtRows_7_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				DataPath = "@main.Input.@row7",
				DisplayedCase = CxsDisplayedCase.Lowercase
			});
			// Row 0's combo is a selector with two choices keyed on the Rowsvw_0_IsMixedCase
			// parameter, which Display2 sets to "1" or "0"; the choices differ only in that one
			// adds sentence-case display.
			string row0Name = "cboRows_0_var1";
			Type row0Owner = typeof(MMDesignSpe_Input_Vary_ViewModel);
			CxvPropertySelector row0Selector = new CxvPropertySelector();
			Collection<CxvPropertyChoice> row0MixedChoices = row0Selector.Choices;
			CxvPropertyChoice row0MixedChoice = new CxvPropertyChoice();
			((ICollection<CxvLogicalTest>)row0MixedChoice.Conditions).Add(new CxvLogicalTest
			{
				Parameter = "Rowsvw_0_IsMixedCase",
				Value = "1"
			});
			row0MixedChoice.Operator = CxvLogicalOperator.NotEqualTo;
			row0MixedChoice.Property = new CxvVariableProperty
			{
				DataPath = "@main.Input.@row0",
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DisplayedCase = CxsDisplayedCase.Sentence,
				Sorted = true
			};
			row0MixedChoices.Add(row0MixedChoice);
			Collection<CxvPropertyChoice> row0UpperChoices = row0Selector.Choices;
			CxvPropertyChoice row0UpperChoice = new CxvPropertyChoice();
			((ICollection<CxvLogicalTest>)row0UpperChoice.Conditions).Add(new CxvLogicalTest
			{
				Parameter = "Rowsvw_0_IsMixedCase",
				Value = "0"
			});
			row0UpperChoice.Operator = CxvLogicalOperator.NotEqualTo;
			row0UpperChoice.Property = new CxvVariableProperty
			{
				DataPath = "@main.Input.@row0",
				ExposeAs = CxvVariableTypeCode.Uppercase,
				Sorted = true
			};
			row0UpperChoices.Add(row0UpperChoice);
			cboRows_0_var1_Property = CxvPropertyDeclaration.Register(row0Name, row0Owner, row0Selector);
			// Same two-choice case selector as row 0, keyed on Rowsvw_1_IsMixedCase.
			string row1Name = "cboRows_1_var1";
			Type row1Owner = typeof(MMDesignSpe_Input_Vary_ViewModel);
			CxvPropertySelector row1Selector = new CxvPropertySelector();
			Collection<CxvPropertyChoice> row1MixedChoices = row1Selector.Choices;
			CxvPropertyChoice row1MixedChoice = new CxvPropertyChoice();
			((ICollection<CxvLogicalTest>)row1MixedChoice.Conditions).Add(new CxvLogicalTest
			{
				Parameter = "Rowsvw_1_IsMixedCase",
				Value = "1"
			});
			row1MixedChoice.Operator = CxvLogicalOperator.NotEqualTo;
			row1MixedChoice.Property = new CxvVariableProperty
			{
				DataPath = "@main.Input.@row1",
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DisplayedCase = CxsDisplayedCase.Sentence,
				Sorted = true
			};
			row1MixedChoices.Add(row1MixedChoice);
			Collection<CxvPropertyChoice> row1UpperChoices = row1Selector.Choices;
			CxvPropertyChoice row1UpperChoice = new CxvPropertyChoice();
			((ICollection<CxvLogicalTest>)row1UpperChoice.Conditions).Add(new CxvLogicalTest
			{
				Parameter = "Rowsvw_1_IsMixedCase",
				Value = "0"
			});
			row1UpperChoice.Operator = CxvLogicalOperator.NotEqualTo;
			row1UpperChoice.Property = new CxvVariableProperty
			{
				DataPath = "@main.Input.@row1",
				ExposeAs = CxvVariableTypeCode.Uppercase,
				Sorted = true
			};
			row1UpperChoices.Add(row1UpperChoice);
			cboRows_1_var1_Property = CxvPropertyDeclaration.Register(row1Name, row1Owner, row1Selector);
			// The variable type is stored uppercase at VARY_VARTYPE and offered sorted with
			// sentence-case display; cboVarType_Value and cboVarType_options convert it to the
			// mixed-case names.
			cboVarType_var1_Property = CxvPropertyDeclaration.Register("cboVarType_var1", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvVariableProperty
			{
				ExposeAs = CxvVariableTypeCode.Uppercase,
				DataPath = "@main.Input.VARY_VARTYPE",
				DisplayedCase = CxsDisplayedCase.Sentence,
				Sorted = true
			});
			// Logical property applying an IsNull test to VARY_VARTYPE; both the copy and clear
			// commands use its Value as their can-execute state.
			cmdClear_CommandCanExecuteProperty = CxvPropertyDeclaration.Register("cmdClear_CommandCanExecute", typeof(MMDesignSpe_Input_Vary_ViewModel), new CxvLogicalProperty
			{
				DataPath = "@main.Input.VARY_VARTYPE",
				Operator = CxvLogicalOperator.IsNull,
				Value = ""
			});
		}

		private void Display2()
		{
			// The Find button and the hybrid box start hidden on each pass; only the row holding
			// an enterable Variable combo, or a matching variable type, turns them back on.
			for (int i = 0; i < cmdFind_Visibility.Count; i++)
			{
				cmdFind_Visibility[i] = Visibility.Hidden;
			}
			ResolveUpdateParameter("p_HybridVarVisible", "0", true);
			// Count of rows filled so far, which is also the index of the next free row.
			int count = 0;
			for (int j = 0; j < Prompts.Count; j++)
			{
				string dataPath = "@main.Input." + Prompts[j].Variable;
				// can_enter may not resolve to a boolean; in that case isLocked stays null, which
				// counts as neither locked nor unlocked below.
				bool? canEnter = CxsConverter.ValueToBoolean(ExpandDataPathAndGet(dataPath, "can_enter"));
				bool? isLocked;
				if (!canEnter.HasValue)
				{
					isLocked = null;
				}
				else
				{
					isLocked = !canEnter.GetValueOrDefault();
				}
				// A prompt gets a row when it is known to be unlocked, or when it is Units and
				// already holds a value, so a locked Units value stays visible, read-only.
				if (isLocked == false || (Prompts[j].Text == Resources.MMCalcul_Input_Define_ViewModel__Units && !string.IsNullOrEmpty(CxsConverter.ValueToString(ExpandDataPathAndGet(dataPath, "value")))))
				{
					lblrows_Visibility[count] = Visibility.Visible;
					lblrows_Caption[count] = Prompts[j].Text;
					// Without an option list (DBNull), and always for Sentence, the row uses a
					// text box instead of a combo.
					if (ExpandDataPathAndGet(dataPath, "option_list") == DBNull.Value || Prompts[j].Text == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
					{
						cboRows_Visibility[count] = Visibility.Hidden;
						// For a text-type row, the current variable type (converted to mixed case)
						// and the category of the block named by VARYBLOCK decide whether the
						// hybrid variable box replaces the row's text box.
						string varType = MMDesignSpe_Input_Define_ViewModel.StrConvMixCase(CxsConverter.ValueToString(ResolveViewPropertyPath("cboVarType_var1.Value")));
						string blockName = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VARYBLOCK", "value"));
						blockName = GetFullBlockName("@main", blockName);
						int modelCategory = GetModelCategoryByBlockName(blockName);
						// For example, varType "Block-Var" with a hybrid block category sets
						// p_HybridVarVisible to "1" and leaves this row's text box visibility
						// untouched; any other type shows the text box.
						if (varType == "Sensor-Var" || (varType == "Block-Var" && modelCategory == ModelCategory.HybridBlock))
						{
							ResolveUpdateParameter("p_HybridVarVisible", "1", true);
						}
						else
						{
							txtRows_Visibility[count] = Visibility.Visible;
						}
					}
					else
					{
						cboRows_Visibility[count] = Visibility.Visible;
						txtRows_Visibility[count] = Visibility.Hidden;
					}
					// Enablement is set on the actual controls, found by the names txtRows_N and
					// cboRows_N, so it only applies when a view of this type is attached.
					if (base.View is MMDesignSpe_Input_Vary view)
					{
						MMTextEdit textEdit = view.FindName("txtRows_" + count) as MMTextEdit;
						MMComboEdit comboEdit = view.FindName("cboRows_" + count) as MMComboEdit;
						// A null isLocked falls to the enabled branch; Sentence rows are disabled
						// regardless of lock state.
						if ((isLocked.HasValue && isLocked.Value) || Prompts[j].Text == Resources.MMCalcul_Input_Define_ViewModel__Sentence)
						{
							if (textEdit != null)
							{
								textEdit.IsMMEnabled = false;
							}
							if (comboEdit != null)
							{
								comboEdit.IsMMEnabled = false;
							}
						}
						else
						{
							if (textEdit != null)
							{
								textEdit.IsMMEnabled = true;
							}
							if (comboEdit != null)
							{
								comboEdit.IsMMEnabled = true;
							}
						}
						if (comboEdit != null)
						{
							// A disabled Units combo is drawn as a plain text box so that its
							// value reads like a label; every other combo resets to normal
							// display.
							if (Prompts[j].Text == Resources.MMCalcul_Input_Define_ViewModel__Units && !comboEdit.IsMMEnabled)
							{
								comboEdit.DisplayAsTextBox = true;
							}
							else
							{
								comboEdit.DisplayAsTextBox = false;
							}
						}
					}
					// The Find button goes on the slot after the row index, so a Variable combo in
					// row 3 shows cmdFind_Visibility[4].
					if (Prompts[j].Text == Resources.MMCalcul_Input_Define_ViewModel__Variable && cboRows_Visibility[count] == Visibility.Visible)
					{
						cmdFind_Visibility[count + 1] = Visibility.Visible;
					}
					// Sets the per-row parameter read by the row 0 and row 1 case selectors; only
					// the PhysicalType prompt asks for mixed case.
					if (Prompts[j].ConvertToMixedCase)
					{
						ResolveUpdateParameter("Rowsvw_" + count + "_IsMixedCase", "1");
					}
					else
					{
						ResolveUpdateParameter("Rowsvw_" + count + "_IsMixedCase", "0");
					}
					// Pointing parameter rowN at the prompt variable (for example row0 =
					// VARYBLOCK) makes the @rowN data paths of this row's controls resolve to
					// @main.Input.VARYBLOCK.
					ResolveUpdateParameter("row" + count.ToString(CultureInfo.CurrentCulture), Prompts[j].Variable);
					count++;
					// At most eight rows exist, so further shown prompts are dropped once rows 0
					// to 7 are filled.
					if (count > 7)
					{
						break;
					}
				}
			}
			// Hides the labels, combos and text boxes of unused rows; with three prompts shown,
			// rows 3 to 7 are hidden.
			for (int k = count; k <= 7; k++)
			{
				lblrows_Visibility[k] = Visibility.Hidden;
				cboRows_Visibility[k] = Visibility.Hidden;
				txtRows_Visibility[k] = Visibility.Hidden;
			}
		}

		/// <summary>
		/// Maps a row index 0 to 7 to that row's text property data; any other index, or data that
		/// is not CxvVariableData, gives null.
		/// </summary>
		private CxvVariableData GetData(int index)
		{
			object obj = null;
			switch (index)
			{
				case 0:
					obj = txtRows_0_var1;
					break;
				case 1:
					obj = txtRows_1_var1;
					break;
				case 2:
					obj = txtRows_2_var1;
					break;
				case 3:
					obj = txtRows_3_var1;
					break;
				case 4:
					obj = txtRows_4_var1;
					break;
				case 5:
					obj = txtRows_5_var1;
					break;
				case 6:
					obj = txtRows_6_var1;
					break;
				case 7:
					obj = txtRows_7_var1;
					break;
			}
			return obj as CxvVariableData;
		}

		/// <summary>
		/// After the search writes the chosen variable into the block, the rows are recomputed
		/// before the display and bindings are refreshed, so the refresh sees the new row layout.
		/// </summary>
		private void cmdFind_CommandExecute(object parameter)
		{
			this.GxSearchVariable(ExpandDataPath("@main"), 0, "", "", "VARY");
            Display2();
            UpdateDisplay(null);
            UpdateAll();
        }

        private class PromptType
		{
			public string Text
			{
				get;
				set;
			}

			public string Label
			{
				get;
				set;
			}

			public string Variable
			{
				get;
				set;
			}

			public bool HideWhenLocked
			{
				get;
				set;
			}

			public bool ConvertToMixedCase
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Shared variable-type table from the Define view model, holding uppercase and mixed-case
		/// names; if the shared list is null, the Define view model is asked to initialize it.
		/// </summary>
		private List<MMDesignSpe_Input_Define_ViewModel.VarType> _types
		{
			get
			{
				List<MMDesignSpe_Input_Define_ViewModel.VarType> result = MMDesignSpe_Input_Define_ViewModel.VarTypes;
				if (result == null)
				{
					MMDesignSpe_Input_Define_ViewModel.InitializeVaVar(this);
				}
				return result;
			}
		}

		/// <summary>
		/// Last mixed-case variable type returned by the getter; the setter compares against it to
		/// skip writes when the value is unchanged.
		/// </summary>
		private string _cboVarType_Value;
		public static readonly CxvPropertyDeclaration cboVarType_var1_Property;
		private ICommand _cmdCopy_Command;
		private RelayActionCommand<object> _cmdPaste_Command;
		/// <summary>
		/// Set by cmdPaste_CommandCanExecute and read by cmdPaste_CommandExecute, so the paste mode
		/// depends on the can-execute check having run first.
		/// </summary>
		private bool _isPastingObjectRows;
		private ICommand _cmdClear_Command;
		public static CxvPropertyDeclaration cmdClear_CommandCanExecuteProperty;
		public ICommand cmdCopy_Command
		{
			// Copy uses the same can-execute property as Clear, so both are enabled or disabled
			// together by the VARY_VARTYPE test.
			get { return _cmdCopy_Command ?? (_cmdCopy_Command = new CxvDelegateCommand<object>(cmdCopy_CommandExecute, this, "cmdClear_CommandCanExecute.Value")); }
		}
		//VARY Copy command
		private void cmdCopy_CommandExecute(object parameter)
		{
			// Copies VARY object row 0 of the block named by the "main" parameter.
			string mmblock = CxsConverter.ValueToString(ResolveParameter("main"));
			this.CopyObjectRows(mmblock, "DESIGNSPE.VARY", new Collection<int>(){0});
		}
		//VARY Paste command
		public RelayActionCommand<object> cmdPaste_Command
		{
			// Lazily created paste command whose can-execute check also picks the paste mode.
			get { return _cmdPaste_Command ?? (_cmdPaste_Command = new RelayActionCommand<object>(cmdPaste_CommandExecute, cmdPaste_CommandCanExecute)); }
		}
		private void cmdPaste_CommandExecute(object parameter)
		{
			// Object-row mode pastes copied VARY rows into the current block; otherwise the
			// clipboard is read as variable paths.
			if (_isPastingObjectRows)
			{
				string mmblock = CxsConverter.ValueToString(ResolveParameter("main"));
				this.PasteObjectRows(mmblock, "DESIGNSPE.VARY");
			    OnPropertyChanged("cboVarType_Value");
			}
			else
			{
				string zaldetiaFormatText = BelneLia.WpfControls.Engineering.ClipboardHelper.GetZaldetiaFormatTextFromClipboard();

				if (!string.IsNullOrEmpty(zaldetiaFormatText))
				{
				    try
				    {
				        // The clipboard text is parsed into variable paths against the open case
				        // file, with 1000000 passed as the limit; a NullReferenceException during
				        // parsing or pasting is caught and the paste does nothing.
				        IList<string> variablePaths = BelneLia.WpfControls.Engineering.ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaFormatText, ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
				        this.PasteVariable(variablePaths);
				    }
				    catch (NullReferenceException)
				    {
				    }
				}
			}
		    // Both modes refresh the data cache and notify cboVarType_Value, so the type combo
		    // shows whatever the paste wrote.
		    ResolvedCxsProvider.UpdateDataCache();
            OnPropertyChanged("cboVarType_Value");
        }
		//VARY paste can execute
		private bool cmdPaste_CommandCanExecute(object parameter)
		{
			// Copied VARY object rows take priority over clipboard variable paths.
			if (this.CanPasteObjectRows("DVARY"))
			{
				_isPastingObjectRows = true;
				return true;
			}
			else if (CanPasteVariable())
			{
				_isPastingObjectRows = false;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Reports whether the clipboard holds variable paths outside the current flowsheet; the
		/// answer is cached and recomputed only when the clipboard text changes.
		/// </summary>
		public override bool CanPasteVariable()
		{
			if (View == null)
			{
				return false;
			}

			string zaldetiaFormatText = BelneLia.WpfControls.Engineering.ClipboardHelper.GetZaldetiaFormatTextFromClipboard();
			if (string.IsNullOrEmpty(zaldetiaFormatText))
			{
				return false;
			}

			// With unchanged clipboard text the stored answer is returned without parsing again.
			if (!string.Equals(zaldetiaFormatText, _oldZaldetiaFormatText))
			{
				_oldZaldetiaFormatText = zaldetiaFormatText;
				bool result = false;
				if (ResolvedCxsProvider != null && ResolvedCxsProvider.Case != null)
				{
					IList<string> variablePaths = BelneLia.WpfControls.Engineering.ClipboardHelper.ParseCxsPathFromZaldetiaFormat(zaldetiaFormatText, ResolvedCxsProvider.Case.CaseFullFilePath, 1000000);
					if (variablePaths != null && variablePaths.Count > 0)
					{
					    var currentBlock = ResolveParameter("main") as string;
                        if (!string.IsNullOrEmpty(currentBlock))
                        {
                            // The v8 prefix is removed first, because removing "top.appmodel"
                            // first would leave "v8" behind. For example, a current block
                            // "Top.AppModel.B1" becomes ".b1".
                            var flowsheet = currentBlock.ToLower().Replace("top.appmodelv8", string.Empty).Replace("top.appmodel", string.Empty);

                            foreach (string variablePath in variablePaths)
                            {
                                // A path becomes pasteable when its stripped form does not contain
                                // the current flowsheet: ".b2.x" qualifies against ".b1", while
                                // ".b1.x" does not.
                                var path = variablePath.ToLower().Replace("top.appmodelv8", string.Empty).Replace("top.appmodel", string.Empty);
                                if (!path.Contains(flowsheet))
                                {
                                    _newCanPaste = true;
                                    result = true;
                                    break;
                                }
                            }
                        }
					}
				}
				// Any case that found no qualifying path, including a missing provider or case,
				// stores false for this clipboard text.
				if (!result)
				{
					_newCanPaste = false;
				}
			}
			return _newCanPaste;
		}
		//VARY paste
		public override bool PasteVariable(IEnumerable<string> paths)
		{
			if (paths != null && paths.Count() > 0)
			{
				cboVarType_Value = null;
				bool isPmCapability = false;
				foreach (var path in paths)
				{
					if (!string.IsNullOrEmpty(path))
					{
						this.SMVariableAccessingParse(path, VarAcessType.Vary, ref isPmCapability);
					}
				}

				// Refreshes the cache before notifying, so the type combo reads the value the
				// parser wrote.
				ResolvedCxsProvider.UpdateDataCache();
				OnPropertyChanged("cboVarType_Value");

				return true;
			}
			return base.PasteVariable(paths);
		}

		/// <summary>
		/// Mixed-case view of VARY_VARTYPE: the getter looks up the stored uppercase value in
		/// _types, ignoring case, and the setter writes back the uppercase name matching the given
		/// mixed-case one.
		/// </summary>
		public string cboVarType_Value
		{
			get
			{
				string result = null;
				var selectedValue = CxsConverter.ValueToString(ResolveViewPropertyPath("cboVarType_var1.Value"));
				if (!string.IsNullOrEmpty(selectedValue))
				{
					result = _types.Find(p => string.Compare(p.UCase, selectedValue, StringComparison.OrdinalIgnoreCase) == 0).MCase;
				}
				// The getter refreshes the cached value on each read, so the setter's change check
				// compares against what the view last read.
				_cboVarType_Value = result;
				return result;
			}
			set
			{
				if (_cboVarType_Value != value)
				{
					var varTypesItem = _types.Find(p => string.Compare(value, p.MCase, StringComparison.OrdinalIgnoreCase) == 0);
					ExpandDataPathAndSet("@main.Input.VARY_VARTYPE", "value", varTypesItem.UCase);
				    ResolvedCxsProvider.UpdateDataCache();
					OnPropertyChanged("cboVarType_Value");
				}
			}
		}

		/// <summary>
		/// Converts the uppercase option list of the type combo into mixed-case names and sorts
		/// them; returns null when the option list cannot be enumerated.
		/// </summary>
		public IEnumerable<string> cboVarType_options
		{
			get
			{
				var collection = ResolveViewPropertyPath("cboVarType_var1.ValueOptions") as System.Collections.IEnumerable;
				if (collection != null)
				{
					var list = collection.Cast<string>().ToList();
					var mcases = new List<string>();
					foreach (var item in list)
					{
						var node = _types.Find(p => string.Compare(p.UCase, item, StringComparison.OrdinalIgnoreCase) == 0);
						mcases.Add(node.MCase);
					}
					mcases.Sort();
					return mcases;
				}
				return null;
			}
		}

		/// <summary>
		/// Returns the type property data after rewriting its option prompts in place, keyed by
		/// mixed-case names instead of uppercase ones.
		/// </summary>
		public object cboVarType_var1
		{
			get
			{
				var data = base.GetValue(cboVarType_var1_Property) as CxvVariableData;
			    if (data.OptionPrompts != null)
			    {
			        var prompts = new Dictionary<string, string>();

			        foreach (var prompt in data.OptionPrompts)
			        {
                        var node = _types.FirstOrDefault(p => string.Compare(p.UCase, prompt.Key, StringComparison.OrdinalIgnoreCase) == 0);

			            // Prompts without a mixed-case name are dropped, and when two keys map to
			            // the same name only the first is kept.
			            if (!string.IsNullOrEmpty(node.MCase))
			            {
			                if (!prompts.ContainsKey(node.MCase))
			                {
			                    prompts.Add(node.MCase, prompt.Value);
			                }
			            }
			        }

                    // The original dictionary is cleared and refilled rather than replaced, so
                    // holders of the OptionPrompts reference see the rewritten keys.
                    data.OptionPrompts.Clear();
			        foreach (var prompt in prompts)
			        {
			            data.OptionPrompts.Add(prompt.Key, prompt.Value);
			        }
			    }

				return data;
			}
		}

		/// <summary>
		/// Any Value change on a registered property reruns Display2, because can_enter flags,
		/// option lists and the variable type all affect which rows are shown.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			base.OnSubPropertyDataChanged(pd, subPropertyName);
			if (subPropertyName == "Value")
			{
				this.Display2();
			}
		}

		/// <summary>
		/// Lazily created command that clears the variable type; its can-execute state follows
		/// cmdClear_CommandCanExecute.Value.
		/// </summary>
		public ICommand cmdClear_Command
		{
			get
			{
				if (_cmdClear_Command == null)
				{
					_cmdClear_Command = new CxvDelegateCommand<object>(this.cmdClear_CommandExecute, this, "cmdClear_CommandCanExecute.Value");
				}
				return this._cmdClear_Command;
			}
		}

		/// <summary>
		/// Setting null goes through the cboVarType_Value setter, which writes the matching
		/// uppercase name to VARY_VARTYPE and refreshes the cache.
		/// </summary>
		private void cmdClear_CommandExecute(object parameter)
		{
			cboVarType_Value = null;
		}

		public CxvLogicalPropertyData cmdClear_CommandCanExecute
		{
			get
			{
				return this.GetValue(cmdClear_CommandCanExecuteProperty) as CxvLogicalPropertyData;
			}
		}

		/// <summary>
		/// The layout is built only on the first update; later changes reach Display2 through
		/// OnSubPropertyDataChanged.
		/// </summary>
		protected override void OnUpdateData()
		{
			if (base.IsInitialUpdate)
			{
				Display2();
			}
			base.OnUpdateData();
		}

		/// <summary>
		/// Display2 runs before the base handling because it needs the new view to find and enable
		/// the row controls by name.
		/// </summary>
		protected override void OnViewChanged()
		{
			Display2();
			base.OnViewChanged();
		}
	}
}
