/*
 * A tab-page view model that binds report controls to values under "@main.Input" and shows or
 * hides them from flags under "@main.CC Nodes". Each control is a static CxvPropertyDeclaration
 * registered against this type and read back through GetValue. Three string parameters switch the
 * page between a common panel and light-key or heavy-key panels: ParamCommonVisible,
 * ParamHeavyVisible and ParamLightVisible. Four lazily built commands rewrite all three parameters
 * through ResolveUpdateParameter. On the first data update, OnUpdateData sets the common-panel
 * state before the base update runs.
 */
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Input;
using System;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    public class MMPetrofrac_Report_Coltar_ViewModel : MMTabPageViewModel
    {
      #region Commands
      /// <summary>
      /// Stays null until the first read of cmdLightKey_Command, which creates the command and
      /// caches it here.
      /// </summary>
      private ICommand _cmdLightKey_Command;
      /// <summary>
      /// Built once on first access and then reused, so every binding that reads this property gets
      /// the same command instance.
      /// </summary>
      public ICommand cmdLightKey_Command { get { if (_cmdLightKey_Command == null) { _cmdLightKey_Command = new CxvDelegateCommand<object>(cmdLightKey_CommandExecute); } return _cmdLightKey_Command; } }

      private ICommand _cmdHeavyKey_Command;
      /// <summary>
      /// Built lazily and cached like the light-key command; executing it runs
      /// cmdHeavyKey_CommandExecute.
      /// </summary>
      public ICommand cmdHeavyKey_Command { get { if (_cmdHeavyKey_Command == null) { _cmdHeavyKey_Command = new CxvDelegateCommand<object>(cmdHeavyKey_CommandExecute); } return _cmdHeavyKey_Command; } }

      private ICommand _cmdLKClose_Command;
      /// <summary>
      /// Closes the light-key panel; it shares its handler logic with cmdHKClose_Command.
      /// </summary>
      public ICommand cmdLKClose_Command { get { if (_cmdLKClose_Command == null) { _cmdLKClose_Command = new CxvDelegateCommand<object>(cmdLKClose_CommandExecute); } return _cmdLKClose_Command; } }

      private ICommand _cmdHKClose_Command;
      /// <summary>
      /// Closes the heavy-key panel; its handler writes the same three values as the light-key
      /// close handler.
      /// </summary>
      public ICommand cmdHKClose_Command { get { if (_cmdHKClose_Command == null) { _cmdHKClose_Command = new CxvDelegateCommand<object>(cmdHKClose_CommandExecute); } return _cmdHKClose_Command; } }
      #endregion

      #region Properties
      /// <summary>
      /// Visible only while the TARG7 node is true. The same node is one of the two conditions for
      /// fraExLoss_state.
      /// </summary>
      public static readonly CxvPropertyDeclaration lbtuExgTref_var1_Property = CxvPropertyDeclaration.Register("lbtuExgTref_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EXG_TREF", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG7" } });
      public object lbtuExgTref_var1 { get { return GetValue(lbtuExgTref_var1_Property); } }

      /// <summary>
      /// The group box is gated only by the TARG3 node and has no data path of its own.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraTargetAuto_state_Property = CxvPropertyDeclaration.Register("fraTargetAuto_state", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG3" } });
      public object fraTargetAuto_state { get { return GetValue(fraTargetAuto_state_Property); } }

      /// <summary>
      /// Shares the TARG4 node with MMLabel3_state, so this spinner and that label appear and
      /// disappear together.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnStageSpan_var1_Property = CxvPropertyDeclaration.Register("spnStageSpan_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STG_SPAN", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG4" } });
      public object spnStageSpan_var1 { get { return GetValue(spnStageSpan_var1_Property); } }

      /// <summary>
      /// Shares the TARG6 node with MMLabel4_state, so the text box and its label are shown or
      /// hidden as a pair.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPF_LIMIT", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG6" } });
      public object MMTextBox4_var1 { get { return GetValue(MMTextBox4_var1_Property); } }

      public static readonly CxvPropertyDeclaration MMLabel4_state_Property = CxvPropertyDeclaration.Register("MMLabel4_state", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG6" } });
      public object MMLabel4_state { get { return GetValue(MMLabel4_state_Property); } }

      public static readonly CxvPropertyDeclaration MMLabel3_state_Property = CxvPropertyDeclaration.Register("MMLabel3_state", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG4" } });
      public object MMLabel3_state { get { return GetValue(MMLabel3_state_Property); } }

      /// <summary>
      /// No IsVisibleCondition is set, so no node flag ties this text box's visibility to anything
      /// here.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.COMP_TOL" });
      public object MMTextBox2_var1 { get { return GetValue(MMTextBox2_var1_Property); } }

      public static readonly CxvPropertyDeclaration MMLabel1_state_Property = CxvPropertyDeclaration.Register("MMLabel1_state", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG5" } });
      public object MMLabel1_state { get { return GetValue(MMLabel1_state_Property); } }

      /// <summary>
      /// Shares the TARG5 node with MMLabel1_state, so the text box and label toggle together.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KVAL_TOL", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG5" } });
      public object MMTextBox1_var1 { get { return GetValue(MMTextBox1_var1_Property); } }

      /// <summary>
      /// The value is exposed as a string and sorting is turned off.
      /// </summary>
      public static readonly CxvPropertyDeclaration lstpDeselect_var1_Property = CxvPropertyDeclaration.Register("lstpDeselect_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.KEY_DEL", AllowSort = false});
      public object lstpDeselect_var1 { get { return GetValue(lstpDeselect_var1_Property); } }

      public static readonly CxvPropertyDeclaration fraTargetUser_state_Property = CxvPropertyDeclaration.Register("fraTargetUser_state", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG2" } });
      public object fraTargetUser_state { get { return GetValue(fraTargetUser_state_Property); } }

      /// <summary>
      /// Reads the "key_id" parameter rather than a data path. Several enable conditions below test
      /// whether this parameter is null.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraTargetUser_key_id_Property = CxvPropertyDeclaration.Register("fraTargetUser_key_id", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvParameterProperty { Parameter = "key_id" });
      public object fraTargetUser_key_id { get { return GetValue(fraTargetUser_key_id_Property); } }

      /// <summary>
      /// Reads the same "key_id" parameter as fraTargetUser_key_id. It is named by
      /// MMAdvCombo1_var1's SelectedItemBinding, so the combo's selected item is tied to this
      /// parameter.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvParameterProperty { Parameter = "key_id" });
      public object MMAdvCombo1_var2 { get { return GetValue(MMAdvCombo1_var2_Property); } }

      public static readonly CxvPropertyDeclaration lstpLightKey_var1_Property = CxvPropertyDeclaration.Register("lstpLightKey_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.KEY_LKEY.@key_id", AllowSort = false});
      public object lstpLightKey_var1 { get { return GetValue(lstpLightKey_var1_Property); } }

      /// <summary>
      /// Mirrors lstpLightKey_var1 for KEY_HKEY. It is keyed by the same key_id parameter, so both
      /// lists track one selection.
      /// </summary>
      public static readonly CxvPropertyDeclaration lstpHeavyKey_var1_Property = CxvPropertyDeclaration.Register("lstpHeavyKey_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.KEY_HKEY.@key_id", AllowSort = false});
      public object lstpHeavyKey_var1 { get { return GetValue(lstpHeavyKey_var1_Property); } }

      /// <summary>
      /// Uses an And of two tests: the TARG7 node, and ParamCommonVisible equal to "1". For
      /// example, with TARG7 true but the heavy-key panel open, ParamCommonVisible is "0", so the
      /// box is hidden.
      /// </summary>
      public static readonly CxvPropertyDeclaration fraExLoss_state_Property = CxvPropertyDeclaration.Register("fraExLoss_state", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Value = true,Operator = CxvLogicalOperator.And,SubConditions = {new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG7" },new CxvLogicalTest { Parameter = "ParamCommonVisible",Value = "1",Operator = CxvLogicalOperator.Equal }} } });
      public object fraExLoss_state { get { return GetValue(fraExLoss_state_Property); } }

      /// <summary>
      /// Enabled only while key_id is not null. Visible only while ParamCommonVisible is "1", so it
      /// hides whenever a key panel is opened.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnKeyStage2_var1_Property = CxvPropertyDeclaration.Register("spnKeyStage2_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KEY_STG2.@key_id", IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.IsNotNull }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible",Value = "1",Operator = CxvLogicalOperator.Equal } });
      public object spnKeyStage2_var1 { get { return GetValue(spnKeyStage2_var1_Property); } }

      /// <summary>
      /// Follows the same enable and visibility rules as spnKeyStage2_var1, but reads KEY_STG1
      /// indexed by key_id.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnKeyStage1_var1_Property = CxvPropertyDeclaration.Register("spnKeyStage1_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KEY_STG1.@key_id", IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.IsNotNull }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible",Value = "1",Operator = CxvLogicalOperator.Equal } });
      public object spnKeyStage1_var1 { get { return GetValue(spnKeyStage1_var1_Property); } }

      /// <summary>
      /// Lists the entries of KEY_STG1, and its selection is bound through MMAdvCombo1_var2 to
      /// key_id. New entries are prompted with "Section:", which is looked up by resource key for
      /// localization. The combo is shown only in the common panel.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.KEY_STG1", SelectedItemBinding = "MMAdvCombo1_var2.Value",CreateNewPrompt="Section:", CreateNewPromptResourceKey = "MMPetrofrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_" ,IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible",Value = "1",Operator = CxvLogicalOperator.Equal },
CompletePaths={ "KEYOK1"} });
      public object MMAdvCombo1_var1 { get { return GetValue(MMAdvCombo1_var1_Property); } }

      /// <summary>
      /// Enabled only once key_id is set. Clicking it runs the heavy-key command, which sets
      /// ParamCommonVisible to "0" and so hides this button as well.
      /// </summary>
      public static readonly CxvPropertyDeclaration cmdHeavyKey_var1_Property = CxvPropertyDeclaration.Register("cmdHeavyKey_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.IsNotNull }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible",Value = "1",Operator = CxvLogicalOperator.Equal } });
      public object cmdHeavyKey_var1 { get { return GetValue(cmdHeavyKey_var1_Property); } }

      /// <summary>
      /// Enabled only once key_id is set. It is visible only in the common panel, and its command
      /// switches to the light-key panel.
      /// </summary>
      public static readonly CxvPropertyDeclaration cmdLightKey_var1_Property = CxvPropertyDeclaration.Register("cmdLightKey_var1", typeof(MMPetrofrac_Report_Coltar_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.IsNotNull }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible",Value = "1",Operator = CxvLogicalOperator.Equal } });
      public object cmdLightKey_var1 { get { return GetValue(cmdLightKey_var1_Property); } }
      #endregion

      #region Command execution handlers
      /// <summary>
      /// Writes all three parameters so exactly one panel is flagged. For example, the result is
      /// Common "0", Heavy "1", Light "0". This hides every control whose condition needs
      /// ParamCommonVisible "1", such as fraExLoss_state, the stage spinners, the combo and both
      /// key buttons.
      /// </summary>
      private void cmdHeavyKey_CommandExecute(object parameter)
        {
          ResolveUpdateParameter("ParamCommonVisible", "0");ResolveUpdateParameter("ParamHeavyVisible", "1");ResolveUpdateParameter("ParamLightVisible", "0");
        }

      /// <summary>
      /// Writes the light-key state: Common "0", Heavy "0", Light "1". All three parameters are
      /// set, so a heavy-key "1" left over from before cannot survive.
      /// </summary>
      private void cmdLightKey_CommandExecute(object parameter)
        {
          ResolveUpdateParameter("ParamCommonVisible", "0");ResolveUpdateParameter("ParamHeavyVisible", "0");ResolveUpdateParameter("ParamLightVisible", "1");
        }

      /// <summary>
      /// Restores the common panel by writing Common "1" and clearing both key-panel flags. The
      /// parameter argument is ignored.
      /// </summary>
      private void cmdLKClose_CommandExecute(object parameter)
        {
          ResolveUpdateParameter("ParamCommonVisible", "1");ResolveUpdateParameter("ParamHeavyVisible", "0");ResolveUpdateParameter("ParamLightVisible", "0");
        }

      /// <summary>
      /// Writes exactly the same values as cmdLKClose_CommandExecute, so either close button
      /// returns the page to the common panel.
      /// </summary>
      private void cmdHKClose_CommandExecute(object parameter)
        {
          ResolveUpdateParameter("ParamCommonVisible", "1");ResolveUpdateParameter("ParamHeavyVisible", "0");ResolveUpdateParameter("ParamLightVisible", "0");
        }
      #endregion

      /// <summary>
      /// The parameters are reset only when IsInitialUpdate is true. Later updates keep whichever
      /// panel the user opened. They are written before base.OnUpdateData, so they already hold
      /// values when the base update runs.
      /// </summary>
      protected override void OnUpdateData()
      {
          if (IsInitialUpdate) { ResolveUpdateParameter("ParamCommonVisible", "1"); ResolveUpdateParameter("ParamHeavyVisible", "0"); ResolveUpdateParameter("ParamLightVisible", "0"); }
          base.OnUpdateData();
      }
   }
}
