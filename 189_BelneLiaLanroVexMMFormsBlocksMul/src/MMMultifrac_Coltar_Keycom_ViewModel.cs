using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Coltar_Keycom_ViewModel : MMTabPageViewModel
    {

// UserRegionStart: Class Initializer (Do not edit this line.)
// UserRegionEnd: Class Initializer (Do not edit this line.)

// UserRegionStart: Class Members (Do not edit this line.)
        #region ICommand
        // HEAD_LINE_2704
        // UserRegionStart: ICommand Head_17130 (Do not edit this line.)
        // UserRegionEnd: ICommand Head_17130 (Do not edit this line.)
        private ICommand _cmdLightKey_Command;
        public ICommand cmdLightKey_Command
        {
            get
            {
                if (_cmdLightKey_Command == null)
                {
                    _cmdLightKey_Command = new CxvDelegateCommand<object>(cmdLightKey_CommandExecute);
                }

                return _cmdLightKey_Command;
            }
        }
        // HEAD_LINE_2704
        // UserRegionStart: ICommand Head_17131 (Do not edit this line.)
        // UserRegionEnd: ICommand Head_17131 (Do not edit this line.)
        private ICommand _cmdHeavyKey_Command;
        public ICommand cmdHeavyKey_Command
        {
            get
            {
                if (_cmdHeavyKey_Command == null)
                {
                    _cmdHeavyKey_Command = new CxvDelegateCommand<object>(cmdHeavyKey_CommandExecute);
                }

                return _cmdHeavyKey_Command;
            }
        }
        private ICommand _cmdLKClose_Command;
        public ICommand cmdLKClose_Command
        {
            get
            {
                if (_cmdLKClose_Command == null)
                {
                    _cmdLKClose_Command = new CxvDelegateCommand<object>(cmdLKClose_CommandExecute);
                }

                return _cmdLKClose_Command;
            }
        }
        private ICommand _cmdHKClose_Command;
        public ICommand cmdHKClose_Command
        {
            get
            {
                if (_cmdHKClose_Command == null)
                {
                    _cmdHKClose_Command = new CxvDelegateCommand<object>(cmdHKClose_CommandExecute);
                }

                return _cmdHKClose_Command;
            }
        }
        #endregion
        #region StateProperty
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17200 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17200 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration fraExLoss_state_Property = CxvPropertyDeclaration.Register("fraExLoss_state", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG7" } });
        private Visibility _fraExLoss_Visibility;
        readonly CxvPropertyWatch _watch = new CxvPropertyWatch();
        public Visibility FraExLoss_Visibility
        {
        	get
        	{
        		if (!_watch.IsEmpty) { _watch.Clear(); }
        		Boolean? c0 = CxsConverter.ValueToBoolean(ExpandDataPathAndGet("@main.CC Nodes.TARG7", "value", null, _watch));
        		_watch.PropertyDependencyChanged -= new System.EventHandler(_watch_PropertyDependencyChanged);
        		if (!_watch.IsEmpty) { _watch.PropertyDependencyChanged += new System.EventHandler(_watch_PropertyDependencyChanged); }
        		if (this._fraExLoss_Visibility == Visibility.Visible && c0 == true) { return System.Windows.Visibility.Visible; }
        		else { return System.Windows.Visibility.Hidden; }
        	}


            set
            {
                this._fraExLoss_Visibility = value;
                OnPropertyChanged("FraExLoss_Visibility");
            }
        }

        private void _watch_PropertyDependencyChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("FraExLoss_Visibility");
        }
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17201 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17201 (Do not edit this line.)
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17210 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17210 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration lbtuExgTref_var1_Property = CxvPropertyDeclaration.Register("lbtuExgTref_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.EXG_TREF.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG7" } });
        // HEAD_LINE_1384
        // UserRegionStart: StateProperty Head_17211 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17211 (Do not edit this line.)
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17220 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17220 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration fraTargetAuto_state_Property = CxvPropertyDeclaration.Register("fraTargetAuto_state", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG3.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17230 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17230 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration spnStageSpan_var1_Property = CxvPropertyDeclaration.Register("spnStageSpan_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.STG_SPAN.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG4.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17240 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17240 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.SPF_LIMIT.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG6.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17250 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17250 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMLabel4_state_Property = CxvPropertyDeclaration.Register("MMLabel4_state", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG6.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17260 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17260 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMTextBox2_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.COMP_TOL.@id" });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17270 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17270 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.KVAL_TOL.@id", IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG5.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17280 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17280 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMLabel3_state_Property = CxvPropertyDeclaration.Register("MMLabel3_state", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG4.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17290 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17290 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMLabel1_state_Property = CxvPropertyDeclaration.Register("MMLabel1_state", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvLabelProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG5.@id" } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17300 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17300 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration lstpDeselect_var1_Property = CxvPropertyDeclaration.Register("lstpDeselect_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Primitive, DataPath = "@main.Input.KEY_DEL.@id", AllowSort = false });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17310 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17310 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration fraTargetUser_state_Property = CxvPropertyDeclaration.Register("fraTargetUser_state", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TARG2.@id" } });
        public static readonly CxvPropertyDeclaration fraTargetUser_key_id_Property = CxvPropertyDeclaration.Register("fraTargetUser_key_id", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvParameterProperty { Parameter = "key_id" });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17320 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17320 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration cmdHeavyKey_var1_Property = CxvPropertyDeclaration.Register("cmdHeavyKey_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.NotEmpty } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17330 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17330 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration cmdLightKey_var1_Property = CxvPropertyDeclaration.Register("cmdLightKey_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.NotEmpty } });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17340 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17340 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration spnKeyStage2_var1_Property = CxvPropertyDeclaration.Register("spnKeyStage2_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.NotEmpty }, DataPath = "@main.Input.KEY_STG2.@id.@key_id" });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17350 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17350 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration spnKeyStage1_var1_Property = CxvPropertyDeclaration.Register("spnKeyStage1_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.NotEmpty }, DataPath = "@main.Input.KEY_STG1.@id.@key_id" });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17360 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17360 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var2", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvParameterProperty { Parameter = "key_id" });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17370 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17370 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMAdvCombo1_KEYOK1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_KEYOK1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.KEYOK1.@id" });
        // HEAD_LINE_1379
        // UserRegionStart: StateProperty Head_17380 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17380 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property = CxvPropertyDeclaration.Register("MMAdvCombo1_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Input.KEY_STG1.@id", SelectedItemBinding = "MMAdvCombo1_var2.Value", CreateNewPrompt = "Section:", CreateNewPromptResourceKey = "MMMultifrac_Coltar_Keycom_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Section_", CompletePaths = { "@main.CC Nodes.KEYOK1.@id" } });
        // HEAD_LINE_1384
        // UserRegionStart: StateProperty Head_17390 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17390 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration lstpHeavyKey_var1_Property = CxvPropertyDeclaration.Register("lstpHeavyKey_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.NotEmpty }, ExposeAs = CxvVariableTypeCode.Primitive, DataPath = "@main.Input.KEY_HKEY.@id.@key_id", AllowSort = false });
        // HEAD_LINE_1384
        // UserRegionStart: StateProperty Head_17400 (Do not edit this line.)
        // UserRegionEnd: StateProperty Head_17400 (Do not edit this line.)
        public static readonly CxvPropertyDeclaration lstpLightKey_var1_Property = CxvPropertyDeclaration.Register("lstpLightKey_var1", typeof(MMMultifrac_Coltar_Keycom_ViewModel), new CxvVariableProperty { IsEnabledCondition = new CxvLogicalTest { Parameter = "key_id", Operator = CxvLogicalOperator.NotEmpty }, ExposeAs = CxvVariableTypeCode.Primitive, DataPath = "@main.Input.KEY_LKEY.@id.@key_id", AllowSort = false });

        public object fraExLoss_state
        {
            get
            {
                return this.GetValue(fraExLoss_state_Property);
            }
        }
        public object lbtuExgTref_var1
        {
            get
            {
                return this.GetValue(lbtuExgTref_var1_Property);
            }
        }
        public object fraTargetAuto_state
        {
            get
            {
                return this.GetValue(fraTargetAuto_state_Property);
            }
        }
        public object spnStageSpan_var1
        {
            get
            {
                return this.GetValue(spnStageSpan_var1_Property);
            }
        }
        public object MMTextBox4_var1
        {
            get
            {
                return this.GetValue(MMTextBox4_var1_Property);
            }
        }
        public object MMLabel4_state
        {
            get
            {
                return this.GetValue(MMLabel4_state_Property);
            }
        }
        public object MMTextBox2_var1
        {
            get
            {
                return this.GetValue(MMTextBox2_var1_Property);
            }
        }
        public object MMTextBox1_var1
        {
            get
            {
                return this.GetValue(MMTextBox1_var1_Property);
            }
        }
        public object MMLabel3_state
        {
            get
            {
                return this.GetValue(MMLabel3_state_Property);
            }
        }
        public object MMLabel1_state
        {
            get
            {
                return this.GetValue(MMLabel1_state_Property);
            }
        }
        public object lstpDeselect_var1
        {
            get
            {
                return this.GetValue(lstpDeselect_var1_Property);
            }
        }
        public object fraTargetUser_state
        {
            get
            {
                return this.GetValue(fraTargetUser_state_Property);
            }
        }
        public object fraTargetUser_key_id
        {
            get
            {
                return this.GetValue(fraTargetUser_key_id_Property);
            }
        }
        public object cmdHeavyKey_var1
        {
            get
            {
                return this.GetValue(cmdHeavyKey_var1_Property);
            }
        }
        public object cmdLightKey_var1
        {
            get
            {
                return this.GetValue(cmdLightKey_var1_Property);
            }
        }
        public object spnKeyStage2_var1
        {
            get
            {
                return this.GetValue(spnKeyStage2_var1_Property);
            }
        }
        public object spnKeyStage1_var1
        {
            get
            {
                return this.GetValue(spnKeyStage1_var1_Property);
            }
        }
        public object MMAdvCombo1_var2
        {
            get
            {
                return this.GetValue(MMAdvCombo1_var2_Property);
            }
        }
        public object MMAdvCombo1_KEYOK1
        {
            get
            {
                return this.GetValue(MMAdvCombo1_KEYOK1_Property);
            }
        }
        public object MMAdvCombo1_var1
        {
            get
            {
                return this.GetValue(MMAdvCombo1_var1_Property);
            }
        }
        public object lstpHeavyKey_var1
        {
            get
            {
                return this.GetValue(lstpHeavyKey_var1_Property);
            }
        }
        public object lstpLightKey_var1
        {
            get
            {
                return this.GetValue(lstpLightKey_var1_Property);
            }
        }
        #endregion

        #region Methods
        #region ICommand Execute
        // HEAD_LINE_2170
        // UserRegionStart: ICommand Execute Head_17270 (Do not edit this line.)
        private void cmdLKClose_CommandExecute(object parameter)
        {
            this.LstpLightKey_Visibility = System.Windows.Visibility.Collapsed;
            this.CmdLKClose_Enabled = false;
            this.CmdLKClose_Visibility = System.Windows.Visibility.Collapsed;
            this.MMAdvCombo1_Visibility = System.Windows.Visibility.Visible;
            this.SpnKeyStage1_Visibility = System.Windows.Visibility.Visible;
            this.SpnKeyStage2_Visibility = System.Windows.Visibility.Visible;
            this.CmdLightKey_Visibility = System.Windows.Visibility.Visible;
            this.CmdHeavyKey_Visibility = System.Windows.Visibility.Visible;
            this.FraExLoss_Visibility = System.Windows.Visibility.Visible;
        }// UserRegionEnd: ICommand Execute Head_17270 (Do not edit this line.)

        private void cmdHKClose_CommandExecute(object parameter)
        {
            this.LstpHeavyKey_Visibility = System.Windows.Visibility.Collapsed;
            this.CmdHKClose_Enabled = false;
            this.CmdHKClose_Visibility = System.Windows.Visibility.Collapsed;
            this.MMAdvCombo1_Visibility = System.Windows.Visibility.Visible;
            this.SpnKeyStage1_Visibility = System.Windows.Visibility.Visible;
            this.SpnKeyStage2_Visibility = System.Windows.Visibility.Visible;
            this.CmdLightKey_Visibility = System.Windows.Visibility.Visible;
            this.CmdHeavyKey_Visibility = System.Windows.Visibility.Visible;
            this.FraExLoss_Visibility = System.Windows.Visibility.Visible;
        }

        // HEAD_LINE_2166
        // UserRegionStart: ICommand Execute Head_17268 (Do not edit this line.)
        private void cmdHeavyKey_CommandExecute(object parameter)
        {
            this.MMAdvCombo1_Visibility = System.Windows.Visibility.Collapsed;
            this.SpnKeyStage1_Visibility = System.Windows.Visibility.Collapsed;
            this.SpnKeyStage2_Visibility = System.Windows.Visibility.Collapsed;
            this.CmdHeavyKey_Visibility = System.Windows.Visibility.Collapsed;
            this.CmdLightKey_Visibility = System.Windows.Visibility.Collapsed;
            this.FraExLoss_Visibility = System.Windows.Visibility.Hidden;
            this.LstpHeavyKey_Visibility = System.Windows.Visibility.Visible;
            this.CmdHKClose_Visibility = System.Windows.Visibility.Visible;
            this.CmdHKClose_Enabled = true;
        }// UserRegionEnd: ICommand Execute Head_17268 (Do not edit this line.)
        // HEAD_LINE_2166
        // UserRegionStart: ICommand Execute Head_17269 (Do not edit this line.)
        private void cmdLightKey_CommandExecute(object parameter)
        {
            this.MMAdvCombo1_Visibility = System.Windows.Visibility.Collapsed;
            this.SpnKeyStage1_Visibility = System.Windows.Visibility.Collapsed;
            this.SpnKeyStage2_Visibility = System.Windows.Visibility.Collapsed;
            this.CmdHeavyKey_Visibility = System.Windows.Visibility.Collapsed;
            this.CmdLightKey_Visibility = System.Windows.Visibility.Collapsed;
            this.FraExLoss_Visibility = System.Windows.Visibility.Hidden;
            this.LstpLightKey_Visibility = System.Windows.Visibility.Visible;
            this.CmdLKClose_Visibility = System.Windows.Visibility.Visible;
            this.CmdLKClose_Enabled = true;
        }// UserRegionEnd: ICommand Execute Head_17269 (Do not edit this line.)

        #endregion
// HEAD_LINE_2043
        // UserRegionStart: OnUpdateData Head_21214 (Do not edit this line.)
        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                this.LstpHeavyKey_Visibility = System.Windows.Visibility.Collapsed;
                this.LstpLightKey_Visibility = System.Windows.Visibility.Collapsed;
                this.FraExLoss_Visibility = System.Windows.Visibility.Visible;
                this.MMAdvCombo1_Visibility = System.Windows.Visibility.Visible;
                this.SpnKeyStage1_Visibility = System.Windows.Visibility.Visible;
                this.SpnKeyStage2_Visibility = System.Windows.Visibility.Visible;
                this.CmdLightKey_Visibility = System.Windows.Visibility.Visible;
                this.CmdHeavyKey_Visibility = System.Windows.Visibility.Visible;
                this.CmdLKClose_Visibility = System.Windows.Visibility.Collapsed;
                this.CmdHKClose_Visibility = System.Windows.Visibility.Collapsed;
                this.CmdLKClose_Enabled = false;
                this.CmdHKClose_Enabled = false;
            }
            base.OnUpdateData();
        }
        // HEAD_LINE_2043
        // UserRegionStart: OnUpdateData Head_21216 (Do not edit this line.)
        // UserRegionEnd: OnUpdateData Head_21216 (Do not edit this line.)
        #endregion
        #region Properties
        // HEAD_LINE_2343
        // UserRegionStart: Properties Head_17139 (Do not edit this line.)
        // UserRegionEnd: Properties Head_17139 (Do not edit this line.)
        private Visibility _lstpLightKey_Visibility = System.Windows.Visibility.Visible;
        public Visibility LstpLightKey_Visibility
        {
            get
            {
                return this._lstpLightKey_Visibility;
            }


            set
            {
                this._lstpLightKey_Visibility = value;
                OnPropertyChanged("LstpLightKey_Visibility");
            }
        }
        private Visibility _lstpHeavyKey_Visibility;
        public Visibility LstpHeavyKey_Visibility
        {
            get
            {
                return this._lstpHeavyKey_Visibility;
            }


            set
            {
                this._lstpHeavyKey_Visibility = value;
                OnPropertyChanged("LstpHeavyKey_Visibility");
            }
        }
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_17140 (Do not edit this line.)
        private Visibility _mmAdvCombo1_Visibility = System.Windows.Visibility.Visible;
        public Visibility MMAdvCombo1_Visibility
        {
            get
            {
                return this._mmAdvCombo1_Visibility;
            }
            set
            {
                this._mmAdvCombo1_Visibility = value;
                OnPropertyChanged("MMAdvCombo1_Visibility");
            }
        }// UserRegionEnd: Properties Head_17140 (Do not edit this line.)
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_17141 (Do not edit this line.)
        private Visibility _spnKeyStage1_Visibility = System.Windows.Visibility.Visible;
        public Visibility SpnKeyStage1_Visibility
        {
            get
            {
                return this._spnKeyStage1_Visibility;
            }
            set
            {
                this._spnKeyStage1_Visibility = value;
                OnPropertyChanged("SpnKeyStage1_Visibility");
            }
        }// UserRegionEnd: Properties Head_17141 (Do not edit this line.)
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_17142 (Do not edit this line.)
        private Visibility _spnKeyStage2_Visibility = System.Windows.Visibility.Visible;
        public Visibility SpnKeyStage2_Visibility
        {
            get
            {
                return this._spnKeyStage2_Visibility;
            }
            set
            {
                this._spnKeyStage2_Visibility = value;
                OnPropertyChanged("SpnKeyStage2_Visibility");
            }
        }
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_21223 (Do not edit this line.)
        private Visibility _cmdLightKey_Visibility = System.Windows.Visibility.Visible;
        public Visibility CmdLightKey_Visibility
        {
            get
            {
                return this._cmdLightKey_Visibility;
            }
            set
            {
                this._cmdLightKey_Visibility = value;
                OnPropertyChanged("CmdLightKey_Visibility");
            }
        }// UserRegionEnd: Properties Head_21223 (Do not edit this line.)
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_21225 (Do not edit this line.)
        private Visibility _cmdHeavyKey_Visibility = System.Windows.Visibility.Visible;
        public Visibility CmdHeavyKey_Visibility
        {
            get
            {
                return this._cmdHeavyKey_Visibility;
            }
            set
            {
                this._cmdHeavyKey_Visibility = value;
                OnPropertyChanged("CmdHeavyKey_Visibility");
            }
        }// UserRegionEnd: Properties Head_21225 (Do not edit this line.)
        // HEAD_LINE_2341
        private Visibility _cmdLKClose_Visibility;
        public Visibility CmdLKClose_Visibility
        {
            get
            {
                return this._cmdLKClose_Visibility;
            }
            set
            {
                this._cmdLKClose_Visibility = value;
                OnPropertyChanged("CmdLKClose_Visibility");
            }
        }
        // HEAD_LINE_2341
        private Visibility _cmdHKClose_Visibility;
        public Visibility CmdHKClose_Visibility
        {
            get
            {
                return this._cmdHKClose_Visibility;
            }
            set
            {
                this._cmdHKClose_Visibility = value;
                OnPropertyChanged("CmdHKClose_Visibility");
            }
        }
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_21224 (Do not edit this line.)
        private bool _cmdLKClose_Enabled = false;
        public bool CmdLKClose_Enabled
        {
            get
            {
                return this._cmdLKClose_Enabled;
            }
            set
            {
                this._cmdLKClose_Enabled = value;
                OnPropertyChanged("CmdLKClose_Enabled");
            }
        }// UserRegionEnd: Properties Head_21224 (Do not edit this line.)
        // HEAD_LINE_2341
        // UserRegionStart: Properties Head_21226 (Do not edit this line.)
        private bool _cmdHKClose_Enabled = false;
        public bool CmdHKClose_Enabled
        {
            get
            {
                return this._cmdHKClose_Enabled;
            }
            set
            {
                this._cmdHKClose_Enabled = value;
                OnPropertyChanged("CmdHKClose_Enabled");
            }
        }
        // UserRegionEnd: Properties Head_21226 (Do not edit this line.)
        #endregion

// UserRegionStart: Event Handlers (Do not edit this line.)
// UserRegionEnd: Class Members (Do not edit this line.)

// UserRegionStart: Other (Do not edit this line.)
// UserRegionEnd: Other (Do not edit this line.)
    }
}
