/*
 * Declares the view model behind a tab page of pseudo-stream report settings, binding each control
 * to a path in the data tree. A collection property lists the records under PSEUDO_STAGE and feeds
 * the selected one into the PSid parameter, which the single-record properties use in their @PSid
 * paths. The grid instead builds one row item per child of the same node, and each row's
 * properties use the index y. Enable conditions read flags under CC Nodes: the column, stage and
 * phase inputs follow one flag and the stream input another. Two commands switch a pair of
 * visibility parameters, and the page sets their starting values on its first update.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Modularity;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac {
	/// <summary>
	/// Every property is a static declaration read through GetValue, so the only instance state is
	/// the two cached command fields.
	/// </summary>
	public class MMMultifrac_Report_Pseudo_ViewModel : MMTabPageViewModel {
		public static readonly CxvPropertyDeclaration MBSTAGE_var2_Property = CxvPropertyDeclaration.Register(
				"MBSTAGE_var2", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvParameterProperty {
					Parameter = "PSid"
				}); public static readonly CxvPropertyDeclaration MBSTAGE_var1_Property = CxvPropertyDeclaration.Register(
				"MBSTAGE_var1", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvAdvCollectionProperty {
					DataPath = "@main.Input.PSEUDO_STAGE",
					SelectedItemBinding = "MBSTAGE_var2.Value",
					CreateNewPrompt = "Pseudo stream:",
					CreateNewPromptResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Pseudo_stream_",
					CompletePaths = { "PSTRM", "PSTRM2" }, EnteredPaths = { "UENTREPPS" }
				}); public static readonly CxvPropertyDeclaration lbtuP_MOLE_FLOW_var1_Property = CxvPropertyDeclaration.Register(
				"lbtuP_MOLE_FLOW_var1", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.BASIS_P_FLOW.@PSid",
					BasisPath = "@main.Input.P_FLOW_BASIS.@PSid"
				}); public static readonly CxvPropertyDeclaration ogrPseudostream_MultiMap_Property = CxvPropertyDeclaration.Register(
				"ogrPseudostream_MultiMap", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable {Name = "ogrPseudostream_var1", DataPath = "@main.Input.OPT_PSEUDO.@PSid"}
					},
					Options = {
						new CxvMultiMapOption {
							// Each option maps its Value key to the string written at OPT_PSEUDO
							// for the current PSid: the first option writes INTERNAL and the
							// second writes IC-STREAM.
							Display = "Internal stream", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream", Value = "ogrPseudostream_MultiMapOption_1",
							Values = { new CxvMultiMapValue {Variable  = "ogrPseudostream_var1", Value = "INTERNAL"} }
						},
						new CxvMultiMapOption {
							Display = "Connect stream ", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Connect_stream", Value = "ogrPseudostream_MultiMapOption_2",
							Values = { new CxvMultiMapValue {Variable  = "ogrPseudostream_var1", Value = "IC-STREAM"} }
						}
					}
				}); public static readonly CxvPropertyDeclaration spnColumn_var1_Property = CxvPropertyDeclaration.Register(
				"spnColumn_var1", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.PSEUDO_COL.@PSid",
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRINT.@PSid"}
				}); public static readonly CxvPropertyDeclaration cboPseudo_Phase_MultiMap_Property = CxvPropertyDeclaration.Register(
				"cboPseudo_Phase_MultiMap", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable {Name = "cboPseudo_Phase_display", DataPath = "@main.Input.PSEUDO_PHASE.@PSid"}
					},
					Options = {
						new CxvMultiMapOption {
							// The six options pair display text with the code stored at
							// PSEUDO_PHASE. For example, choosing Free water writes W and Total
							// vapor writes TV. The whole map is enabled by the same OPTPSTRINT
							// flag as the column and stage inputs.
							Display = "Liquid", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid", Value = "cboPseudo_Phase_MultiMapOption_1",
							Values = { new CxvMultiMapValue {Variable  = "cboPseudo_Phase_display", Value = "L"} }
						},
						new CxvMultiMapOption {
							Display = "Organic", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Organic", Value = "cboPseudo_Phase_MultiMapOption_2",
							Values = { new CxvMultiMapValue {Variable  = "cboPseudo_Phase_display", Value = "L1"} }
						},
						new CxvMultiMapOption {
							Display = "Free water", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water", Value = "cboPseudo_Phase_MultiMapOption_3",
							Values = { new CxvMultiMapValue {Variable  = "cboPseudo_Phase_display", Value = "W"} }
						},
						new CxvMultiMapOption {
							Display = "Vapor", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor", Value = "cboPseudo_Phase_MultiMapOption_4",
							Values = { new CxvMultiMapValue {Variable  = "cboPseudo_Phase_display", Value = "V"} }
						},
						new CxvMultiMapOption {
							Display = "Total liquid", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid", Value = "cboPseudo_Phase_MultiMapOption_5",
							Values = { new CxvMultiMapValue {Variable  = "cboPseudo_Phase_display", Value = "TL"} }
						},
						new CxvMultiMapOption {
							Display = "Total vapor", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor", Value = "cboPseudo_Phase_MultiMapOption_6",
							Values = { new CxvMultiMapValue {Variable  = "cboPseudo_Phase_display", Value = "TV"} }
						}
					},
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRINT.@PSid"}
				}); public static readonly CxvPropertyDeclaration spnStage_var1_Property = CxvPropertyDeclaration.Register(
				"spnStage_var1", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.PSEUDO_STAGE.@PSid",
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRINT.@PSid"}
				}); public static readonly CxvPropertyDeclaration spnStream_var1_Property = CxvPropertyDeclaration.Register(
				"spnStream_var1", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvVariableProperty {
					DataPath = "@main.Input.P_IC_STREAM.@PSid",
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRIC.@PSid"}
				}); public static readonly CxvPropertyDeclaration grdPseudo_GridData_Property = CxvPropertyDeclaration.Register(
				"grdPseudo_GridData", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvVectorProperty {
					ItemType = typeof(grdPseudo_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.PSEUDO_STAGE", UseChildId = true, Name = "y" }
				}); public static CxvPropertyDeclaration cmdSpecCanExecuteProperty = CxvPropertyDeclaration.Register(
				"cmdSpecCanExecute", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvLogicalProperty {
					Operator = CxvLogicalOperator.Not,
					Tests = { new CxvLogicalTest {Parameter = "ParamSummaryVisible", Operator = CxvLogicalOperator.Equal, Value = "1"} }
				}); public static CxvPropertyDeclaration cmdSummaryCanExecuteProperty = CxvPropertyDeclaration.Register(
				"cmdSummaryCanExecute", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvLogicalProperty {
					Operator = CxvLogicalOperator.Not,
					Tests = { new CxvLogicalTest {Parameter = "ParamSpecVisible", Operator = CxvLogicalOperator.Equal, Value = "1"} }
				}); public static CxvPropertyDeclaration SpecVisible_Property = CxvPropertyDeclaration.Register(
				"SpecVisible", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvLogicalProperty {
					Value = true,
					Tests = { new CxvLogicalTest {Parameter = "ParamSpecVisible", Operator = CxvLogicalOperator.Equal, Value = "1"} }
				}); public static CxvPropertyDeclaration SummaryVisible_Property = CxvPropertyDeclaration.Register(
				"SummaryVisible", typeof(MMMultifrac_Report_Pseudo_ViewModel),
				new CxvLogicalProperty {
					Value = true,
					Tests = { new CxvLogicalTest {Parameter = "ParamSummaryVisible", Operator = CxvLogicalOperator.Equal, Value = "1"} }
				});
		public class grdPseudo_GridData_ItemTemplate : MMViewModel {
			/// <summary>
			/// As in the single-record view, this stream spin box is enabled by OPTPSTRIC, while
			/// the column, stage and phase inputs test OPTPSTRINT. PSEUDO_STAGE.@y is bound twice:
			/// once as an integer shown in lower case, and once as an editable spin box, so both
			/// read the same node.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMSpinBox6_var1_Property = CxvPropertyDeclaration.Register(
				"MMSpinBox6_var1", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath = "@main.Input.P_IC_STREAM.@y",
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRIC.@y"}
				}); public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register(
				"MMLBUText1_var1", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath = "@main.Input.BASIS_P_FLOW.@y",
					BasisPath = "@main.Input.P_FLOW_BASIS.@y"
				}); public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox1_MultiMap", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable {Name = "MMComboBox1_var1", DataPath = "@main.Input.PSEUDO_PHASE.@y"}
					},
					Options = {
						new CxvMultiMapOption {
							// Same six phase codes as the single-record combo box, but with
							// resource keys ending in _1, so the grid's localized text is looked
							// up separately. Adding a phase means editing both lists.
							Display = "Liquid", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Liquid_1", Value = "MMComboBox1_MultiMapOption_1",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox1_var1", Value = "L"} }
						},
						new CxvMultiMapOption {
							Display = "Organic", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Organic_1", Value = "MMComboBox1_MultiMapOption_2",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox1_var1", Value = "L1"} }
						},
						new CxvMultiMapOption {
							Display = "Free water", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Free_water_1", Value = "MMComboBox1_MultiMapOption_3",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox1_var1", Value = "W"} }
						},
						new CxvMultiMapOption {
							Display = "Vapor", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Vapor_1", Value = "MMComboBox1_MultiMapOption_4",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox1_var1", Value = "V"} }
						},
						new CxvMultiMapOption {
							Display = "Total liquid", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_liquid_1", Value = "MMComboBox1_MultiMapOption_5",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox1_var1", Value = "TL"} }
						},
						new CxvMultiMapOption {
							Display = "Total vapor", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Total_vapor_1", Value = "MMComboBox1_MultiMapOption_6",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox1_var1", Value = "TV"} }
						}
					},
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRINT.@y"}
				}); public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register(
				"MMTextBox2_var1", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvVariableProperty {
					ExposeAs = CxvVariableTypeCode.Integer,
					DataPath = "@main.Input.PSEUDO_STAGE.@y",
					DisplayedCase = CxsDisplayedCase.Lower
				}); public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register(
				"MMSpinBox3_var1", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath = "@main.Input.PSEUDO_COL.@y",
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRINT.@y"}
				}); public static readonly CxvPropertyDeclaration MMSpinBox4_var1_Property = CxvPropertyDeclaration.Register(
				"MMSpinBox4_var1", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvVariableProperty {
					DataPath = "@main.Input.PSEUDO_STAGE.@y",
					IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.OPTPSTRINT.@y"}
				}); public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
				"MMComboBox2_MultiMap", typeof(grdPseudo_GridData_ItemTemplate),
				new CxvMultiMapProperty {
					Variables = {
						new CxvMultiMapVariable {Name = "MMComboBox2_var1", DataPath = "@main.Input.OPT_PSEUDO.@y"}
					},
					Options = {
						new CxvMultiMapOption {
							// Grid copy of the stream-type choice, writing INTERNAL or IC-STREAM
							// at OPT_PSEUDO for row y. It uses its own _1 resource keys.
							Display = "Internal stream", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Internal_stream_1", Value = "MMComboBox2_MultiMapOption_1",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox2_var1", Value = "INTERNAL"} }
						},
						new CxvMultiMapOption {
							Display = "Connect stream", DisplayResourceKey = "MMMultifrac_Report_Pseudo_ViewModel__CxvMultiMapOption_Display_Connect_stream_1", Value = "MMComboBox2_MultiMapOption_2",
							Values = { new CxvMultiMapValue {Variable  = "MMComboBox2_var1", Value = "IC-STREAM"} }
						}
					}
				});
			/// <summary>
			/// Read-only accessors for the row template. Each returns, as object, the value object
			/// the framework holds for its declaration, and bindings reach into it, as the
			/// MBSTAGE_var2.Value binding does, rather than receiving a raw data value.
			/// </summary>
			public object MMSpinBox6_var1 { get { return GetValue(MMSpinBox6_var1_Property); } }
			public object MMLBUText1_var1 { get { return GetValue(MMLBUText1_var1_Property); } }
			public object MMComboBox1_MultiMap { get { return GetValue(MMComboBox1_MultiMap_Property); } }
			public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }
			public object MMSpinBox3_var1 { get { return GetValue(MMSpinBox3_var1_Property); } }
			public object MMSpinBox4_var1 { get { return GetValue(MMSpinBox4_var1_Property); } }
			public object MMComboBox2_MultiMap { get { return GetValue(MMComboBox2_MultiMap_Property); } }
		}
		/// <summary>
		/// Page-level accessors. MBSTAGE_var2 is the one that another declaration refers to by
		/// name, through MBSTAGE_var2.Value.
		/// </summary>
		public object MBSTAGE_var2 { get { return GetValue(MBSTAGE_var2_Property); } }
		public object MBSTAGE_var1 { get { return GetValue(MBSTAGE_var1_Property); } }
		public object lbtuP_MOLE_FLOW_var1 { get { return GetValue(lbtuP_MOLE_FLOW_var1_Property); } }
		public object ogrPseudostream_MultiMap { get { return GetValue(ogrPseudostream_MultiMap_Property); } }
		public object spnColumn_var1 { get { return GetValue(spnColumn_var1_Property); } }
		public object cboPseudo_Phase_MultiMap { get { return GetValue(cboPseudo_Phase_MultiMap_Property); } }
		public object spnStage_var1 { get { return GetValue(spnStage_var1_Property); } }
		public object spnStream_var1 { get { return GetValue(spnStream_var1_Property); } }
		/// <summary>
		/// Holds the vector built from the grid declaration's index basis, whose items are
		/// grdPseudo_GridData_ItemTemplate instances.
		/// </summary>
		public object grdPseudo_GridData { get { return GetValue(grdPseudo_GridData_Property); } }
		/// <summary>
		/// Cached so the getter hands out one command instance for the page's lifetime rather than
		/// a new one on each binding read.
		/// </summary>
		private System.Windows.Input.ICommand _cmdSpec_Command;
		public System.Windows.Input.ICommand cmdSpec_Command {
			get {
				// The command receives this view model and the path cmdSpecCanExecute.Value,
				// through which it takes its can-execute state from the logical property. That
				// property is true unless ParamSummaryVisible equals "1".
				return _cmdSpec_Command ?? (_cmdSpec_Command = new CxvDelegateCommand<object>(cmdSpec_CommandExecute, this,
						cmdSpecCanExecuteProperty.Name + ".Value"));
			}
		}
		/// <summary>
		/// Typed access to the logical property the command watches; the as cast yields null if
		/// GetValue returns another type.
		/// </summary>
		public CxvLogicalPropertyData cmdSpecCanExecute { get { return GetValue(cmdSpecCanExecuteProperty) as CxvLogicalPropertyData; } }
		/// <summary>
		/// Shows the Spec side by writing both parameters every time. The pair stays complementary,
		/// so after this runs SpecVisible's test passes and SummaryVisible's fails.
		/// </summary>
		private void cmdSpec_CommandExecute(object parameter) {
			ResolveUpdateParameter("ParamSpecVisible", "1");
			ResolveUpdateParameter("ParamSummaryVisible", "0");
		}
		/// <summary>
		/// Same lazy caching as the Spec command, with a separate field so the two commands never
		/// share an instance.
		/// </summary>
		private System.Windows.Input.ICommand _cmdSummary_Command;
		public System.Windows.Input.ICommand cmdSummary_Command {
			get {
				// Can-execute state comes from cmdSummaryCanExecute.Value, which is true unless
				// ParamSpecVisible equals "1".
				return _cmdSummary_Command ?? (_cmdSummary_Command = new CxvDelegateCommand<object>(cmdSummary_CommandExecute, this,
						cmdSummaryCanExecuteProperty.Name + ".Value"));
			}
		}
		/// <summary>
		/// Typed access to the Summary command's logical property; it is null if GetValue returns
		/// another type.
		/// </summary>
		public CxvLogicalPropertyData cmdSummaryCanExecute { get { return GetValue(cmdSummaryCanExecuteProperty) as CxvLogicalPropertyData; } }
		/// <summary>
		/// Mirror of cmdSpec_CommandExecute: it sets ParamSpecVisible to "0" and
		/// ParamSummaryVisible to "1", so SummaryVisible's test passes and SpecVisible's fails.
		/// </summary>
		private void cmdSummary_CommandExecute(object parameter) {
			ResolveUpdateParameter("ParamSpecVisible", "0");
			ResolveUpdateParameter("ParamSummaryVisible", "1");
		}
		/// <summary>
		/// SpecVisible and SummaryVisible each test one parameter for the exact string "1"; any
		/// other string, such as "0", fails the test.
		/// </summary>
		public object SpecVisible { get { return GetValue(SpecVisible_Property); } }
		public object SummaryVisible { get { return GetValue(SummaryVisible_Property); } }
		/// <summary>
		/// Seeds the visibility parameters so the page opens with Spec shown and Summary hidden.
		/// </summary>
		protected override void OnUpdateData() {
			// IsInitialUpdate limits the defaults to the first update, so later updates keep
			// whatever values the commands last set.
			if (IsInitialUpdate) {
				ResolveUpdateParameter("ParamSpecVisible", "1");
				ResolveUpdateParameter("ParamSummaryVisible", "0");
			}
			// Called after the defaults are written, so the base update runs with both parameters
			// already in place.
			base.OnUpdateData();
		}
	}
}
