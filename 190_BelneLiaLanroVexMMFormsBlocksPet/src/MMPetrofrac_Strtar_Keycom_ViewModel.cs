/*
 * A tab-page view model for a keyed-component form, built from statically registered property
 * declarations, each with a data path, a parameter, or visibility and enablement tests, plus
 * object getters that return each one through GetValue. Three string parameters act as a view
 * switch: ParamCommonVisible, ParamHeavyVisible and ParamLightVisible. The first update sets the
 * common view, the heavy-key and light-key commands move to their own view, and either close
 * command returns to the common view. Of the three, only ParamCommonVisible is tested by the
 * declarations here. A combo bound to the str_key_id parameter selects which keyed entry the
 * stage, heavy-key and light-key data paths point at.
 */
using System.Windows.Input;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Each control has a static declaration registered against this type and a getter that reads
    /// it, so renaming a control means changing the registered name string, the field and the
    /// getter together.
    /// </summary>
    public class MMPetrofrac_Strtar_Keycom_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Visibility follows a logical test on the TARG7 node path. This path has no trailing
        /// .@id, unlike the STRTARG tests below.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuExgTref_var1_Property =
            CxvPropertyDeclaration.Register("lbtuExgTref_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EXGSTR_TREF.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG7" } });

        /// <summary>
        /// A group box with no data of its own, shown or hidden by the STRTARG3 node test.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTargetAuto_state_Property =
            CxvPropertyDeclaration.Register("fraTargetAuto_state", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG3.@id" } });

        /// <summary>
        /// The spin box and MMLabel3 (declared further down) use the same STRTARG4 test, so they
        /// appear and disappear together.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STR_SPAN.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG4.@id" } });

        /// <summary>
        /// MMTextBox4 and MMLabel4 share the STRTARG6 test, so the value and its label stay in
        /// step.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SFSTR_LIM.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG6.@id" } });

        public static readonly CxvPropertyDeclaration MMLabel4_state_Property =
            CxvPropertyDeclaration.Register("MMLabel4_state", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG6.@id" } });

        /// <summary>
        /// This declaration has no IsVisibleCondition, so the CSTR_TOL input has no visibility rule
        /// at this level.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.CSTR_TOL.@id" });

        /// <summary>
        /// MMTextBox1 shares the STRTARG5 test with MMLabel1, declared below.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KSTR_TOL.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG5.@id" } });

        public static readonly CxvPropertyDeclaration MMLabel3_state_Property =
            CxvPropertyDeclaration.Register("MMLabel3_state", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG4.@id" } });

        public static readonly CxvPropertyDeclaration MMLabel1_state_Property =
            CxvPropertyDeclaration.Register("MMLabel1_state", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG5.@id" } });

        /// <summary>
        /// Exposed as String1Key with sorting turned off, so the list keeps the order of the
        /// KST_DEL data.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpDeselect_var1_Property =
            CxvPropertyDeclaration.Register("lstpDeselect_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String1Key, DataPath = "@main.Input.KST_DEL.@id", AllowSort = false });

        public static readonly CxvPropertyDeclaration fraTargetUser_state_Property =
            CxvPropertyDeclaration.Register("fraTargetUser_state", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.STRTARG2.@id" } });

        /// <summary>
        /// Both this property and MMAdvCombo1_var2 are parameter properties over the same
        /// str_key_id parameter, so they read the same key.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraTargetUser_str_key_id_Property =
            CxvPropertyDeclaration.Register("fraTargetUser_str_key_id", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvParameterProperty { Parameter = "str_key_id" });

        /// <summary>
        /// The combo's SelectedItemBinding targets "MMAdvCombo1_var2.Value", so the combo selection
        /// and the str_key_id parameter are tied through this declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvParameterProperty { Parameter = "str_key_id" });

        public static readonly CxvPropertyDeclaration MMAdvCombo1_KEYSTR1_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_KEYSTR1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KEYSTR1.@id" });

        /// <summary>
        /// Created on first access with ??, then cached in _cmdLightKey_Command, so bindings always
        /// get the same command instance.
        /// </summary>
        public System.Windows.Input.ICommand cmdLightKey_Command
        {
            get
            {
                return _cmdLightKey_Command =
                    _cmdLightKey_Command ?? new CxvDelegateCommand<object>(this.cmdLightKey_CommandExecute);
            }
        }

        /// <summary>
        /// Moves to the heavy-key view by setting ParamHeavyVisible to "1" and the other two flags
        /// to "0". Because ParamCommonVisible becomes "0", every control gated on it equal to "1"
        /// is hidden, including fraExLoss.
        /// </summary>
        private void cmdHeavyKey_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamCommonVisible", "0");
            ResolveUpdateParameter("ParamHeavyVisible", "1");
            ResolveUpdateParameter("ParamLightVisible", "0");
        }

        /// <summary>
        /// Mirror of the heavy-key handler: only ParamLightVisible is set to "1".
        /// </summary>
        private void cmdLightKey_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamCommonVisible", "0");
            ResolveUpdateParameter("ParamHeavyVisible", "0");
            ResolveUpdateParameter("ParamLightVisible", "1");
        }

        /// <summary>
        /// Lazily created and cached like the light-key command.
        /// </summary>
        public System.Windows.Input.ICommand cmdHeavyKey_Command
        {
            get
            {
                return _cmdHeavyKey_Command =
                    _cmdHeavyKey_Command ?? new CxvDelegateCommand<object>(this.cmdHeavyKey_CommandExecute);
            }
        }

        /// <summary>
        /// Cached close command for the light-key view.
        /// </summary>
        public System.Windows.Input.ICommand cmdLKClose_Command
        {
            get
            {
                return _cmdLKClose_Command =
                    _cmdLKClose_Command ?? new CxvDelegateCommand<object>(this.cmdLKClose_CommandExecute);
            }
        }

        /// <summary>
        /// Restores the initial state of common "1", heavy "0" and light "0", matching what
        /// OnUpdateData sets on the first update.
        /// </summary>
        private void cmdLKClose_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamCommonVisible", "1");
            ResolveUpdateParameter("ParamHeavyVisible", "0");
            ResolveUpdateParameter("ParamLightVisible", "0");
        }

        public System.Windows.Input.ICommand cmdHKClose_Command
        {
            get
            {
                return _cmdHKClose_Command =
                    _cmdHKClose_Command ?? new CxvDelegateCommand<object>(this.cmdHKClose_CommandExecute);
            }
        }

        /// <summary>
        /// Same three assignments as the light-key close handler, so closing either detail view
        /// ends in the same state.
        /// </summary>
        private void cmdHKClose_CommandExecute(object parameter)
        {
            ResolveUpdateParameter("ParamCommonVisible", "1");
            ResolveUpdateParameter("ParamHeavyVisible", "0");
            ResolveUpdateParameter("ParamLightVisible", "0");
        }

        /// <summary>
        /// Each getter below returns GetValue for its declaration. None of them has a setter, so no
        /// property value is written through these members.
        /// </summary>
        public object lbtuExgTref_var1
        {
            get
            {
                return GetValue(lbtuExgTref_var1_Property);
            }
        }

        public object fraTargetAuto_state
        {
            get
            {
                return GetValue(fraTargetAuto_state_Property);
            }
        }

        public object MMSpinBox1_var1
        {
            get
            {
                return GetValue(MMSpinBox1_var1_Property);
            }
        }

        public object MMTextBox4_var1
        {
            get
            {
                return GetValue(MMTextBox4_var1_Property);
            }
        }

        public object MMLabel4_state
        {
            get
            {
                return GetValue(MMLabel4_state_Property);
            }
        }

        public object MMTextBox2_var1
        {
            get
            {
                return GetValue(MMTextBox2_var1_Property);
            }
        }

        public object MMTextBox1_var1
        {
            get
            {
                return GetValue(MMTextBox1_var1_Property);
            }
        }

        public object MMLabel3_state
        {
            get
            {
                return GetValue(MMLabel3_state_Property);
            }
        }

        public object MMLabel1_state
        {
            get
            {
                return GetValue(MMLabel1_state_Property);
            }
        }

        public object lstpDeselect_var1
        {
            get
            {
                return GetValue(lstpDeselect_var1_Property);
            }
        }

        public object fraTargetUser_state
        {
            get
            {
                return GetValue(fraTargetUser_state_Property);
            }
        }

        /// <summary>
        /// Read-only view of the str_key_id parameter through its parameter declaration.
        /// </summary>
        public object fraTargetUser_str_key_id
        {
            get
            {
                return GetValue(fraTargetUser_str_key_id_Property);
            }
        }

        public object MMAdvCombo1_var2
        {
            get
            {
                return GetValue(MMAdvCombo1_var2_Property);
            }
        }

        /// <summary>
        /// Bound to the KEYSTR1 node path, which is also listed in the combo's CompletePaths.
        /// </summary>
        public object MMAdvCombo1_KEYSTR1
        {
            get
            {
                return GetValue(MMAdvCombo1_KEYSTR1_Property);
            }
        }

        /// <summary>
        /// Visible only when the And of both sub-tests holds: the TARG7 node test and
        /// ParamCommonVisible equal to "1". For example, after cmdHeavyKey runs, ParamCommonVisible
        /// is "0", so the frame hides even if TARG7 passes.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraExLoss_state_Property =
            CxvPropertyDeclaration.Register("fraExLoss_state", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Value = true, Operator = CxvLogicalOperator.And, SubConditions = { new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG7" }, new CxvLogicalTest { Parameter = "ParamCommonVisible", Value = "1", Operator = CxvLogicalOperator.Equal } } } });

        public static readonly CxvPropertyDeclaration lstpHeavyKey_var1_Property =
            CxvPropertyDeclaration.Register("lstpHeavyKey_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String1Key, DataPath = "@main.@parent.@parent.@parent.Input.KST_HKEY.@id.@str_key_id", AllowSort = false });

        /// <summary>
        /// Same climb and keying as the heavy-key list, over KST_LKEY.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpLightKey_var1_Property =
            CxvPropertyDeclaration.Register("lstpLightKey_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String1Key, DataPath = "@main.@parent.@parent.@parent.Input.KST_LKEY.@id.@str_key_id", AllowSort = false });

        /// <summary>
        /// The enable test compares str_key_id with NotEqual and gives no Value. The visible test
        /// requires the common view, so the spinner hides while a key view is shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnKeyStage2_var1_Property =
            CxvPropertyDeclaration.Register("spnKeyStage2_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.@parent.@parent.@parent.Input.KST_STG2.@id.@str_key_id", IsEnabledCondition = new CxvLogicalTest { Parameter = "str_key_id", Operator = CxvLogicalOperator.NotEqual }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible", Value = "1", Operator = CxvLogicalOperator.Equal } });

        /// <summary>
        /// Same enable and visibility rules as stage 2, over KST_STG1.
        /// </summary>
        public static readonly CxvPropertyDeclaration spnKeyStage1_var1_Property =
            CxvPropertyDeclaration.Register("spnKeyStage1_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.@parent.@parent.@parent.Input.KST_STG1.@id.@str_key_id", IsEnabledCondition = new CxvLogicalTest { Parameter = "str_key_id", Operator = CxvLogicalOperator.NotEqual }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible", Value = "1", Operator = CxvLogicalOperator.Equal } });

        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
            CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.@parent.@parent.@parent.Input.KST_STG1.@id", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Section:", CreateNewPromptResourceKey = "MMPetrofrac_Report_Coltar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_", CompletePaths = { "@main.CC Nodes.KEYSTR1.@id" }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible", Value = "1", Operator = CxvLogicalOperator.Equal } });

        /// <summary>
        /// The enable and visibility tests match the stage spinners, so the buttons are usable only
        /// in the common view and under the same str_key_id test.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdHeavyKey_var1_Property =
            CxvPropertyDeclaration.Register("cmdHeavyKey_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "str_key_id", Operator = CxvLogicalOperator.NotEqual }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible", Value = "1", Operator = CxvLogicalOperator.Equal } });

        /// <summary>
        /// Same rules as the heavy-key button. Pressing it runs cmdLightKey, which sets
        /// ParamCommonVisible to "0" and so hides this button.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdLightKey_var1_Property =
            CxvPropertyDeclaration.Register("cmdLightKey_var1", typeof(MMPetrofrac_Strtar_Keycom_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "str_key_id", Operator = CxvLogicalOperator.NotEqual }, IsVisibleCondition = new CxvLogicalTest { Parameter = "ParamCommonVisible", Value = "1", Operator = CxvLogicalOperator.Equal } });

        public object fraExLoss_state
        {
            get
            {
                return GetValue(fraExLoss_state_Property);
            }
        }

        public object lstpHeavyKey_var1
        {
            get
            {
                return GetValue(lstpHeavyKey_var1_Property);
            }
        }

        public object lstpLightKey_var1
        {
            get
            {
                return GetValue(lstpLightKey_var1_Property);
            }
        }

        public object spnKeyStage2_var1
        {
            get
            {
                return GetValue(spnKeyStage2_var1_Property);
            }
        }

        public object spnKeyStage1_var1
        {
            get
            {
                return GetValue(spnKeyStage1_var1_Property);
            }
        }

        public object MMAdvCombo1_var1
        {
            get
            {
                return GetValue(MMAdvCombo1_var1_Property);
            }
        }

        /// <summary>
        /// State object for the heavy-key button, separate from the ICommand that the button
        /// executes.
        /// </summary>
        public object cmdHeavyKey_var1
        {
            get
            {
                return GetValue(cmdHeavyKey_var1_Property);
            }
        }

        public object cmdLightKey_var1
        {
            get
            {
                return GetValue(cmdLightKey_var1_Property);
            }
        }

        /// <summary>
        /// On the initial update the view flags are reset to the common view before
        /// base.OnUpdateData is called. Later updates skip the reset, so a view chosen by a command
        /// stays in place until a close command runs.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("ParamCommonVisible", "1");
                ResolveUpdateParameter("ParamHeavyVisible", "0");
                ResolveUpdateParameter("ParamLightVisible", "0");
            }

            base.OnUpdateData();
        }

        /// <summary>
        /// Backing fields for the lazily created commands. Each stays null until its getter is
        /// first read.
        /// </summary>
        private ICommand _cmdLightKey_Command;
        private ICommand _cmdHeavyKey_Command;
        private ICommand _cmdLKClose_Command;
        private ICommand _cmdHKClose_Command;
    }
}
