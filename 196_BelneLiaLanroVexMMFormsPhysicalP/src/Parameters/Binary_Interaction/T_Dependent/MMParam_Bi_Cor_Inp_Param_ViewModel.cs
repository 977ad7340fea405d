/*
 * Backs a tab page that edits binary interaction parameters, showing one grid row per component
 * pair under the parameter set named by the "choice" parameter. Static property registrations map
 * each bound value, label, button and grid cell to a data path, and most of those paths carry
 * @choice or @z so they follow the active set and grid row. OnUpdateData seeds "choice", "y" and
 * "z" on the first update, then writes the CmdSearchEnable and CmdReginfoVisible string flags that
 * logical properties near the end read back. Four command handlers share SelectedFieldIndexes:
 * search replaces it, while the parameter form, regression info and swap handlers read it to pick
 * the rows they act on.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
	#region Using directives
    using System.Windows.Input;
    using System.Windows;
    using System.Collections.ObjectModel;
    using System;
    using System.Linq;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMControls.CompositeEvents;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;
    using BelneLia.LanroVex.Localization.Properties;
	#endregion

	/// <summary>
	/// Each public object property reads its value through GetValue with its matching static
	/// declaration, and some declarations refer to other properties by the string passed to
	/// Register (such as "txtRecordType_recordtype.Value" and "mnuParamBiCorParam_var2.Value"), so
	/// renaming a property means keeping those strings in step.
	/// </summary>
	public class MMParam_Bi_Cor_Inp_Param_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Backing fields for the four command properties; each getter checks its field for null,
		/// so a command is built once per view model instance and the same instance is handed to
		/// every binding after that.
		/// </summary>
		private ICommand _cmdDechema_Command;
		private ICommand _CmdReginfo_Command;
		private ICommand _cmdSearch_Command;
		private ICommand _cmdSwap_Command;
		
		/// <summary>
		/// Command handler for cmdDechema_Command
		/// </summary>
		/// <remarks>Creates the command the first time this property is accessed</remarks>
		public ICommand cmdDechema_Command
		{
			get
			{
				if (_cmdDechema_Command == null)
				{
					// The delegate wraps cmdDechema_CommandExecute, which ignores its parameter
					// argument and works only from SelectedFieldIndexes and the resolved page
					// parameters.
					_cmdDechema_Command = new CxvDelegateCommand<object>(cmdDechema_CommandExecute);
				}
				return _cmdDechema_Command;
			}
		}

		/// <summary>
		/// Command handler for CmdReginfo_Command
		/// </summary>
		/// <remarks>Creates the command the first time this property is accessed</remarks>
		public ICommand CmdReginfo_Command
		{
			get
			{
				if (_CmdReginfo_Command == null)
				{
					// CmdReginfo_CommandExecute also ignores the command argument; it needs
					// exactly one selected grid row and shows a message box otherwise.
					_CmdReginfo_Command = new CxvDelegateCommand<object>(CmdReginfo_CommandExecute);
				}
				return _CmdReginfo_Command;
			}
		}

		/// <summary>
		/// Command handler for cmdSearch_Command
		/// </summary>
		/// <remarks>Creates the command the first time this property is accessed</remarks>
		public ICommand cmdSearch_Command
		{
			get
			{
				if (_cmdSearch_Command == null)
				{
					// Unlike the other handlers, cmdSearch_CommandExecute needs no existing
					// selection; it replaces SelectedFieldIndexes with the collection passed
					// through the search form.
					_cmdSearch_Command = new CxvDelegateCommand<object>(cmdSearch_CommandExecute);
				}
				return _cmdSearch_Command;
			}
		}

		/// <summary>
		/// Command handler for cmdSwap_Command
		/// </summary>
		/// <remarks>Creates the command the first time this property is accessed</remarks>
		public ICommand cmdSwap_Command
		{
			get
			{
				if (_cmdSwap_Command == null)
				{
					// cmdSwap_CommandExecute accepts one or more selected rows, while the Dechema
					// and Reginfo handlers require exactly one.
					_cmdSwap_Command = new CxvDelegateCommand<object>(cmdSwap_CommandExecute);
				}
				return _cmdSwap_Command;
			}
		}

		/// <summary>
		/// mnuParamBiCorParam_var2#cboModelSelection_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuParamBiCorParam_var2_Property =
			  CxvPropertyDeclaration.Register("mnuParamBiCorParam_var2", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvParameterProperty() { Parameter = "choice" });

		/// <summary>
		/// The value of the mnuParamBiCorParam_var2_Property
		/// </summary>
		public object mnuParamBiCorParam_var2
		  {
		    // This declaration has no data path; it only carries the "choice" parameter, and
		    // mnuParamBiCorParam_var1 names its Value as the target of its selected item binding.
		    get { return GetValue(mnuParamBiCorParam_var2_Property); }
		  }
		
		/// <summary>
		/// mnuParamBiCorParam_var1#cboModelSelection_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration mnuParamBiCorParam_var1_Property =
			  CxvPropertyDeclaration.Register("mnuParamBiCorParam_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvAdvCollectionProperty(){ DataPath = "@main.Input.VAL1", SelectedItemBinding = "mnuParamBiCorParam_var2.Value", CreateNewInputMask = 0 });

		/// <summary>
		/// The value of the mnuParamBiCorParam_var1_Property
		/// </summary>
		public object mnuParamBiCorParam_var1
		  {
		    // Collection over the VAL1 input node whose SelectedItemBinding points at
		    // mnuParamBiCorParam_var2.Value, tying its selection to the choice parameter that the
		    // @choice paths throughout this class depend on.
		    get { return GetValue(mnuParamBiCorParam_var1_Property); }
		  }
		
		/// <summary>
		/// cmdDechema_var1#cmdDechema_Command
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdDechema_var1_Property =
			  CxvPropertyDeclaration.Register("cmdDechema_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvCmdButtonProperty() { IsVisibleCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.ALLOWEST2.@choice"}, ToolTipText = "Enter parameters in DECHEMA format", ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Dechema" }); // ToolTipText
			  

		/// <summary>
		/// The value of the cmdDechema_var1_Property
		/// </summary>
		public object cmdDechema_var1
		  {
		    // This button's own visibility tests only the ALLOWEST2 node under the active choice;
		    // CmdDechema_Visible near the end of the class combines that test with a check that
		    // choice is not "SRKKIJ".
		    get { return GetValue(cmdDechema_var1_Property); }
		  }
		
		/// <summary>
		/// CmdReginfo_Command_var1#CmdReginfo_Command
		/// </summary>
		public static readonly CxvPropertyDeclaration CmdReginfo_Command_var1_Property =
			  CxvPropertyDeclaration.Register("CmdReginfo_Command_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvCmdButtonProperty() { ToolTipText = "View data regression information", ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Reginfo" }); // ToolTipText
			  

		/// <summary>
		/// The value of the CmdReginfo_Command_var1_Property
		/// </summary>
		public object CmdReginfo_Command_var1
		  {
		    // Only tooltip metadata is set here; whether the button shows is decided by
		    // CmdReginfo_Visible, which reads the CmdReginfoVisible flag written in Show_RegInfo.
		    get { return GetValue(CmdReginfo_Command_var1_Property); }
		  }
		
		/// <summary>
		/// cmdSearch_Command_var1#cmdSearch_Command
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdSearch_Command_var1_Property =
			  CxvPropertyDeclaration.Register("cmdSearch_Command_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvCmdButtonProperty() { ToolTipText = "Search for component pair", ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Search" }); // ToolTipText
			  

		/// <summary>
		/// The value of the cmdSearch_Command_var1_Property
		/// </summary>
		public object cmdSearch_Command_var1
		  {
		    // Its enabled state comes from CmdSearch_Enable, which reads the CmdSearchEnable flag
		    // that OnUpdateData sets from the child count of the active VAL1 node.
		    get { return GetValue(cmdSearch_Command_var1_Property); }
		  }
		
		/// <summary>
		/// cmdSwap_Command_var1#cmdSwap_Command
		/// </summary>
		public static readonly CxvPropertyDeclaration cmdSwap_Command_var1_Property =
			  CxvPropertyDeclaration.Register("cmdSwap_Command_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvCmdButtonProperty() { ToolTipText = "Swap components i and j", ToolTipTextResourceKey = "MMParam_Bi_Inp_Param_ViewModel__CxvCmdButtonProperty_ToolTipText_Swap" }); // ToolTipText
			  

		/// <summary>
		/// The value of the cmdSwap_Command_var1_Property
		/// </summary>
		public object cmdSwap_Command_var1
		  {
		    // No visibility or enable condition is declared for the swap button; the handler
		    // itself rejects an empty selection with a message.
		    get { return GetValue(cmdSwap_Command_var1_Property); }
		  }
		
		/// <summary>
		/// VAL1outp#txtVal1_val1
		/// </summary>
		public static readonly CxvPropertyDeclaration VAL1outp_Property =
			  CxvPropertyDeclaration.Register("VAL1outp", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.VAL1.@choice" });

		/// <summary>
		/// The value of the VAL1outp_Property
		/// </summary>
		public object VAL1outp
		  {
		    // Reads the VAL1 node for the active choice, the same node whose child count sizes the
		    // grid and whose children hold the component ids of each row.
		    get { return GetValue(VAL1outp_Property); }
		  }
		
		/// <summary>
		/// VAL2outp#txtVal2_val2
		/// </summary>
		public static readonly CxvPropertyDeclaration VAL2outp_Property =
			  CxvPropertyDeclaration.Register("VAL2outp", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.VAL2.@choice" });

		/// <summary>
		/// The value of the VAL2outp_Property
		/// </summary>
		public object VAL2outp
		  {
		    // VAL2 counterpart of VAL1outp; the grid's txtVal2_val2 column reads the #0 child of
		    // each row under this node.
		    get { return GetValue(VAL2outp_Property); }
		  }
		
		/// <summary>
		/// txtLabel7_label7
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel7_label7_Property =
			  CxvPropertyDeclaration.Register("txtLabel7_label7", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL7.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel7_label7_Property
		/// </summary>
		public object txtLabel7_label7
		  {
		    // The LABEL nodes are read under the active choice and shown in Label case; their
		    // paths carry no @z, so each holds one value for the whole page rather than one per
		    // grid row.
		    get { return GetValue(txtLabel7_label7_Property); }
		  }
		
		/// <summary>
		/// txtLabel6_Label6
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel6_Label6_Property =
			  CxvPropertyDeclaration.Register("txtLabel6_Label6", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL6.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel6_Label6_Property
		/// </summary>
		public object txtLabel6_Label6
		  {
		    get { return GetValue(txtLabel6_Label6_Property); }
		  }
		
		/// <summary>
		/// txtlabel5_label5
		/// </summary>
		public static readonly CxvPropertyDeclaration txtlabel5_label5_Property =
			  CxvPropertyDeclaration.Register("txtlabel5_label5", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL5.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtlabel5_label5_Property
		/// </summary>
		public object txtlabel5_label5
		  {
		    get { return GetValue(txtlabel5_label5_Property); }
		  }
		
		/// <summary>
		/// txtLabel4_label4
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel4_label4_Property =
			  CxvPropertyDeclaration.Register("txtLabel4_label4", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL4.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel4_label4_Property
		/// </summary>
		public object txtLabel4_label4
		  {
		    get { return GetValue(txtLabel4_label4_Property); }
		  }
		
		/// <summary>
		/// txtLabel3_label3
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel3_label3_Property =
			  CxvPropertyDeclaration.Register("txtLabel3_label3", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL3.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel3_label3_Property
		/// </summary>
		public object txtLabel3_label3
		  {
		    get { return GetValue(txtLabel3_label3_Property); }
		  }
		
		/// <summary>
		/// txtLabel2_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel2_var1_Property =
			  CxvPropertyDeclaration.Register("txtLabel2_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL2.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel2_var1_Property
		/// </summary>
		public object txtLabel2_var1
		  {
		    get { return GetValue(txtLabel2_var1_Property); }
		  }
		
		/// <summary>
		/// txtLabel1_label1
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel1_label1_Property =
			  CxvPropertyDeclaration.Register("txtLabel1_label1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL1.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel1_label1_Property
		/// </summary>
		public object txtLabel1_label1
		  {
		    get { return GetValue(txtLabel1_label1_Property); }
		  }
		
		/// <summary>
		/// txtlabel8_label8
		/// </summary>
		public static readonly CxvPropertyDeclaration txtlabel8_label8_Property =
			  CxvPropertyDeclaration.Register("txtlabel8_label8", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL8.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtlabel8_label8_Property
		/// </summary>
		public object txtlabel8_label8
		  {
		    get { return GetValue(txtlabel8_label8_Property); }
		  }
		
		/// <summary>
		/// txtlabel9_label9
		/// </summary>
		public static readonly CxvPropertyDeclaration txtlabel9_label9_Property =
			  CxvPropertyDeclaration.Register("txtlabel9_label9", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL9.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtlabel9_label9_Property
		/// </summary>
		public object txtlabel9_label9
		  {
		    get { return GetValue(txtlabel9_label9_Property); }
		  }
		
		/// <summary>
		/// chkEstMissingParamByUNIFAC_var1#chkEstMissingParamByUNIFAC
		/// </summary>
		public static readonly CxvPropertyDeclaration chkEstMissingParamByUNIFAC_var1_Property =
			  CxvPropertyDeclaration.Register("chkEstMissingParamByUNIFAC_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvBooleanProperty() { DataPath = "@main.Input.ESTIMATE.@choice", TrueValue = "YES", FalseValue = "NO", IsEnabledCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.ALLOWEST.@choice"}, IsVisibleCondition = new CxvLogicalTest(){DataPath = "@main.CC Nodes.ALLOWEST.@choice"} }); // ESTIMATE | YES NO
			  

		/// <summary>
		/// The value of the chkEstMissingParamByUNIFAC_var1_Property
		/// </summary>
		public object chkEstMissingParamByUNIFAC_var1
		  {
		    // ESTIMATE under the active choice is stored as the strings YES and NO and exposed as
		    // a boolean; the same ALLOWEST test governs both enabled and visible, so when it fails
		    // the box is hidden as well as disabled.
		    get { return GetValue(chkEstMissingParamByUNIFAC_var1_Property); }
		  }
		
		/// <summary>
		/// txtRecordType_recordtype#lblRecordType_recordtype
		/// </summary>
		public static readonly CxvPropertyDeclaration txtRecordType_recordtype_Property =
			  CxvPropertyDeclaration.Register("txtRecordType_recordtype", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.StringAsLabel, DataPath = "@main.Input.SETNO.#0", DisplayedCase=CxsDisplayedCase.Label }); // SETNO

		/// <summary>
		/// The value of the txtRecordType_recordtype_Property
		/// </summary>
		public object txtRecordType_recordtype
		  {
		    // Reads the first child (#0) of SETNO as a string label. OnUpdateData takes this value
		    // on the first update and stores it as the choice parameter, so it decides which
		    // parameter set every @choice path points at.
		    get { return GetValue(txtRecordType_recordtype_Property); }
		  }
		
		/// <summary>
		/// IsHenryOrVlclkParameter
		/// </summary>
		public static readonly CxvPropertyDeclaration IsHenryOrVlclkParameter_Property =
			  CxvPropertyDeclaration.Register("IsHenryOrVlclkParameter", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
				new CxvLogicalProperty() { Tests={new CxvLogicalTest(){PropertyPath = "txtRecordType_recordtype.Value", Value = "HENRY", Operator=CxvLogicalOperator.Eq}, new CxvLogicalTest(){PropertyPath = "txtRecordType_recordtype.Value", Value = "VLCLK", Operator=CxvLogicalOperator.Eq}}, Operator=CxvLogicalOperator.Or});
			  

		/// <summary>
		/// The value of the IsHenryOrVlclkParameter_Property
		/// </summary>
		public object IsHenryOrVlclkParameter
		  {
		    // Or over two Eq tests on txtRecordType_recordtype.Value: a record type of HENRY or
		    // VLCLK gives true, while NRTL fails both tests and gives false.
		    get { return GetValue(IsHenryOrVlclkParameter_Property); }
		  }
		
		/// <summary>
		/// txtDataSet_var1
		/// </summary>
		public static readonly CxvPropertyDeclaration txtDataSet_var1_Property =
			  CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.SETNO.@choice" });

		/// <summary>
		/// The value of the txtDataSet_var1_Property
		/// </summary>
		public object txtDataSet_var1
		  {
		    // Unlike txtRecordType_recordtype, which reads SETNO.#0, this reads the SETNO child
		    // named by the choice parameter; OnUpdateData reads the value attribute of that same
		    // path to seed parameter y.
		    get { return GetValue(txtDataSet_var1_Property); }
		  }
		
		/// <summary>
		/// Opens the parameter entry form for the single selected pair, with the form chosen from
		/// the choice parameter: NRTL, UNIQ and WILSON each map to their own form and any other
		/// choice opens nothing. UpdateAll runs in every case past the selection check, so the page
		/// rereads its data once DisplayForm returns, and also when no form applies.
		/// </summary>
		private void cmdDechema_CommandExecute(object parameter)
            {
                // get param
                if (this.SelectedFieldIndexes.Count != 1)
                {
                    // The form receives a single row index, so both an empty selection and a
                    // selection of several rows are refused here.
                    ShowMessageBox(new ShowMessageBoxEventArgs() { Message = Resources.MsgBox_Message38, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation, Title = Resources.MsgBox_Title_LanroVex });
                    return;
                }

                // The selected row index is passed on as "#" plus the index, so row 2 becomes "#2"
                // for the z parameter.
                var idx = this.SelectedFieldIndexes[0];

                var args = new DisplayFormEventArgs();
                // y and choice are forwarded unchanged from this page's parameters so the opened
                // form addresses the same parameter set.
                args.Parameters.Add("y", ResolveParameter("y"));
                args.Parameters.Add("choice", ResolveParameter("choice"));
                args.Parameters.Add("z", "#" + idx);
                args.LegacyFlags = (short)0;
                args.HelpId = 278;
                args.HelpFile = "PP-PARAM.CHM";
                args.ShowPrompts = false;

                // ValueToString turns the resolved parameter into a string, and a C# string switch
                // compares ordinally, so the stored choice must match a case label exactly,
                // including letter case.
                switch (CxsConverter.ValueToString(ResolveParameter("choice")))
                {
                    case "NRTL":
                        args.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_NRTL";
                        args.ShortName = Resources.ShortName_DECHEMA_NRTL_Binary_Parameters;
                        DisplayForm(args);
                        break;

                    case "UNIQ":
                        args.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_UNIQ";
                        args.ShortName = Resources.ShortName_DECHEMA_UNIQUAC_Binary_Patameters;
                        DisplayForm(args);
                        break;

                    case "WILSON":
                        args.FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_WIL";
                        args.ShortName = Resources.ShortName_DECHEMA_WILSON_Binary_Patameters;
                        DisplayForm(args);
                        break;
                }

                // Reached for every choice past the selection check, including ones with no
                // matching case above.
                this.UpdateAll();
            }
		
		/// <summary>
		/// Shows regression information for the single selected pair. It reads the pair's component
		/// ids and databank value, stops with a message for USER pairs, then lets RegInfoAped fill
		/// the RegInfoData fields and return a code that picks one of four forms; any other code
		/// shows the same message as the USER case.
		/// </summary>
		private void CmdReginfo_CommandExecute(object parameter)
            {
                // get param
                if (this.SelectedFieldIndexes.Count != 1)
                {
                    // Same single-row rule as the Dechema handler, with its own message and title.
                    ShowMessageBox(new ShowMessageBoxEventArgs() { Message = Resources.MsgBox_Message39, Title = Resources.MsgBox_Title_Binary_Parameter_Regression_Information, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
                    return;
                }

                var idx = this.SelectedFieldIndexes[0];

                var choice = CxsConverter.ValueToString(ResolveParameter("choice"));
                // Component i is the id of the row node itself (#idx under VAL1 for the active
                // choice) and component j is the id of that row's first child (#0); the grid's
                // cboCID1_cid1 and cboCID2_cid2 columns bind to the same two nodes.
                var compi = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + choice + ".#" + idx, "id"));
                var compj = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + choice + ".#" + idx + ".#0", "id"));
                // The databank lookup uses compj as its last path segment, so with choice NRTL,
                // row 3 and a component j id of B the path is @main.Input.BDBANK2.NRTL.#3.B;
                // cmdSwap reads the databank value through .#0 instead.
                var dbank = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.BDBANK2." + choice + ".#" + idx + "." + compj, "value"));

                // Check if Binary not from DataBank
                if (dbank == "USER")
                {
                    // Returning here means RegInfoAped is never called for USER pairs and no form
                    // opens.
                    ShowMessageBox(new ShowMessageBoxEventArgs() { Message = Resources.MsgBox_Message40, Title = Resources.MsgBox_Title_Binary_Parameter_Integration_Information, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
                    return;
                }

                // Get Regression Info(Aped)
                RegInfoData args = new RegInfoData();
                // Sixteen out strings receive the regression details from RegInfoAped; each is
                // copied into the matching RegInfoData field, and that one object is handed to
                // whichever form opens.
                string sigma, tLimits, pLimits, xLimits, x1Limits, x2Limits, henryLimits, henryDeviation, tDeviation, pDeviation, xDeviation, x1Deviation, x2Deviation, xTDeviation, sCitation, CompBasis;
                // The returned code, not the out values, decides which form opens; the out values
                // only populate args.
                var reginfoAped = this.RegInfoAped(dbank, compi, compj, out sigma, out tLimits, out pLimits, out xLimits, out x1Limits, out x2Limits, out henryLimits, out henryDeviation, out tDeviation, out pDeviation, out xDeviation, out x1Deviation, out x2Deviation, out xTDeviation, out sCitation, out CompBasis);
                args.dbank = dbank;
                args.parameter = choice;
                args.compi = compi;
                args.compj = compj;
                args.sigma = sigma;
                args.tLimits = tLimits;
                args.pLimits = pLimits;
                args.xLimits = xLimits;
                args.x1Limits = x1Limits;
                args.x2Limits = x2Limits;
                args.henryLimits = henryLimits;
                args.henryDeviation = henryDeviation;
                args.tDeviation = tDeviation;
                args.pDeviation = pDeviation;
                args.xDeviation = xDeviation;
                args.x1Deviation = x1Deviation;
                args.x2Deviation = x2Deviation;
                args.xTDeviation = xTDeviation;
                args.sCitation = sCitation;
                args.CompBasis = CompBasis;

                // Codes 1 to 4 select the VLE, LLE, Henry and NIST regression forms by prog id;
                // only the code 1 form sets a help file and a non-zero help id, and only the code
                // 4 form sets a resize mode.
                switch (reginfoAped)
                {
                    case 1:
                        // VLE/VLLE Info
                        DisplayForm(new DisplayFormEventArgs()
                        {
                            FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_VLE",
                            LegacyFlags = 0,
                            HelpId = 180,
                            ShowPrompts = false,
                            Parameters = { { "RegInfo", args } },
                            ShortName = Resources.ShortName_VLE_Binary_Parameters,
                            HelpFile = "PP-PARAM.CHM",
                        });
                        break;

                    case 2:
                        // LLE Info
                        DisplayForm(new DisplayFormEventArgs()
                        {
                            FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_LLE",
                            LegacyFlags = 0,
                            HelpId = 0,
                            ShowPrompts = false,
                            Parameters = { { "RegInfo", args } },
                            ShortName =Resources.ShortName_LLE_Binary_Parameters,
                        });
                        break;

                    case 3:
                        // Henry Info
                        DisplayForm(new DisplayFormEventArgs()
                        {
                            FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_Henry",
                            LegacyFlags = 0,
                            HelpId = 0,
                            ShowPrompts = false,
                            Parameters = { { "RegInfo", args } },
                            ShortName = Resources.ShortName_Henry_Binary_Parameters,
                        });

                        break;

                    case 4:

                        // Molecular Diffusivities Regression Information
                        DisplayForm(new DisplayFormEventArgs()
                        {
                            FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Reg_NIST",
                            LegacyFlags = 0,
                            HelpId = 0,
                            ShowPrompts = false,
                            Parameters = { { "RegInfo", args } },
                            ShortName = Resources.ShortName_Henry_Binary_Parameters,
                            ResizeMode = ResizeMode.CanResize,
                        });

                        break;

                    // Any other code from RegInfoAped, such as 0, ends with the same message used
                    // for USER pairs.
                    default:
                        ShowMessageBox(new ShowMessageBoxEventArgs() { Message = Resources.MsgBox_Message40, Title = Resources.MsgBox_Title_Binary_Parameter_Integration_Information, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation });
                        return;
                }
            }
		
		/// <summary>
		/// Opens the component pair search form with the active choice and a new, empty integer
		/// collection under the key "result". That same collection instance is then assigned to
		/// SelectedFieldIndexes, so whatever row indexes the form adds to it become the page's
		/// selection, and if it adds none the selection becomes empty.
		/// </summary>
		private void cmdSearch_CommandExecute(object parameter)
            {
                var @params = new DisplayFormEventArgs()
                {
                    FormProgId = "MMParam_Bi_Cor.MMParam_Bi_Cor_Search",
                    LegacyFlags = 2,
                    ShortName = Resources.ShortName_Select_Components,
                    ShowPrompts = false,
                };
                @params.Parameters.Add("choice", ResolveParameter("choice"));
                var results = new ObservableCollection<int>();
                @params.Parameters.Add("result", results);

                this.DisplayForm(@params);
                // results is a new collection on every call, so the reference check in the setter
                // always passes and the SelectedFieldIndexes change notification fires each time
                // search runs.
                this.SelectedFieldIndexes = results;
            }
		
		/// <summary>
		/// Swaps components i and j in each selected row of the active choice, reporting and
		/// skipping rows whose databank value is USER. Provider notifications are suspended around
		/// the loop and resumed in finally, and the selection is reset to a copy at the end so it
		/// still names the same row indexes.
		/// </summary>
		private void cmdSwap_CommandExecute(object parameter)
            {
                // n is the child count of the active VAL1 node plus one, so n - 1 equals the child
                // count; with 4 rows n is 5, and an empty selection or a first selected index of 4
                // gets the message and nothing changes.
                var n = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.VAL1" + ".@choice", "child_count")).Value + 1;

                if (this.SelectedFieldIndexes.Count <= 0 || SelectedFieldIndexes[0] == (n - 1))
                {
                    ShowMessageBox(new ShowMessageBoxEventArgs()
                    {
                        Message = Resources.MsgBox_Message11,
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Exclamation,
                        Title =Resources.MsgBox_Title_Binary_Interaction,
                    });
                    return;
                }

                // The provider may be null; each use below is guarded, and with no provider the
                // loop runs without suspension and without the batch write of the row id.
                var provider = this.ResolvedCxsProvider;

                if (provider != null)
                    provider.SuspendNotifications();

                // The selection is copied before any data changes, giving the loop a fixed list
                // and letting the final assignment restore the same indexes as a new collection.
                var a = new ObservableCollection<int>();
                foreach (var p in this.SelectedFieldIndexes)
                {
                    a.Add(p);
                }
                // Any exception ends the rest of the loop and is shown in a message. Pairs swapped
                // before the failure stay swapped.
                try
                {
                    foreach (var x in a)
                    {
                        // Legacy used "ii" and "jj": Copied here for continuity
                        var choice = CxsConverter.ValueToString(ResolveParameter("choice"));
                        var ii = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + choice + ".#" + x, "id"));
                        var jj = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VAL1." + choice + ".#" + x + ".#0", "id"));
                        // The databank check reads the value of the row's #0 child under BDBANK2,
                        // which is the node the grid's MMComboBox1_bdbank2 column binds to.
                        var kk = "@main.Input.BDBANK2." + choice + ".#" + x + ".#0";
                        var ll = CxsConverter.ValueToString(ExpandDataPathAndGet(kk, "value"));

                        if (ll == "USER")
                        {
                            // The message is formatted with both component ids and the loop
                            // continues, so one USER row does not stop the other selected rows
                            // from being swapped.
                            ShowMessageBox(new ShowMessageBoxEventArgs() { Message = String.Format(Resources.MsgBox_Message56, ii, jj), MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Exclamation, Title = Resources.MsgBox_Title_Binary_Interaction });
                            continue;
                        }

                        // Swap I and J child var's (this will swap values too)
                        // Copy I value to J
                        // Copy J value to I
                        AddChild("@main.Input.VAL1." + choice, x);
                        // ii and jj were read before AddChild and DeleteChild run, and the writes
                        // below rebuild both ids from those saved values.
                        DeleteChild("@main.Input.VAL1." + choice, x + 1);

                        // This check and the matching one for ii change only the values written
                        // back; the USER message above already used the unmodified ids.
                        if (jj.StartsWith("#"))
                        {
                            jj = String.Empty;
                        }

                        if (provider != null)
                        {
                            // Set value without causing notify/readback
                            var path = ExpandDataPath("@main.Input.VAL1." + choice + ".#" + x);
                            if (!String.IsNullOrEmpty(path))
                            {
                                var batch = new CxsBatchRequestData();
                                batch.AddRequest(path, "ignore_errors", null, 1);
                                batch.AddRequest(new CxsBatchRequest(path, "id", null, jj));

                                provider.BatchSet(batch);
                            }
                        }

                        if (ii.StartsWith("#"))
                        {
                            ii = String.Empty;
                        }

                        // The row's first child receives i's id through the ordinary setter,
                        // completing the exchange: for a row with i = A and j = B, the row id
                        // becomes B and its #0 child id becomes A.
                        ExpandDataPathAndSet("@main.Input.VAL1." + choice + ".#" + x + ".#0", "id", ii);
                    }

                }
                catch (Exception ex)
                {
                    // The error box shows the exception's own message with the Error icon, unlike
                    // the Exclamation icon used for the validation messages.
                    ShowMessageBox(new ShowMessageBoxEventArgs() { Message = ex.Message, MsgBoxButton = MessageBoxButton.OK, MsgBoxImage = MessageBoxImage.Error, Title = Resources.MsgBox_Title_Binary_Interaction });
                }
                finally
                {
                    // Running in finally keeps the provider from staying suspended after an
                    // exception.
                    if (provider != null)
                        provider.ResumeNotifications();
                }

                // Assigning the copied collection, a new reference, raises the
                // SelectedFieldIndexes change notification even though the indexes are the same.
                SelectedFieldIndexes = a;
            }
		
		/// <summary>
		///  Update data actions.
		/// </summary>
        protected override void OnUpdateData()
        {
            // Only the first update seeds the parameters: choice from the record type label, z as
            // 0 and y from the value at SETNO.@choice, with choice set before the y lookup whose
            // path contains @choice. Later updates keep whatever those parameters hold.
            if (this.IsInitialUpdate)
            {
                var vt = this.txtRecordType_recordtype as CxvVariableData;
                this.ResolveUpdateParameter("choice", vt.Value);
                this.ResolveUpdateParameter("z", 0);

                var val1row = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SETNO" + ".@choice", "value"));
                this.ResolveUpdateParameter("y", val1row);
            }

            // The search flag is recomputed on every update: "1" when the active VAL1 node has at
            // least one child, "0" when the count is zero or cannot be read as an integer.
            var choice = CxsConverter.ValueToString(this.ResolveParameter("choice"));
            var childCount = CxsConverter.ValueToInt32(this.ExpandDataPathAndGet("@main.Input.VAL1." + choice, "child_count"));

            if (childCount.HasValue && childCount.HasValue && childCount.Value > 0)
            {
                this.ResolveUpdateParameter("CmdSearchEnable", "1");
            }
            else
            {
                this.ResolveUpdateParameter("CmdSearchEnable", "0");
            }

            // Show_RegInfo writes CmdReginfoVisible before base.OnUpdateData runs, so both flags
            // hold their new values by the time the base update starts.
            Show_RegInfo();
            base.OnUpdateData();
        }
		
		/// <summary>
		/// grdNRTLInteractionParameters_GridData
		/// </summary>
		public static readonly CxvPropertyDeclaration grdNRTLInteractionParameters_GridData_Property =
			  CxvPropertyDeclaration.Register("grdNRTLInteractionParameters_GridData", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVectorProperty() { ItemType = typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			  IndexBasis = new CxvChildCountIndexBasis(){DataPath = "@main.Input.VAL1.@choice", Name="z", UseChildId=false}});

		/// <summary>
		/// The value of the grdNRTLInteractionParameters_GridData_Property
		/// </summary>
		public object grdNRTLInteractionParameters_GridData
		  {
		    // Grid rows come from the child count of the active VAL1 node, and each row's index is
		    // bound to the name z, which the item template paths use as @z.
		    get { return GetValue(grdNRTLInteractionParameters_GridData_Property); }
		  }

		/// <summary>
		/// grdNRTLInteractionParameters_GridData_ItemTemplate
		/// </summary>
		public class grdNRTLInteractionParameters_GridData_ItemTemplate : MMViewModel
		  {

		/// <summary>cboCID1_cid1</summary>
		public static readonly CxvPropertyDeclaration cboCID1_cid1_Property =
			CxvPropertyDeclaration.Register("cboCID1_cid1", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.VAL1.@choice.@z" });

		/// <summary>
		/// The value of the cboCID1_cid1_Property
		/// </summary>
		public object cboCID1_cid1
		      {
		        // Column for component i: the row node itself, read as a string; it is the node
		        // whose id CmdReginfo reads as compi and cmdSwap reads as ii.
		        get { return GetValue(cboCID1_cid1_Property); }
		      }

		/// <summary>cboCID2_cid2</summary>
		public static readonly CxvPropertyDeclaration cboCID2_cid2_Property =
			CxvPropertyDeclaration.Register("cboCID2_cid2", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.VAL1.@choice.@z.#0" });

		/// <summary>
		/// The value of the cboCID2_cid2_Property
		/// </summary>
		public object cboCID2_cid2
		      {
		        // Column for component j: the first child of the row node, whose id cmdSwap
		        // overwrites with i's id.
		        get { return GetValue(cboCID2_cid2_Property); }
		      }

		/// <summary>MMComboBox1_bdbank2</summary>
		public static readonly CxvPropertyDeclaration MMComboBox1_bdbank2_Property =
			CxvPropertyDeclaration.Register("MMComboBox1_bdbank2", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Enumerated, DataPath = "@main.Input.BDBANK2.@choice.@z.#0" });

		/// <summary>
		/// The value of the MMComboBox1_bdbank2_Property
		/// </summary>
		public object MMComboBox1_bdbank2
		      {
		        // Databank column, exposed as an enumerated value; cmdSwap skips rows whose value
		        // here is USER.
		        get { return GetValue(MMComboBox1_bdbank2_Property); }
		      }

		/// <summary>cboPropertyUnits_propertyunit</summary>
		public static readonly CxvPropertyDeclaration cboPropertyUnits_propertyunit_Property =
			CxvPropertyDeclaration.Register("cboPropertyUnits_propertyunit", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Enumerated, DataPath = "@main.Input.UNITLABEL2.@choice.@z.#0" });

		/// <summary>
		/// The value of the cboPropertyUnits_propertyunit_Property
		/// </summary>
		public object cboPropertyUnits_propertyunit
		      {
		        // The units columns read the row's #0 child under UNITLABEL2 and TUNITLABEL2,
		        // following the same row-then-first-child shape as the value columns.
		        get { return GetValue(cboPropertyUnits_propertyunit_Property); }
		      }

		/// <summary>cboTemperatureUnits_tempunit</summary>
		public static readonly CxvPropertyDeclaration cboTemperatureUnits_tempunit_Property =
			CxvPropertyDeclaration.Register("cboTemperatureUnits_tempunit", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.Enumerated, DataPath = "@main.Input.TUNITLABEL2.@choice.@z.#0" });

		/// <summary>
		/// The value of the cboTemperatureUnits_tempunit_Property
		/// </summary>
		public object cboTemperatureUnits_tempunit
		      {
		        get { return GetValue(cboTemperatureUnits_tempunit_Property); }
		      }

		/// <summary>txtVal1_val1</summary>
		public static readonly CxvPropertyDeclaration txtVal1_val1_Property =
			CxvPropertyDeclaration.Register("txtVal1_val1", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL1.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal1_val1_Property
		/// </summary>
		public object txtVal1_val1
		      {
		        // Shares its path with cboCID2_cid2 but is exposed as Real instead of String, so
		        // the same node appears in two columns under different types; the other VAL
		        // columns read the row's #0 child under their own node.
		        get { return GetValue(txtVal1_val1_Property); }
		      }

		/// <summary>txtVal2_val2</summary>
		public static readonly CxvPropertyDeclaration txtVal2_val2_Property =
			CxvPropertyDeclaration.Register("txtVal2_val2", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL2.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal2_val2_Property
		/// </summary>
		public object txtVal2_val2
		      {
		        get { return GetValue(txtVal2_val2_Property); }
		      }

		/// <summary>txtVal3_val3</summary>
		public static readonly CxvPropertyDeclaration txtVal3_val3_Property =
			CxvPropertyDeclaration.Register("txtVal3_val3", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL3.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal3_val3_Property
		/// </summary>
		public object txtVal3_val3
		      {
		        get { return GetValue(txtVal3_val3_Property); }
		      }

		/// <summary>txtVal12_val12</summary>
		public static readonly CxvPropertyDeclaration txtVal12_val12_Property =
			CxvPropertyDeclaration.Register("txtVal12_val12", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL12.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal12_val12_Property
		/// </summary>
		public object txtVal12_val12
		      {
		        get { return GetValue(txtVal12_val12_Property); }
		      }

		/// <summary>txtVal11_val11</summary>
		public static readonly CxvPropertyDeclaration txtVal11_val11_Property =
			CxvPropertyDeclaration.Register("txtVal11_val11", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL11.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal11_val11_Property
		/// </summary>
		public object txtVal11_val11
		      {
		        get { return GetValue(txtVal11_val11_Property); }
		      }

		/// <summary>txtVal10_val10</summary>
		public static readonly CxvPropertyDeclaration txtVal10_val10_Property =
			CxvPropertyDeclaration.Register("txtVal10_val10", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL10.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal10_val10_Property
		/// </summary>
		public object txtVal10_val10
		      {
		        get { return GetValue(txtVal10_val10_Property); }
		      }

		/// <summary>txtVal9_val9</summary>
		public static readonly CxvPropertyDeclaration txtVal9_val9_Property =
			CxvPropertyDeclaration.Register("txtVal9_val9", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL9.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal9_val9_Property
		/// </summary>
		public object txtVal9_val9
		      {
		        get { return GetValue(txtVal9_val9_Property); }
		      }

		/// <summary>txtVal8_val8</summary>
		public static readonly CxvPropertyDeclaration txtVal8_val8_Property =
			CxvPropertyDeclaration.Register("txtVal8_val8", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL8.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal8_val8_Property
		/// </summary>
		public object txtVal8_val8
		      {
		        get { return GetValue(txtVal8_val8_Property); }
		      }

		/// <summary>txtVal7_val7</summary>
		public static readonly CxvPropertyDeclaration txtVal7_val7_Property =
			CxvPropertyDeclaration.Register("txtVal7_val7", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL7.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal7_val7_Property
		/// </summary>
		public object txtVal7_val7
		      {
		        get { return GetValue(txtVal7_val7_Property); }
		      }

		/// <summary>txtVal6_val6</summary>
		public static readonly CxvPropertyDeclaration txtVal6_val6_Property =
			CxvPropertyDeclaration.Register("txtVal6_val6", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL6.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal6_val6_Property
		/// </summary>
		public object txtVal6_val6
		      {
		        get { return GetValue(txtVal6_val6_Property); }
		      }

		/// <summary>txtVal5_val5</summary>
		public static readonly CxvPropertyDeclaration txtVal5_val5_Property =
			CxvPropertyDeclaration.Register("txtVal5_val5", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL5.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal5_val5_Property
		/// </summary>
		public object txtVal5_val5
		      {
		        get { return GetValue(txtVal5_val5_Property); }
		      }

		/// <summary>txtVal4_val4</summary>
		public static readonly CxvPropertyDeclaration txtVal4_val4_Property =
			CxvPropertyDeclaration.Register("txtVal4_val4", typeof(grdNRTLInteractionParameters_GridData_ItemTemplate),
			new CxvVariableProperty() { DataPath = "@main.Input.VAL4.@choice.@z.#0", ExposeAs = CxvVariableTypeCode.Real, });

		/// <summary>
		/// The value of the txtVal4_val4_Property
		/// </summary>
		public object txtVal4_val4
		      {
		        get { return GetValue(txtVal4_val4_Property); }
		      }
		
		}
		
		/// <summary>
		/// Writes CmdReginfoVisible as "0" or "1". GrInqAped returning 0 hides the button whatever
		/// the choice; any other result shows it only for NRTL, HENRY, UNIQ and WILSON, so a choice
		/// of SRKKIJ gives "0".
		/// </summary>
		private void Show_RegInfo()
            {
                // check allowReg
                var allowReg = this.GrInqAped();

                if (allowReg == 0)
                {
                    ResolveUpdateParameter("CmdReginfoVisible", "0");
                    return;
                }

                var choice = CxsConverter.ValueToString(ResolveParameter("choice"));
                // This list includes HENRY, which cmdDechema_CommandExecute has no case for, so
                // the two buttons cover different sets of choices.
                if (choice == "NRTL" ||
                    choice == "HENRY" ||
                    choice == "UNIQ" ||
                    choice == "WILSON")
                {
                    ResolveUpdateParameter("CmdReginfoVisible", "1");
                    return;
                }

                ResolveUpdateParameter("CmdReginfoVisible", "0");
            }
		
		/// <summary>cmdDechema_var1</summary>
		public static CxvPropertyDeclaration CmdDechema_Visible_Property =
			  CxvPropertyDeclaration.Register("CmdDechema_Visible", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvLogicalProperty() { Tests = {new CxvLogicalTest(){Parameter = "choice", Operator=CxvLogicalOperator.Ne, Value = "SRKKIJ"}, new CxvLogicalTest(){DataPath = "@main.CC Nodes.ALLOWEST2.@choice"} }, Value = true, Operator = CxvLogicalOperator.And });

		/// <summary>
		/// The value of the CmdDechema_Visible_Property
		/// </summary>
		public object CmdDechema_Visible
		{
			// Both tests must pass: choice differs from SRKKIJ and the ALLOWEST2 node under the
			// active choice tests true; with choice SRKKIJ the result is false whatever the node
			// holds.
			get { return GetValue(CmdDechema_Visible_Property); }
		}
		
		/// <summary>CmdReginfo_Command_var1</summary>
		public static CxvPropertyDeclaration CmdReginfo_Visible_Property =
			  CxvPropertyDeclaration.Register("CmdReginfo_Visible", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvLogicalProperty() { Tests = {new CxvLogicalTest(){Parameter = "CmdReginfoVisible", Operator=CxvLogicalOperator.Eq, Value = "1" } }, Value = true });

		/// <summary>
		/// The value of the CmdReginfo_Visible_Property
		/// </summary>
		public object CmdReginfo_Visible
		{
			// True only while the CmdReginfoVisible parameter equals the string "1", as written by
			// Show_RegInfo.
			get { return GetValue(CmdReginfo_Visible_Property); }
		}
		
		/// <summary>cmdSearch_Command_var1</summary>
		public static CxvPropertyDeclaration CmdSearch_Enable_Property =
			  CxvPropertyDeclaration.Register("CmdSearch_Enable", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvLogicalProperty() { Tests = {new CxvLogicalTest(){Parameter = "CmdSearchEnable", Operator=CxvLogicalOperator.Eq, Value = "1" } }, Value = true });

		/// <summary>
		/// The value of the CmdSearch_Enable_Property
		/// </summary>
		public object CmdSearch_Enable
		{
			// True only while CmdSearchEnable equals "1", which OnUpdateData sets when the active
			// VAL1 node has children.
			get { return GetValue(CmdSearch_Enable_Property); }
		}

/// <summary>SelectedFieldIndexes</summary>
        private ObservableCollection<int> _selectedFieldIndexes = new ObservableCollection<int>();
        /// <summary>
        /// Row indexes of the selected grid pairs, shared by all four command handlers: Dechema and
        /// Reginfo need exactly one entry, swap needs at least one, and search replaces the whole
        /// collection.
        /// </summary>
        public ObservableCollection<int> SelectedFieldIndexes
        {
            get
            {
                return this._selectedFieldIndexes;
            }
            set
            {
                // Change notification fires only when a different collection instance is assigned;
                // adding or removing items in the current collection does not pass through this
                // setter.
                if (!ReferenceEquals(value, this._selectedFieldIndexes))
                {
                    this._selectedFieldIndexes = value;
                    this.OnPropertyChanged("SelectedFieldIndexes");
                }
            }
        }

		/// <summary>
		/// txtlabel10_label10
		/// </summary>
		public static readonly CxvPropertyDeclaration txtlabel10_label10_Property =
			  CxvPropertyDeclaration.Register("txtlabel10_label10", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL10.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtlabel10_label10_Property
		/// </summary>
		public object txtlabel10_label10
		  {
		    // LABEL10 to LABEL12 follow the same pattern as the earlier labels: one value per
		    // active choice, shown in Label case.
		    get { return GetValue(txtlabel10_label10_Property); }
		  }
		
		/// <summary>
		/// txtLabel11_label11
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel11_label11_Property =
			  CxvPropertyDeclaration.Register("txtLabel11_label11", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL11.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel11_label11_Property
		/// </summary>
		public object txtLabel11_label11
		  {
		    get { return GetValue(txtLabel11_label11_Property); }
		  }
		
		/// <summary>
		/// txtLabel12_label12
		/// </summary>
		public static readonly CxvPropertyDeclaration txtLabel12_label12_Property =
			  CxvPropertyDeclaration.Register("txtLabel12_label12", typeof(MMParam_Bi_Cor_Inp_Param_ViewModel),
			  new CxvVariableProperty() { DataPath = "@main.Input.LABEL12.@choice", DisplayedCase=CxsDisplayedCase.Label});

		/// <summary>
		/// The value of the txtLabel12_label12_Property
		/// </summary>
		public object txtLabel12_label12
		  {
		    get { return GetValue(txtLabel12_label12_Property); }
		  }
		
	}
	
}
