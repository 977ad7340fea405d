/*
 * Declares a form view model that binds input fields to paths under "@main.Input" and offers
 * save-as-form, go and close commands, plus the view that hosts it. The save and close handlers
 * share the private saved flag. Once the save prompt is confirmed, saved becomes 1. After that, a
 * later save shows only a notice, and close skips its confirmation prompt. The go command's
 * enabled state comes from a logical test on "@main.CC Nodes.TERN", the same path the "tern"
 * property in the sibling view model reads.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.TernaryMap
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
    using BelneLia.LanroVex.MMControls.ViewModelExtensions;

    public class MMAnalysis_TernaryMap_DB_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMSpintieline_ntieline_Property = CxvPropertyDeclaration.Register("MMSpintieline_ntieline", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.NTIELINE" });
        public static readonly CxvPropertyDeclaration lbtuPressure_pres_Property = CxvPropertyDeclaration.Register("lbtuPressure_pres", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES" });
        /// <summary>
        /// A single combo writes one variable at PHASE_EQ: the "Liquid-Liquid" option stores "LL"
        /// and the "Vapor-Liquid-Liquid" option stores "VLL". Only the first option carries a
        /// prompt text. Display and prompt strings have resource keys for localized text.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvMultiMapProperty { Variables = { new CxvMultiMapVariable { Name = "cboValidPhases_var1", DataPath = "@main.Input.PHASE_EQ" } }, Options = { new CxvMultiMapOption { Display = "Liquid-Liquid", DisplayResourceKey = "MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_Liquid_Liquid", Prompt = "2 liquid phases are considered in phase equilibrium calculations (no vapor)", PromptResourceKey = "ValidPhaseOption_Prompt_LL", Value = "cboValidPhases_MultiMapOption_1", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "LL" } } }, new CxvMultiMapOption { Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAnalysis_TernaryMap_DB_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_2", Values = { new CxvMultiMapValue { Variable = "cboValidPhases_var1", Value = "VLL" } } } } });
        /// <summary>
        /// COMP3, COMP2, COMPS and LOCALPROP set ExposeAs to Property. NTIELINE, PRES and TEMP keep
        /// the default exposure.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboComponent3_comp3_Property = CxvPropertyDeclaration.Register("cboComponent3_comp3", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Property, DataPath = "@main.Input.COMP3" });
        public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = CxvPropertyDeclaration.Register("cboComp2Gibbs_comp2", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Property, DataPath = "@main.Input.COMP2" });
        public static readonly CxvPropertyDeclaration cboComp1Gibbs_comps_Property = CxvPropertyDeclaration.Register("cboComp1Gibbs_comps", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Property, DataPath = "@main.Input.COMPS" });
        public static readonly CxvPropertyDeclaration cmdGo_var1_Property = CxvPropertyDeclaration.Register("cmdGo_var1", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvCmdButtonProperty { IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.TERN" } });
        public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Property, DataPath = "@main.Input.LOCALPROP" });
        public static readonly CxvPropertyDeclaration MMLBUText1_temp_Property = CxvPropertyDeclaration.Register("MMLBUText1_temp", typeof(MMAnalysis_TernaryMap_DB_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TEMP" });

        /// <summary>
        /// Each command is created lazily on the first get and cached, so every binding that reads
        /// the property gets the same instance.
        /// </summary>
        private ICommand _cmdSaveAsForm_Command;
        public ICommand cmdSaveAsForm_Command
        {
            get
            {
                if (this._cmdSaveAsForm_Command == null)
                {
                    this._cmdSaveAsForm_Command = new CxvDelegateCommand<object>(new Action<object>(cmdSaveAsForm_CommandExecute));
                }
                return _cmdSaveAsForm_Command;
            }
        }
        private ICommand _cmdGo_Command;
        public ICommand cmdGo_Command
        {
            get
            {
                if (this._cmdGo_Command == null)
                {
                    this._cmdGo_Command = new CxvDelegateCommand<object>(new Action<object>(cmdGo_CommandExecute));
                }
                return _cmdGo_Command;
            }
        }
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(new Action<object>(cmdClose_CommandExecute));
                }
                return _cmdClose_Command;
            }
        }

        public object MMSpintieline_ntieline
        {
            get
            {
                return this.GetValue(MMSpintieline_ntieline_Property);
            }
        }
        public object lbtuPressure_pres
        {
            get
            {
                return this.GetValue(lbtuPressure_pres_Property);
            }
        }
        public object cboValidPhases_MultiMap
        {
            get
            {
                return this.GetValue(cboValidPhases_MultiMap_Property);
            }
        }
        public object cboComponent3_comp3
        {
            get
            {
                return this.GetValue(cboComponent3_comp3_Property);
            }
        }
        public object cboComp2Gibbs_comp2
        {
            get
            {
                return this.GetValue(cboComp2Gibbs_comp2_Property);
            }
        }
        public object cboComp1Gibbs_comps
        {
            get
            {
                return this.GetValue(cboComp1Gibbs_comps_Property);
            }
        }
        public object cmdGo_var1
        {
            get
            {
                return this.GetValue(cmdGo_var1_Property);
            }
        }
        public object cboMethodsGibbs_localprop
        {
            get
            {
                return this.GetValue(cboMethodsGibbs_localprop_Property);
            }
        }
        public object MMLBUText1_temp
        {
            get
            {
                return this.GetValue(MMLBUText1_temp_Property);
            }
        }

        private void cmdSaveAsForm_CommandExecute(object parameter)
        {
            String message;
            String spectextstring;
            spectextstring = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main", "display_name"));
            // If a save was already confirmed, shows an OK-only notice and returns without calling
            // TernarySaveAsForm again.
            if (saved == 1)
            {
                message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message15, spectextstring);
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = message,
                    Title = GetProductI18nName(),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation
                });
                return;
            }
            message = String.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message14, spectextstring);
            // The args object is kept in a variable because the user's answer is read from its
            // DialogResult after ShowMessageBox returns; Cancel leaves every state unchanged.
            ShowMessageBoxEventArgs p4 = new ShowMessageBoxEventArgs
            {
                Message = message,
                Title = GetProductI18nName(),
                MsgBoxButton = MessageBoxButton.OKCancel,
                MsgBoxImage = MessageBoxImage.Exclamation
            };
            this.ShowMessageBox(p4);
            if (p4.DialogResult == MessageBoxResult.OK)
            {
                // saved is set before TernarySaveAsForm runs. If that call throws, the flag stays
                // 1, and Close will then skip its prompt.
                saved = 1;
                Cmd_Close_Content = "Close";
                this.TernarySaveAsForm();
            }
        }
        private void cmdGo_CommandExecute(object parameter)
        {
        }
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseSubForm();
        }
        /// <summary>
        /// When saved is 1 the form closes at once. Otherwise an OK/Cancel confirmation is shown,
        /// and only OK closes the form.
        /// </summary>
        private void CloseSubForm()
        {
            if (saved == 1)
            {
                CloseForm();
                return;
            }
            ShowMessageBoxEventArgs p5 = new ShowMessageBoxEventArgs
            {
                Message = BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message22,
                Title = GetProductI18nName(),
                MsgBoxButton = MessageBoxButton.OKCancel,
                MsgBoxImage = MessageBoxImage.Exclamation
            };
            this.ShowMessageBox(p5);
            if (p5.DialogResult == MessageBoxResult.OK)
            {
                CloseForm();
            }
        }

        /// <summary>
        /// saved starts at 0, and the shown code only ever sets it to 1; it never resets within the
        /// life of this view model.
        /// </summary>
        private int saved;
        private string _cmd_close_content;
        /// <summary>
        /// The setter raises a change notification so bindings to it refresh. The value starts as
        /// null and is first set to "Close" when a save is confirmed.
        /// </summary>
        public string Cmd_Close_Content
        {
            get
            {
                return _cmd_close_content;
            }
            set
            {
                this._cmd_close_content = value;
                this.OnPropertyChanged("Cmd_Close_Content");
            }
        }
    }

    /// <summary>Interaction logic for MMAnalysis_TernaryMap_DB.xaml</summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Ter.MMAnalysis_TernaryMap_DB")]
    public partial class MMAnalysis_TernaryMap_DB : MMTabPage
    {
        public MMAnalysis_TernaryMap_DB()
        {
            // As in the other view, ViewModelType is set before InitializeComponent, so it is
            // already in place when the markup loads.
            ViewModelType = typeof(MMAnalysis_TernaryMap_DB_ViewModel);
            InitializeComponent();
        }
    }
}
