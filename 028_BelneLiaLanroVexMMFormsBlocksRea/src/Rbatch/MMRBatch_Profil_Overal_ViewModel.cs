/*
 * A tab-page view model that declares its bindable values as registered CxvPropertyDeclaration
 * objects instead of backing fields, so every getter just asks GetValue for its declaration.
 * Parameter properties read named parameters, and variable properties resolve data paths under
 * @main.Output or, with a leading '@name', through another property of the same view model. The
 * grid is a vector of row view models whose cells read element x of each output, with x taken from
 * the index basis over @INDVARoutp. Picking Reactor, Vent or Vent accumulator in the view combo
 * makes OnSubPropertyDataChanged rewrite the indvar parameter and three visibility parameters,
 * which the logical properties then test.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{	
	/// <summary>
	/// Each public property below is read-only and has a matching static *_Property declaration;
	/// the declaration decides where the value comes from.
	/// </summary>
	public class MMRBatch_Profil_Overal_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// fraOverall_col0 to fraOverall_col7 expose the parameters col0 to col7. They do not pick
		/// the grid columns: the outputs shown in the columns are fixed by the col*OUTP
		/// declarations further down.
		/// </summary>
		public object fraOverall_col0 { get { return GetValue(fraOverall_col0_Property); } }
		public object fraOverall_col1 { get { return GetValue(fraOverall_col1_Property); } }
		public object fraOverall_col2 { get { return GetValue(fraOverall_col2_Property); } }
		public object fraOverall_col3 { get { return GetValue(fraOverall_col3_Property); } }
		public object fraOverall_col4 { get { return GetValue(fraOverall_col4_Property); } }
		public object fraOverall_col5 { get { return GetValue(fraOverall_col5_Property); } }
		public object fraOverall_col6 { get { return GetValue(fraOverall_col6_Property); } }
		public object fraOverall_col7 { get { return GetValue(fraOverall_col7_Property); } }
		/// <summary>
		/// Exposes the indvar parameter, which OnSubPropertyDataChanged sets to TIME or TIME_VEAC
		/// depending on the selected view.
		/// </summary>
		public object fraOverall_indvar { get { return GetValue(fraOverall_indvar_Property); } }
		/// <summary>
		/// Backs the combo's selection through the parameter "_over_view". Its registered name must
		/// stay "_AdvCboView_sel_view" because OnSubPropertyDataChanged matches on that string.
		/// </summary>
		public object _AdvCboView_sel_view { get { return GetValue(_AdvCboView_sel_view_Property); } }
		/// <summary>
		/// Data for the view combo box; OnSubPropertyDataChanged casts it to
		/// CxvAdvCollectionPropertyData to read SelectedItem.
		/// </summary>
		public object AdvCboView_AdvCollection { get { return GetValue(AdvCboView_AdvCollection_Property); } }
		public object INDVARoutp { get { return GetValue(INDVARoutp_Property); } }
		/// <summary>
		/// The lbtuCol*_col*prop headers each resolve through the matching col*OUTP property. They
		/// are declared in the order 0, 1, 7, 6, 5, 4, 3, 2, but each one is tied to its column by
		/// its DataPath, so the order has no effect.
		/// </summary>
		public object lbtuCol0_col0prop { get { return GetValue(lbtuCol0_col0prop_Property); } }
		public object lbtuCol1_col1prop { get { return GetValue(lbtuCol1_col1prop_Property); } }
		public object lbtuCol7_col7prop { get { return GetValue(lbtuCol7_col7prop_Property); } }
		public object lbtuCol6_col6prop { get { return GetValue(lbtuCol6_col6prop_Property); } }
		public object lbtuCol5_col5prop { get { return GetValue(lbtuCol5_col5prop_Property); } }
		public object lbtuCol4_col4prop { get { return GetValue(lbtuCol4_col4prop_Property); } }
		public object lbtuCol3_col3prop { get { return GetValue(lbtuCol3_col3prop_Property); } }
		public object lbtuCol2_col2prop { get { return GetValue(lbtuCol2_col2prop_Property); } }
		/// <summary>
		/// Time-column header, resolved through INDVARoutp, so it follows the selected independent
		/// variable.
		/// </summary>
		public object lbtuTime_time { get { return GetValue(lbtuTime_time_Property); } }
		/// <summary>
		/// Row collection for the grid. Each item is a grdOverall_GridData_ItemTemplate built from
		/// the vector declaration.
		/// </summary>
		public object grdOverall_GridData{ get { return GetValue(grdOverall_GridData_Property); } }
		/// <summary>
		/// col0OUTP to col7OUTP are the reactor-view outputs. The row template reads element x of
		/// each of them.
		/// </summary>
		public object col0OUTP { get { return GetValue(col0OUTP_Property); } }
		public object col1OUTP { get { return GetValue(col1OUTP_Property); } }
		public object col2OUTP { get { return GetValue(col2OUTP_Property); } }
		public object col3OUTP { get { return GetValue(col3OUTP_Property); } }
		public object col4OUTP { get { return GetValue(col4OUTP_Property); } }
		public object col5OUTP { get { return GetValue(col5OUTP_Property); } }
		public object col6OUTP { get { return GetValue(col6OUTP_Property); } }
		public object col7OUTP { get { return GetValue(col7OUTP_Property); } }
		public object PressuerVentUnits { get { return GetValue(PressuerVentUnits_Property); } }
		public object TempVentUnits { get { return GetValue(TempVentUnits_Property); } }
		public object MoleFlowUnits { get { return GetValue(MoleFlowUnits_Property); } }
		public object PressuerVentAccUnits { get { return GetValue(PressuerVentAccUnits_Property); } }
		public object TempVentAccUnits { get { return GetValue(TempVentAccUnits_Property); } }
		public object VaporFracUnits { get { return GetValue(VaporFracUnits_Property); } }
		public object TotalMassUnits { get { return GetValue(TotalMassUnits_Property); } }
		/// <summary>
		/// The three visibility flags are computed from the Param*Visible parameters. With the
		/// selections handled below, exactly one of them is true.
		/// </summary>
		public object grdOverall_Reactor_Visible { get { return GetValue(grdOverall_Reactor_Visible_Property); } }
		public object grdOverall_Vent_Visible { get { return GetValue(grdOverall_Vent_Visible_Property); } }
		public object grdOverall_VentAcc_Visible { get { return GetValue(grdOverall_VentAcc_Visible_Property); } }
		/// <summary>
		/// Each registered name must equal its property name so that GetValue and name-based checks
		/// such as the one in OnSubPropertyDataChanged find the declaration.
		/// </summary>
		public static readonly CxvPropertyDeclaration fraOverall_col0_Property = CxvPropertyDeclaration.Register("fraOverall_col0", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col0" } );
		public static readonly CxvPropertyDeclaration fraOverall_col1_Property = CxvPropertyDeclaration.Register("fraOverall_col1", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col1" } );
		public static readonly CxvPropertyDeclaration fraOverall_col2_Property = CxvPropertyDeclaration.Register("fraOverall_col2", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col2" } );
		public static readonly CxvPropertyDeclaration fraOverall_col3_Property = CxvPropertyDeclaration.Register("fraOverall_col3", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col3" } );
		public static readonly CxvPropertyDeclaration fraOverall_col4_Property = CxvPropertyDeclaration.Register("fraOverall_col4", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col4" } );
		public static readonly CxvPropertyDeclaration fraOverall_col5_Property = CxvPropertyDeclaration.Register("fraOverall_col5", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col5" } );
		public static readonly CxvPropertyDeclaration fraOverall_col6_Property = CxvPropertyDeclaration.Register("fraOverall_col6", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col6" } );
		public static readonly CxvPropertyDeclaration fraOverall_col7_Property = CxvPropertyDeclaration.Register("fraOverall_col7", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "col7" } );
		public static readonly CxvPropertyDeclaration fraOverall_indvar_Property = CxvPropertyDeclaration.Register("fraOverall_indvar", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "indvar" } );
		/// <summary>
		/// The parameter name "_over_view" differs from the property name. Any other code that
		/// reads the view selection as a parameter must use "_over_view".
		/// </summary>
		public static readonly CxvPropertyDeclaration _AdvCboView_sel_view_Property = CxvPropertyDeclaration.Register("_AdvCboView_sel_view", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvParameterProperty(){ Parameter = "_over_view" } );
		/// <summary>
		/// There are three fixed items with English Display text and resource keys. The selection
		/// is written to "_AdvCboView_sel_view.Value", which reaches OnSubPropertyDataChanged as
		/// sub-property "Value". The English Display strings are also compared literally there, so
		/// renaming an item here breaks the view switch unless that comparison is changed too.
		/// </summary>
		public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvAdvCollectionProperty(){ UseItemsCollection = true, Items = { new CxvAdvCollectionItem(){ Display = "Reactor", DisplayResourceKey="MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Reactor" }, new CxvAdvCollectionItem(){ Display = "Vent", DisplayResourceKey="MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent" }, new CxvAdvCollectionItem(){ Display = "Vent accumulator", DisplayResourceKey="MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator" } }, SelectedItemBinding = "_AdvCboView_sel_view.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey="MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_" } );
		public static readonly CxvPropertyDeclaration INDVARoutp_Property = CxvPropertyDeclaration.Register("INDVARoutp", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.@indvar" } );
		public static readonly CxvPropertyDeclaration lbtuCol0_col0prop_Property = CxvPropertyDeclaration.Register("lbtuCol0_col0prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col0OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol1_col1prop_Property = CxvPropertyDeclaration.Register("lbtuCol1_col1prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col1OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol7_col7prop_Property = CxvPropertyDeclaration.Register("lbtuCol7_col7prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col7OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol6_col6prop_Property = CxvPropertyDeclaration.Register("lbtuCol6_col6prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col6OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol5_col5prop_Property = CxvPropertyDeclaration.Register("lbtuCol5_col5prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col5OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol4_col4prop_Property = CxvPropertyDeclaration.Register("lbtuCol4_col4prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col4OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol3_col3prop_Property = CxvPropertyDeclaration.Register("lbtuCol3_col3prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col3OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuCol2_col2prop_Property = CxvPropertyDeclaration.Register("lbtuCol2_col2prop", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@col2OUTP" } );
		public static readonly CxvPropertyDeclaration lbtuTime_time_Property = CxvPropertyDeclaration.Register("lbtuTime_time", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@INDVARoutp" } );
		/// <summary>
		/// View model for a single grid row. Every cell path ends in ".@x", the row index named by
		/// the vector's index basis.
		/// </summary>
		public class grdOverall_GridData_ItemTemplate :  MMViewModel
		{
			/// <summary>
			/// Each cell property is one value for the row's index. The matching declaration
			/// selects element x of a parent-level output.
			/// </summary>
			public object txtCol7_col7value { get { return GetValue(txtCol7_col7value_Property); } }
			public object txtCol6_col6value { get { return GetValue(txtCol6_col6value_Property); } }
			public object txtCol5_col5value { get { return GetValue(txtCol5_col5value_Property); } }
			public object txtCol4_col4value { get { return GetValue(txtCol4_col4value_Property); } }
			public object txtCol3_col3value { get { return GetValue(txtCol3_col3value_Property); } }
			public object txtCol2_col2value { get { return GetValue(txtCol2_col2value_Property); } }
			public object txtCol1_col1value { get { return GetValue(txtCol1_col1value_Property); } }
			public object txtCol0_col0value { get { return GetValue(txtCol0_col0value_Property); } }
			public object txtTime_time { get { return GetValue(txtTime_time_Property); } }
			public object PressuerVentCell { get { return GetValue(PressuerVentCell_Property); } }
			public object TempVentCell { get { return GetValue(TempVentCell_Property); } }
			public object MoleFlowCell { get { return GetValue(MoleFlowCell_Property); } }
			public object PressuerVentAccCell { get { return GetValue(PressuerVentAccCell_Property); } }
			public object TempVentAccCell { get { return GetValue(TempVentAccCell_Property); } }
			public object VaporFracCell { get { return GetValue(VaporFracCell_Property); } }
			public object TotalMassCell { get { return GetValue(TotalMassCell_Property); } }
			public static readonly CxvPropertyDeclaration txtCol7_col7value_Property = CxvPropertyDeclaration.Register("txtCol7_col7value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col7OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol6_col6value_Property = CxvPropertyDeclaration.Register("txtCol6_col6value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col6OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol5_col5value_Property = CxvPropertyDeclaration.Register("txtCol5_col5value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col5OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol4_col4value_Property = CxvPropertyDeclaration.Register("txtCol4_col4value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col4OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol3_col3value_Property = CxvPropertyDeclaration.Register("txtCol3_col3value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col3OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol2_col2value_Property = CxvPropertyDeclaration.Register("txtCol2_col2value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col2OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol1_col1value_Property = CxvPropertyDeclaration.Register("txtCol1_col1value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col1OUTP.@x" } );
			public static readonly CxvPropertyDeclaration txtCol0_col0value_Property = CxvPropertyDeclaration.Register("txtCol0_col0value", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@col0OUTP.@x" } );
			/// <summary>
			/// The time cell for row x comes from the same INDVARoutp output that defines the rows,
			/// so every row has a time value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtTime_time_Property = CxvPropertyDeclaration.Register("txtTime_time", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@INDVARoutp.@x" } );
			/// <summary>
			/// The vent cells read element x of the vent outputs. Because the Vent view switches
			/// indvar to TIME_VEAC, x then indexes children of that output instead of TIME.
			/// </summary>
			public static readonly CxvPropertyDeclaration PressuerVentCell_Property = CxvPropertyDeclaration.Register("PressuerVentCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@PressuerVentUnits.@x" } );
			public static readonly CxvPropertyDeclaration TempVentCell_Property = CxvPropertyDeclaration.Register("TempVentCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@TempVentUnits.@x" } );
			public static readonly CxvPropertyDeclaration MoleFlowCell_Property = CxvPropertyDeclaration.Register("MoleFlowCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@MoleFlowUnits.@x" } );
			/// <summary>
			/// The accumulator cells index their outputs the same way. Those outputs share the
			/// TIME_VEAC index with the vent cells.
			/// </summary>
			public static readonly CxvPropertyDeclaration PressuerVentAccCell_Property = CxvPropertyDeclaration.Register("PressuerVentAccCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@PressuerVentAccUnits.@x" } );
			public static readonly CxvPropertyDeclaration TempVentAccCell_Property = CxvPropertyDeclaration.Register("TempVentAccCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@TempVentAccUnits.@x" } );
			public static readonly CxvPropertyDeclaration VaporFracCell_Property = CxvPropertyDeclaration.Register("VaporFracCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@VaporFracUnits.@x" } );
			public static readonly CxvPropertyDeclaration TotalMassCell_Property = CxvPropertyDeclaration.Register("TotalMassCell", typeof(grdOverall_GridData_ItemTemplate), new CxvVariableProperty(){ DataPath = "@TotalMassUnits.@x" } );
		}
		public static readonly CxvPropertyDeclaration grdOverall_GridData_Property = CxvPropertyDeclaration.Register("grdOverall_GridData", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVectorProperty(){ ItemType = typeof (grdOverall_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis(){ Name = "x", DataPath = "@INDVARoutp", UseChildId = true } });
		/// <summary>
		/// These declarations fix which output each reactor column shows: pressure, temperature,
		/// setpoint, vapor fraction, cumulative and instantaneous duty, and the two mass outputs.
		/// </summary>
		public static readonly CxvPropertyDeclaration col0OUTP_Property = CxvPropertyDeclaration.Register("col0OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PRES_REAC" } );
		public static readonly CxvPropertyDeclaration col1OUTP_Property = CxvPropertyDeclaration.Register("col1OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.TEMP_REAC" } );
		public static readonly CxvPropertyDeclaration col2OUTP_Property = CxvPropertyDeclaration.Register("col2OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.SETPOINT" } );
		public static readonly CxvPropertyDeclaration col3OUTP_Property = CxvPropertyDeclaration.Register("col3OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VFRAC_REAC" } );
		public static readonly CxvPropertyDeclaration col4OUTP_Property = CxvPropertyDeclaration.Register("col4OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DUTY_CUM" } );
		public static readonly CxvPropertyDeclaration col5OUTP_Property = CxvPropertyDeclaration.Register("col5OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.DUTY_INST" } );
		public static readonly CxvPropertyDeclaration col6OUTP_Property = CxvPropertyDeclaration.Register("col6OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.MASS_REAC" } );
		public static readonly CxvPropertyDeclaration col7OUTP_Property = CxvPropertyDeclaration.Register("col7OUTP", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.MASS_FEED" } );
		/// <summary>
		/// Vent outputs (pressure, temperature, mole flow) are followed by the accumulator outputs
		/// (pressure, temperature, vapor fraction, mass). All are indexed per row by the template.
		/// </summary>
		public static readonly CxvPropertyDeclaration PressuerVentUnits_Property = CxvPropertyDeclaration.Register("PressuerVentUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PRES_VENT" } );
		public static readonly CxvPropertyDeclaration TempVentUnits_Property = CxvPropertyDeclaration.Register("TempVentUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.TEMP_VENT" } );
		public static readonly CxvPropertyDeclaration MoleFlowUnits_Property = CxvPropertyDeclaration.Register("MoleFlowUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.MO_FLOW_VENT" } );
		public static readonly CxvPropertyDeclaration PressuerVentAccUnits_Property = CxvPropertyDeclaration.Register("PressuerVentAccUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.PRES_ACCU" } );
		public static readonly CxvPropertyDeclaration TempVentAccUnits_Property = CxvPropertyDeclaration.Register("TempVentAccUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.TEMP_ACCU" } );
		public static readonly CxvPropertyDeclaration VaporFracUnits_Property = CxvPropertyDeclaration.Register("VaporFracUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.VFRAC_ACCU" } );
		public static readonly CxvPropertyDeclaration TotalMassUnits_Property = CxvPropertyDeclaration.Register("TotalMassUnits", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvVariableProperty(){ DataPath = "@main.Output.MASS_ACCU" } );
		/// <summary>
		/// True only when the parameter ParamReactorVisible equals the string "1". The parameter is
		/// written as "1" or "0" text, so the comparison is against text.
		/// </summary>
		public static CxvPropertyDeclaration grdOverall_Reactor_Visible_Property = CxvPropertyDeclaration.Register("grdOverall_Reactor_Visible", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvLogicalProperty(){ Tests = { new CxvLogicalTest(){ Parameter = "ParamReactorVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }, Value = true });
		/// <summary>
		/// True only when ParamVentVisible equals "1", which happens when "Vent" is selected.
		/// </summary>
		public static CxvPropertyDeclaration grdOverall_Vent_Visible_Property = CxvPropertyDeclaration.Register("grdOverall_Vent_Visible", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvLogicalProperty(){ Tests = { new CxvLogicalTest(){ Parameter = "ParamVentVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }, Value = true });
		/// <summary>
		/// True only when ParamVentAccVisible equals "1", which happens when "Vent accumulator" is
		/// selected.
		/// </summary>
		public static CxvPropertyDeclaration grdOverall_VentAcc_Visible_Property = CxvPropertyDeclaration.Register("grdOverall_VentAcc_Visible", typeof(MMRBatch_Profil_Overal_ViewModel), new CxvLogicalProperty(){ Tests = { new CxvLogicalTest(){ Parameter = "ParamVentAccVisible", Operator = CxvLogicalOperator.Equal, Value = "1" } }, Value = true });
		/// <summary>
		/// Turns a view-combo selection into parameter updates: the independent variable plus three
		/// visibility flags. Every other change is passed straight to the base class.
		/// </summary>
		protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
		{
			// Acts only when the selection value of _AdvCboView_sel_view changes. Other
			// sub-properties, or changes to other declarations, skip straight to the base call.
			if(pd.Name == "_AdvCboView_sel_view" && subPropertyName == "Value")
			{
				// If the collection data is not a CxvAdvCollectionPropertyData, the cast yields
				// null and no parameters change.
				CxvAdvCollectionPropertyData AdvCboView_AdvCollection = this.AdvCboView_AdvCollection as CxvAdvCollectionPropertyData;
				if(AdvCboView_AdvCollection != null)
				{
					// Matches either the English Display text or the localized resource string, so
					// the switch works whichever text the combo reports. A selection matching none
					// of the three branches leaves all parameters as they were.
					if(AdvCboView_AdvCollection.SelectedItem == "Reactor" || AdvCboView_AdvCollection.SelectedItem == Localization.Properties.Resources.MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Reactor)
					{
						// In the Reactor view, time comes from TIME, only the reactor grid flag is
						// "1", and the other two flags are cleared.
						this.ResolveUpdateParameter("indvar", "TIME");
						this.ResolveUpdateParameter("ParamReactorVisible", "1");
						this.ResolveUpdateParameter("ParamVentVisible", "0");
						this.ResolveUpdateParameter("ParamVentAccVisible", "0");
					}
					else if(AdvCboView_AdvCollection.SelectedItem == "Vent" || AdvCboView_AdvCollection.SelectedItem == Localization.Properties.Resources.MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent)
					{
						// Vent and Vent accumulator both use TIME_VEAC as the independent
						// variable; they differ only in which visibility flag is "1".
						this.ResolveUpdateParameter("indvar", "TIME_VEAC");
						this.ResolveUpdateParameter("ParamReactorVisible", "0");
						this.ResolveUpdateParameter("ParamVentVisible", "1");
						this.ResolveUpdateParameter("ParamVentAccVisible", "0");
					}
					else if(AdvCboView_AdvCollection.SelectedItem == "Vent accumulator" || AdvCboView_AdvCollection.SelectedItem == Localization.Properties.Resources.MMRBatch_Profil_Overal_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator)
					{
						// Accumulator view: same TIME_VEAC index as Vent, with only
						// ParamVentAccVisible set to "1".
						this.ResolveUpdateParameter("indvar", "TIME_VEAC");
						this.ResolveUpdateParameter("ParamReactorVisible", "0");
						this.ResolveUpdateParameter("ParamVentVisible", "0");
						this.ResolveUpdateParameter("ParamVentAccVisible", "1");
					}
				}
			}
			// Runs on every call, including after a handled selection, so the parameters are
			// already updated when base handling runs.
			base.OnSubPropertyDataChanged(pd, subPropertyName);
		}
	}
}
