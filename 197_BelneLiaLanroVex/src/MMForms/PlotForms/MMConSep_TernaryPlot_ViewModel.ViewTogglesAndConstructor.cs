/*
 * Lets the ternary plot view model show or hide groups of plot objects and enable toolbar
 * commands, and registers the view's bound properties once when the type loads. UpdatePlotView and
 * UpdateViewTieLines map a checkbox or an envelope to one or more ObjType values. Each of those
 * values goes through DisplayItem, which updates _plotArea and redraws it, so a group toggle
 * redraws once per object type. UpdatePlotToolBar sets button and command flags by string key. The
 * static constructor builds its selector and multi-map properties through two small helpers that
 * create options and choices.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Controls;

using BelneLia.LanroVex.MMForms.PlotForms.DataHelper;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

using MsgBox = System.Windows.MessageBox;
using BelneLia.LanroVex.MMForms.PlotForms;


namespace BelneLia.LanroVex.MMForms.PlotForms
{
	public partial class MMConSep_TernaryPlot_ViewModel : MMTabPageViewModel
	{

		#region private variables

		private ObservableCollection<String> _pressUnitsList = new ObservableCollection<String>();
		#endregion


		/// <summary>
		/// Error Storage for message box
		/// </summary>
		public ErrorCodes ErrorStore = new ErrorCodes();

		/// <summary>
		/// Maps one view checkbox to the plot object types it controls and applies the same state
		/// to each of them through DisplayItem. Some cases also write global flags or hide other
		/// objects.
		/// </summary>
		public void UpdatePlotView(chkView index, bool state)
		{
			switch (index)
			{
				case chkView.CV_VLLE:
					// The VLLE checkbox controls both the VLLE and the LLE envelopes, so one click
					// shows or hides both.
					DisplayItem(state, ObjType.EnvVLLE);
					DisplayItem(state, ObjType.EnvLLE);
					break;
				case chkView.CV_Azeotropes:
					DisplayItem(state, ObjType.MarkAzeotrope);
					break;
				case chkView.CV_Disbound:
					DisplayItem(state, ObjType.CurveDistillBound);
					break;
				case chkView.CV_TieLines:
					// All four tie line kinds, computed and user-added for both VLLE and LLE,
					// follow this single checkbox. Each DisplayItem call redraws the plot, so this
					// case redraws four times.
					DisplayItem(state, ObjType.TieLineVLLE);
					DisplayItem(state, ObjType.TieLineUserVLLE);
					DisplayItem(state, ObjType.TieLineLLE);
					DisplayItem(state, ObjType.TieLineUserLLE);
					break;
				case chkView.CV_ResDisCurve:
					DisplayItem(state, ObjType.CurveResidue);
					DisplayItem(state, ObjType.CurveDistill);
					break;
				case chkView.CV_Markers:
					DisplayItem(state, ObjType.MarkUserPoint);
					DisplayItem(state, ObjType.TextUser);
					break;
				case chkView.CV_VaporLine:
					DisplayItem(state, ObjType.MarkVLLE);
					DisplayItem(state, ObjType.MarkVLLEUser);
					break;
				case chkView.CV_Temperature:
					DisplayItem(state, ObjType.TextTemperature);
					break;
				case chkView.CV_MatBalLine:
					DisplayItem(state, ObjType.MatBalLine);
					break;
				case chkView.CV_Decanter:
					DisplayItem(state, ObjType.TieLineDecanter);
					break;
				case chkView.CV_FeedLabel:
					DisplayItem(state, ObjType.TextFeed);
					break;
				case chkView.CV_Feed:
					DisplayItem(state, ObjType.MarkFeed);
					break;
				case chkView.CV_Products:
					DisplayItem(state, ObjType.MarkMBProd);
					break;
				case chkView.CV_ProdLables:
					DisplayItem(state, ObjType.TextMBProd);
					break;
				case chkView.CV_Rectify:
					DisplayItem(state, ObjType.Rectify);
					break;
				case chkView.CV_Strip:
					DisplayItem(state, ObjType.Strip);
					break;
				case chkView.CV_RectifyMarkers:
					// The checkbox state is stored in the shared AzeoGUIGlobals field before the
					// markers are drawn, so other code reading gRectifyMarkerState sees the
					// current choice.
					AzeoGUIGlobals.gRectifyMarkerState = state;
					DisplayItem(state, ObjType.RectifyMarker);
					break;
				case chkView.CV_StripMarkers:
					// Same pattern as the rectify markers: the global strip flag is updated before
					// the strip markers are shown or hidden.
					AzeoGUIGlobals.gStripMarkerState = state;
					DisplayItem(state, ObjType.StripMarker);
					break;
				case chkView.CV_Feasible:
					DisplayItem(state, ObjType.FeasibleStrip);
					DisplayItem(state, ObjType.FeasibleRetify);
					// Turning the feasible regions on also hides the rectify and strip profiles.
					// Turning them off leaves those profiles hidden, and they come back only
					// through their own checkboxes.
					if (state)
					{
						DisplayItem(false, ObjType.Rectify);
						DisplayItem(false, ObjType.Strip);
					}
					break;
				case chkView.CV_YTop:
					DisplayItem(state, ObjType.YTopMarker);
					break;
				case chkView.CV_YTopLabel:
					DisplayItem(state, ObjType.YTopLabel);
					break;
				// Any chkView value without a case leaves the plot unchanged and triggers no
				// redraw.
				default:
					//No operation
					break;
			}

		}

		/// <summary>
		/// Shows or hides every plot object of one type and then redraws, so each call brings the
		/// display up to date.
		/// </summary>
		public void DisplayItem(bool state, ObjType what)
		{
			// Toggling residue or distillation curves first sets the plot back to its normal user
			// mode and sets the mouse pointer, so a drawing mode that is still active does not
			// carry over.
			if (what == ObjType.CurveResidue || what == ObjType.CurveDistill)
			{
				_plotArea.UserMode = DoingWhat.DW_BeingNormal;
				_plotArea.MousePointer(1);
			}
			_plotArea.DisplayObj(state, what);

			_plotArea.Redraw();

		}

		/// <summary>
		/// Enables or disables toolbar buttons by an exact, case-sensitive key. For example,
		/// "Curve" sets both the curve button flag and the add-curve command flag, while
		/// "CurveValue" sets only its button flag. Unknown keys are ignored.
		/// </summary>
		public void UpdatePlotToolBar(string key, bool state)
		{
			switch (key)
			{
				case "TieLine":
					this.Is_btnTieLine_Command_Enabled = state;
					this.IsStdAddTielineCommandCanExecute = state;
					break;

				case "TieLineValue":
					this.Is__btnTieLineValue_Command_Enabled = state;
					break;

				case "Curve":
					this.Is_btnCurve_Command_Enabled = state;
					this.IsStdAddCuveCommandCanExecute = state;
					break;

				case "CurveValue":
					this.Is_btnCurveValue_Command_Enabled = state;
					break;

				case "Marker":
					this.Is_btnMarker_Command_Enabled = state;
					this.IsStdAddMarkerCommandCanExecute = state;
					break;

				case "MarkerValue":
					this.Is_btnMarkerValue_Command_Enabled = state;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Shows or hides both the computed and the user tie lines for one envelope. Envelopes
		/// other than VLLE and LLE are ignored.
		/// </summary>
		public void UpdateViewTieLines(Envelope key, bool state)
		{
			switch (key)
			{
				case Envelope.env_VLLE:
					DisplayItem(state, ObjType.TieLineVLLE);
					DisplayItem(state, ObjType.TieLineUserVLLE);
					break;
				case Envelope.env_LLE:
					DisplayItem(state, ObjType.TieLineLLE);
					DisplayItem(state, ObjType.TieLineUserLLE);
					break;
				default:
					break;
			}
		}

		#region - Const

		private int[,] m_enabled = new int[3, 4];

		#endregion - Const

		private string[] m_vPureCompNames = new string[3];


		/// <summary>
		/// Every button and command flag starts out true, so all toolbar actions are enabled until
		/// UpdatePlotToolBar or other code turns them off.
		/// </summary>
		private bool _is_btnTieLine_Command_Enabled = true;
		private bool _is__btnTieLineValue_Command_Enabled = true;
		private bool _is_btnCurve_Command_Enabled = true;
		private bool _is_btnCurveValue_Command_Enabled = true;
		private bool _is_btnMarker_Command_Enabled = true;
		private bool _is_btnMarkerValue_Command_Enabled = true;
		private bool _is_btnDrawLine_Command_Enabled = true;

		private bool _isStdRefershCommandCanExecute = true;
		private bool _isStdAddCuveCommandCanExecute = true;
		private bool _isStdAddTielineCommandCanExecute = true;
		private bool _isStdAddMarkerCommandCanExecute = true;
		private bool _isStdChangBasisCommandCanExecute = true;
		private bool _isStdTempUnitsRCommandCanExecute = true;
		private bool _isStdTempUnitsFCommandCanExecute = true;
		private bool _isStdTempUnitsCCommandCanExecute = true;
		private bool _isStdTempUnitsKCommandCanExecute = true;
		private bool _isStdSwitchCommandCanExecute = true;
		private bool _isStdRotateCommandCanExecute = true;
		private bool _isStdFlipCommandCanExecute = true;
		private bool _isStdCopyCommandCanExecute = true;
		private bool _isStdPrintCommandCanExecute = true;

		private bool _isMarkerRemoveLabelCanExecute = true;


		/// <summary>
		/// Initializes a new instance of the <see cref="MMConSep_TernaryPlot_ViewModel"/> class.
		/// </summary>
		public MMConSep_TernaryPlot_ViewModel()
		{
		}

		/// <summary>
		/// Registers the bound properties of the view model.
		/// </summary>
		static MMConSep_TernaryPlot_ViewModel()
		{
			// Each Register call links a view variable name to this type and to a property
			// definition. Most definitions map straight to a named parameter, such as
			// "lbtuPres_var1" to "p_pressure".
			Type ownerType = typeof(MMConSep_TernaryPlot_ViewModel);

			lbtuPres_var1_Property = CxvPropertyDeclaration.Register("lbtuPres_var1", ownerType, new CxvParameterProperty { Parameter = "p_pressure" });
			cboPresUnit_var1_Property = CxvPropertyDeclaration.Register("cboPresUnit_var1", ownerType, new CxvParameterProperty { Parameter = "p_pressureUnit" });
			compNames_var1_Property = CxvPropertyDeclaration.Register("compNames_var1", ownerType, new CxvParameterProperty { Parameter = "p_compNames" });
			lblDes_var0_Property = CxvPropertyDeclaration.Register("lblDes_var0", ownerType, new CxvParameterProperty { Parameter = "p_lblDes0" });
			lblDes_var1_Property = CxvPropertyDeclaration.Register("lblDes_var1", ownerType, new CxvParameterProperty { Parameter = "p_lblDes1" });
			lblDes_var2_Property = CxvPropertyDeclaration.Register("lblDes_var2", ownerType, new CxvParameterProperty { Parameter = "p_lblDes2" });
			lblCompRec_var0_Property = CxvPropertyDeclaration.Register("lblCompRec_var0", ownerType, new CxvParameterProperty { Parameter = "p_lblCompRec0" });
			lblCompRec_var1_Property = CxvPropertyDeclaration.Register("lblCompRec_var1", ownerType, new CxvParameterProperty { Parameter = "p_lblCompRec1" });
			lblCompRec_var2_Property = CxvPropertyDeclaration.Register("lblCompRec_var2", ownerType, new CxvParameterProperty { Parameter = "p_lblCompRec2" });
			lblComp_var0_Property = CxvPropertyDeclaration.Register("lblComp_var0", ownerType, new CxvParameterProperty { Parameter = "p_lblComp0" });
			lblComp_var1_Property = CxvPropertyDeclaration.Register("lblComp_var1", ownerType, new CxvParameterProperty { Parameter = "p_lblComp1" });
			lblComp_var2_Property = CxvPropertyDeclaration.Register("lblComp_var2", ownerType, new CxvParameterProperty { Parameter = "p_lblComp2" });
			txtMvVal_var0_Property = CxvPropertyDeclaration.Register("txtMvVal_var0", ownerType, new CxvParameterProperty { Parameter = "p_mvVal0" });
			txtMvVal_var1_Property = CxvPropertyDeclaration.Register("txtMvVal_var1", ownerType, new CxvParameterProperty { Parameter = "p_mvVal1" });
			txtMvVal_var2_Property = CxvPropertyDeclaration.Register("txtMvVal_var2", ownerType, new CxvParameterProperty { Parameter = "p_mvVal2" });

			// Composition basis selection
			CxvMultiMapProperty basisMap = new CxvMultiMapProperty();
			// The basis combo has one variable bound to @main.Input.IBASIS. Choosing the "Mole"
			// option writes "MOLE" to that variable, and choosing "Mass" writes "MASS".
			basisMap.Variables.Add(new CxvMultiMapVariable { Name = "cboBasis_var1", DataPath = "@main.Input.IBASIS" });
			basisMap.Options.Add(CreateBasisOption("Mole", "cboBasis_MultiMapOption_1", "MOLE"));
			basisMap.Options.Add(CreateBasisOption("Mass", "cboBasis_MultiMapOption_2", "MASS"));
			cboBasis_MultiMap_Property = CxvPropertyDeclaration.Register("cboBasis_MultiMap", ownerType, basisMap);

			// Reflux or reboil ratio label
			CxvPropertySelector designSelector = new CxvPropertySelector();
			// The label shows the RefluxRatio parameter when @main.Input.OPT_RB equals "RR", and
			// the ReboilRatio parameter when it equals "BR".
			designSelector.Choices.Add(CreateChoice("@main.Input.OPT_RB", "RR", "RefluxRatio"));
			designSelector.Choices.Add(CreateChoice("@main.Input.OPT_RB", "BR", "ReboilRatio"));
			lblDesign_var1_Property = CxvPropertyDeclaration.Register("lblDesign_var1", ownerType, designSelector);

			txtDesign_var1_Property = CxvPropertyDeclaration.Register("txtDesign_var1", ownerType, new CxvParameterProperty { Parameter = "p_RefluxReboiler" });

			// Decanter specification label
			CxvPropertySelector decanterSelector = new CxvPropertySelector();
			// Picks the decanter label parameter from @main.Input.SPECTYPE. For example,
			// "SP-REFLUX" selects SinglePhase.
			decanterSelector.Choices.Add(CreateChoice("@main.Input.SPECTYPE", "VAPOR-COMP", "VaporComposition"));
			decanterSelector.Choices.Add(CreateChoice("@main.Input.SPECTYPE", "REFLUX-COMP", "RefluxComposition"));
			decanterSelector.Choices.Add(CreateChoice("@main.Input.SPECTYPE", "SP-REFLUX", "SinglePhase"));
			lblDecan_var1_Property = CxvPropertyDeclaration.Register("lblDecan_var1", ownerType, decanterSelector);

			// Column component selection
			CxvVariableProperty columnProperty = new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.COMP" };
			// The column combo is shown only while the VAPCOMP node test passes, and enabled only
			// while the CONFIG node test passes. Its value is exposed as a string read from
			// @main.Input.COMP.
			columnProperty.IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VAPCOMP" };
			columnProperty.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.CONFIG" };
			cboColumn_var1_Property = CxvPropertyDeclaration.Register("cboColumn_var1", ownerType, columnProperty);

			MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", ownerType, new CxvParameterProperty { Parameter = "p_vapComp" });
			codisp_var1_Property = CxvPropertyDeclaration.Register("codisp_var1", ownerType, new CxvParameterProperty { Parameter = "p_codisp" });
			lBasis_var1_Property = CxvPropertyDeclaration.Register("lBasis_var1", ownerType, new CxvParameterProperty { Parameter = "p_basis" });
			lblStages_var1_Property = CxvPropertyDeclaration.Register("lblStages_var1", ownerType, new CxvParameterProperty { Parameter = "p_stages" });
		}

		/// <summary>
		/// Builds one basis option whose display text and option value differ from the basis value
		/// it writes into cboBasis_var1.
		/// </summary>
		private static CxvMultiMapOption CreateBasisOption(string display, string optionValue, string basisValue)
		{
			CxvMultiMapOption option = new CxvMultiMapOption { Display = display, Value = optionValue };
			option.Values.Add(new CxvMultiMapValue { Variable = "cboBasis_var1", Value = basisValue });
			return option;
		}

		/// <summary>
		/// Builds a choice with a single equality test on dataPath. The And operator therefore
		/// requires only that one condition, and a match selects the given parameter.
		/// </summary>
		private static CxvPropertyChoice CreateChoice(string dataPath, string value, string parameter)
		{
			CxvPropertyChoice choice = new CxvPropertyChoice();
			choice.Conditions.Add(new CxvLogicalTest { DataPath = dataPath, Value = value, Operator = CxvLogicalOperator.Equal });
			choice.Operator = CxvLogicalOperator.And;
			choice.Property = new CxvParameterProperty { Parameter = parameter };
			return choice;
		}
	}


}
